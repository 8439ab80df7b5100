// The game's three scenes, built in code as Unity would load them from the scene files, which are
// not written: 0 loading, 1 the menu, 2 a level. Fields are filled as the scenes would fill them.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static void Build (int level)
	{
		// 0 is the loading scene and 1 the menu; any other number, negatives included, builds the
		// level.
		if (level == 0)
			Add<loading> ("loading");
		else if (level == 1)
			Menu ();
		else
			Level ();
	}

	static void Menu ()
	{
		MyMenu menu = Add<MyMenu> ("MyMenu");
		menu.gameObject.AddComponent<AudioSource> ();
		// Must come before the maps array below, which reads the map fields this fills.
		Fill (menu, "Loading", "Map_Menu", "Store_Menu", "Exit_Menu", "Map1Levels", "Map2Levels", "Map3Levels", "Map4Levels",
			"Map5Levels", "Map6Levels", "mode_1", "mode_2", "mode_3", "mode_4", "mode_5", "mode_6", "back_mode",
			"Store_Object 1", "Store_Object 2");
		GameObject[] maps = { menu.map1, menu.map2, menu.map3, menu.map4, menu.map5, menu.map6 };
		foreach (GameObject map in maps)
			for (int i = 1; i <= (map == menu.map6 ? 10 : 6); i++) {
				GameObject button = new GameObject (map.name + " level " + i);
				button.transform.parent = map.transform;
				button.AddComponent<Button> ().interactable = false;
			}
		Add<adscaller> ("adscaller");
	}

	static void Level ()
	{
		// The result panels, the distance readout, both bars and the loading screen start hidden.
		Fill (Add<ScoreManager> ("ScoreManager"), "Level_Complete", "Level_Failed", "Level_Pause", "Headshot", "distance",
			"healthbaar", "timebar", "loading");
		Add<levelcomp> ("levelcomp");
		// A bare object with only a Transform, given to the enemy as its player.
		Transform player = new GameObject ("player").transform;

		killoverenemy1 enemy = Add<killoverenemy1> ("enemy");
		// With no names given, every object Fill makes for the enemy starts active.
		Fill (enemy);
		enemy.player = player;
		enemy.delayseconds = 5;
		enemy.first = 0.2f;
		enemy.second = 0.05f;
		// Fill named the enemy's clip after its field, so the first state is called clip;
		// CrossFade with StopAll then leaves only the walk enabled.
		Animation walk = Animate (enemy.gameObject, enemy.clip);
		walk.AddClip (new AnimationClip { name = "mp40WalkWithGun" }, "mp40WalkWithGun");
		walk.CrossFade ("mp40WalkWithGun", 0, PlayMode.StopAll);
		// The enemy walks between x 0 and x 10 at 1 unit a second, a 10 s leg.
		Patrol (enemy.gameObject, new Vector3 (0, 0, 50), new Vector3 (10, 0, 50), 1);
		enemy.gameObject.AddComponent<stoppatrol> ();
		enemy.gameObject.AddComponent<CapsuleCollider> ();

		// The car crosses 40 units at 4 a second, also 10 s a leg.
		Patrol (Add<carstop> ("car").gameObject, new Vector3 (-20, 0, 60), new Vector3 (20, 0, 60), 4);

		blastactive blast = Add<blastactive> ("blastactive");
		Fill (blast, "blastobject");
		blast.blastobject.AddComponent<ParticleSystem> ();

		Fill (Add<loaddelay> ("loaddelay"), "instruction");

		MuzzleFlash flash = Add<MuzzleFlash> ("MuzzleFlash");
		flash.Speed = 1.6f;
		flash.gameObject.AddComponent<Light> ();
		RagdollForce ragdoll = Add<RagdollForce> ("ragdoll");
		ragdoll.startingVelocity = new Vector3 (0, 2, -3);
		// Two bodies below the ragdoll, reached through its GetComponentsInChildren.
		foreach (string limb in new[] { "ragdoll hips", "ragdoll head" }) {
			GameObject body = new GameObject (limb);
			body.transform.parent = ragdoll.transform;
			body.AddComponent<Rigidbody> ();
		}

		killoverenemy sniper = Add<killoverenemy> ("sniper");
		Fill (sniper);
		Animate (sniper.gameObject, sniper.clip);
	}

	/// <summary>
	/// The GameObject constructor already adds the object to the scene, so nothing more is needed.
	/// </summary>
	static T Add<T> (string name) where T : Component => new GameObject (name).AddComponent<T> ();

	static Animation Animate (GameObject target, AnimationClip clip)
	{
		Animation animation = target.AddComponent<Animation> ();
		// The state takes the clip's name, so the clip must already be filled; a null one throws
		// here.
		animation.AddClip (clip, clip.name);
		return animation;
	}

	static void Patrol (GameObject target, Vector3 from, Vector3 to, float speed)
	{
		target.transform.position = from;
		iMove move = target.AddComponent<iMove> ();
		move.points = new[] { from, to };
		move.speed = speed;
	}

	// One object for each GameObject, Text, Image, Slider, Button or clip field, named after the
	// field; the objects named in inactive start inactive.
	static void Fill (MonoBehaviour script, params string[] inactive)
	{
		GameObject New (string name)
		{
			GameObject part = new GameObject (name);
			// An object is active unless its name is listed.
			part.SetActive (!inactive.Contains (name));
			return part;
		}

		// Only public instance fields; types not matched below, such as numbers or Transform, are
		// left as they are.
		foreach (FieldInfo field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			Type type = field.FieldType;
			if (type == typeof (GameObject))
				field.SetValue (script, New (field.Name));
			else if (type == typeof (GameObject[]))
				field.SetValue (script, Enumerable.Range (0, field.Name == "WavePoints" ? 40 : 3).Select (i => New (field.Name + " " + i)).ToArray ());
			else if (type.Namespace == "UnityEngine.UI")
				field.SetValue (script, New (field.Name).AddComponent (type));
			else if (type == typeof (AudioClip) || type == typeof (AnimationClip)) {
				// Clips are made with their parameterless constructor and take the field's name.
				var clip = (UnityEngine.Object)Activator.CreateInstance (type);
				clip.name = field.Name;
				field.SetValue (script, clip);
			}
		}
	}
}
