using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean run: no saved data, no ads on screen, the game's statics as at
/// launch. It plays through the example's scenes and commands.
/// </summary>
public abstract class GameTest
{
	protected readonly List<string> reports = new List<string> ();

	protected GameTest ()
	{
		Console.SetError (TextWriter.Null);
		foreach (Type type in typeof (ScoreManager).Assembly.GetTypes ())
			foreach (FieldInfo field in type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsInitOnly && !field.IsLiteral)
					field.SetValue (null, field.FieldType.IsValueType ? Activator.CreateInstance (field.FieldType) : null);
		PlayerPrefs.values.Clear ();
		AdService.onScreen.Clear ();
		Time.timeScale = 1;
		AudioListener.pause = false;
		Engine.quit = false;
		Engine.report = reports.Add;
	}

	protected static void Run (params string[] commands)
	{
		foreach (string command in commands)
			Assert.Equal ("", Program.Run (command));
	}

	// The menu, then a level chosen there.
	protected static void Play (string click)
	{
		Program.Start (1);
		Run ("wait 0.1", click, "wait 0.1");
	}

	protected static GameObject Find (string name) => Engine.scene.First (o => o.name == name);
	protected static bool Active (string name) => Find (name).activeSelf;
	protected static string Text (string name) => Find (name).GetComponent<Text> ().text;
	protected static float Fill (string name) => Find (name).GetComponent<Image> ().fillAmount;
	protected static object Ad (string place) => AdService.onScreen.GetValueOrDefault (place);
	protected static int Unlocked (string map) => Find (map).GetComponentsInChildren<Button> ().Count (b => b.interactable);
}
