using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// Static game state lives across levels, as in the game: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a level through player/'s host with the game's static state as at app start.</summary>
static class Play
{
	static StringWriter output;

	public static void Start(int level)
	{
		foreach (Type type in new[] { typeof(GameManager), typeof(ShowAds), typeof(color_manager) })
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
				field.SetValue(null, null);
		foreach (Type type in new[] { typeof(script_9), typeof(script_10) })
			type.GetField("next_counter", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 1);
		output = new StringWriter();
		Console.SetOut(output);
		Host.Start(level);
	}

	public static GameObject Find(string name) { return GameObject.Find(name); }
	public static int Level { get { return Application.loadedLevel; } }
	public static float Alpha(string name) { return Find(name).GetComponent<tk2dSprite>().color.a; }
	public static bool Shown(string name) { return Find(name).GetComponent<MeshRenderer>().enabled; }
	public static bool Enabled(string button) { return Find(button).GetComponent<tk2dButton>().enabled; }

	/// <summary>How many lines the game has printed that contain the text.</summary>
	public static int Said(string text)
	{
		int n = 0;
		foreach (string line in output.ToString().Split('\n'))
			if (line.Contains(text))
				n++;
		return n;
	}

	/// <summary>Presses and lets go at a world point over nothing.</summary>
	public static void TapAt(Vector3 world)
	{
		Engine.over = null;
		Host.Point(world);
		Engine.held = true;
		Engine.Frame();
		Host.Release();
	}

	/// <summary>Taps each and waits between them, as a player would.</summary>
	public static void Taps(float wait, params string[] buttons)
	{
		foreach (string button in buttons)
		{
			Host.Tap(button);
			Host.Wait(wait);
		}
	}
}
