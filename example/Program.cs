// The start: a console program that plays Unity's part and no more. It builds the scenes (Scenes),
// runs the frames, 1/30 s each, takes input typed as commands, one a line, and prints the screen as
// text. What the game logs goes to standard error.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main ()
	{
		// Fixes the culture so that numbers parse and print with a dot, as in Show's time and in
		// any formatting the scripts do, whatever the machine's settings.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// The run begins at level 0, the loading scene; tests start at another level by calling
		// Start themselves.
		Start (0);
		string line;
		// Stops at the end of input or once the game has quit, since Application.Quit sets
		// Engine.quit.
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			string output = Run (line);
			if (output != "")
				Console.WriteLine (output);
		}
		// Input ran out first, so the quit is made here, which also sends the quit report.
		if (!Engine.quit)
			Application.Quit ();
	}

	public static void Start (int level)
	{
		// Must be set before LoadLevel, which calls buildScene to fill the emptied scene.
		Engine.buildScene = Scenes.Build;
		Engine.LoadLevel (level);
	}

	public static string Run (string line)
	{
		// Empty entries are dropped, so a blank line or a line of spaces gives no words, and
		// FirstOrDefault yields null, the silent case below.
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (words.FirstOrDefault ()) {
			case null:
				return "";
			case "click":
				// One frame follows the call so that a level asked for by Application.LoadLevel,
				// which only waits in Engine.levelToLoad, is loaded at that frame's end.
				Click (words [1], words.Skip (2).ToArray ());
				Engine.Frame ();
				return "";
			case "key":
				// Press and release each take a frame: the key is held in the first, and GetKeyUp
				// sees it only in the second, because Frame clears released keys at its end.
				KeyCode key = Enum.Parse<KeyCode> (words [1], true);
				Input.Press (key);
				Engine.Frame ();
				Input.Release (key);
				Engine.Frame ();
				return "";
			case "wait":
				// Seconds become whole frames: 0.1 / (1/30) = 3 frames and 3.1 gives 93, while
				// 0.01, zero and negatives run none. Game time moves by these frames times
				// Time.timeScale.
				for (int i = (int)Math.Round (float.Parse (words [1], CultureInfo.InvariantCulture) / Engine.frameStep); i > 0; i--)
					Engine.Frame ();
				return "";
			case "set":
				// Runs no frame; the new value is seen by the next command that does.
				Set (words [1], words [2]);
				return "";
			case "show":
				return Show ();
			case "quit":
				Application.Quit ();
				return "";
			default:
				return "no such command: " + words [0] + " (click, key, wait, set, show, quit)";
			}
		} catch (Exception e) {
			// A missing word, a bad number or no match all end as this message; a method run
			// through reflection has its own exception wrapped in TargetInvocationException, so
			// the inner message is shown.
			return "can't run \"" + line + "\": " + (e is TargetInvocationException ? e.InnerException : e).Message;
		}
	}

	// As a button's On Click calls a script of the scene.
	static void Click (string target, string[] args)
	{
		// The target reads Script.Method; with no dot, names [1] throws and Run reports it.
		string[] names = target.Split ('.');
		MonoBehaviour script = Script (names [0]);
		// Takes the first public method, static or instance and inherited ones too, whose name
		// matches exactly and whose parameter count equals the number of words given.
		MethodInfo method = script.GetType ().GetMethods ().FirstOrDefault (m => m.Name == names [1] && m.GetParameters ().Length == args.Length)
			?? throw new ArgumentException ("no method " + names [1] + " with " + args.Length + " arguments on " + names [0]);
		// Each word is converted to its parameter's type with the invariant culture, e.g. 7.4 for
		// a float parameter or true for a bool.
		method.Invoke (script, method.GetParameters ().Select ((p, i) => Convert.ChangeType (args [i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ());
	}

	// A static field, or the field of the scene's script, as the shooting code would set it.
	static void Set (string target, string value)
	{
		string[] names = target.Split ('.');
		// Looks the name up in the game's assembly as a full type name, so only types outside a
		// namespace are found by their plain name.
		Type type = typeof (ScoreManager).Assembly.GetType (names [0]) ?? throw new ArgumentException ("no type " + names [0]);
		FieldInfo field = type.GetField (names [1], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance)
			?? throw new ArgumentException ("no field " + names [1] + " on " + names [0]);
		// Static fields need no object; an instance field is set on the scene's first script of
		// that type, which must exist.
		field.SetValue (field.IsStatic ? null : Script (names [0]), Convert.ChangeType (value, field.FieldType, CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// Matches the class name exactly and takes the first in scene order.
	/// </summary>
	static MonoBehaviour Script (string name) =>
		Engine.scene.SelectMany (o => o.parts).OfType<MonoBehaviour> ().FirstOrDefault (s => s.GetType ().Name == name)
			?? throw new ArgumentException ("no script " + name + " in this scene");

	static string Show ()
	{
		var screen = new StringBuilder ();
		screen.AppendLine ($"level {Application.loadedLevel}, time {Time.time:0.0} s, time scale {Time.timeScale}" + (AudioListener.pause ? ", sound paused" : ""));
		foreach (GameObject o in Engine.scene) {
			int depth = 0;
			// Depth counts the parents up to the root; each level indents two spaces.
			for (Transform t = o.transform.parent; t != null; t = t.parent)
				depth++;
			// The object's name, marked when it is switched off itself, comes first, then its
			// parts; Part gives null for the Transform, which is dropped here.
			screen.AppendLine (new string (' ', 2 * depth) + string.Join (", ", o.parts.Select (Part).Prepend (o.name + (o.activeSelf ? "" : " (inactive)")).Where (p => p != null)));
		}
		// Ads show as place and the value stored for it, in the dictionary's sorted order.
		screen.AppendLine ("ads: " + string.Join (", ", AdService.onScreen.Select (ad => ad.Key + " " + ad.Value)));
		return screen.Append ("saved: " + string.Join (", ", PlayerPrefs.values.Select (p => p.Key + " " + p.Value))).ToString ();
	}

	/// <summary>
	/// Cases are tried in order; a script with no case of its own shows as its class name.
	/// </summary>
	static string Part (Component part) => part switch {
		Transform => null,
		Text text => "text \"" + text.text + "\"",
		Image image => $"fill {image.fillAmount:0.###}",
		Button button => button.interactable ? "interactable" : "not interactable",
		AudioSource audio => audio.isPlaying ? "audio playing" : "audio stopped",
		Animation animation => "animation " + string.Join (" and ", animation.Cast<AnimationState> ().Select (s => s.name + (s.enabled ? " playing" : "") + " at speed " + s.speed)),
		Light light => $"light {light.intensity:0.###}",
		CapsuleCollider collider => collider.enabled ? "collider on" : "collider off",
		ParticleSystem particles => particles.isPlaying ? "particles playing" : "particles stopped",
		iMove move => "patrol at " + move.transform.position + (move.enabled && move.speed > 0 ? ", moving" : ", stopped"),
		Rigidbody body => "velocity " + body.velocity,
		_ => part.GetType ().Name
	};
}
