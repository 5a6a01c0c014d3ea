using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does what the Unity player does for the game's scripts: builds each level from its line of the
/// scene table, makes a blank placeholder for any other name a script or command looks up, and
/// turns taps and drags into pointer input over frames of game time.
/// </summary>
public static class Host
{
	/// <summary>Level n: its scene object, the script on it, then its buttons (object or object:message).</summary>
	static readonly string[] table =
	{
		"scene_1 script_1 play rate_us",
		"scene_2 script_2",
		"scene_3 script_3 wheel un_button:button_ next",
		"scene_4 script_4 wheel wheel2 next",
		"scene_5 script_5 wheel btn1 btn2 btn3 btn4 btn5 btn6 wheel2 un_button:button_ un_button2:button_2 next",
		"scene_6 script_6 next",
		"scene_7 script_7 wheel un_button:button_ next",
		"scene_8 script_8 1:color_1 2:color_2 3:color_3 4:color_4 5:color_5 6:color_6 cocos un_button:button_ next",
		"scene_9 script_9 wheel un_button:button_ next",
		"scene_10 script_10 next",
		"scene_11 script_11 hert1:heart1 hert2:heart2 hert3:heart3 hert4:heart4 blushees1:blush1 blushees2:blush2 blussh3:blush3 home replay rate_us",
		"scene_6_script scene_6_script next",
		"scene_12 script_12 wheel btn1 btn2 btn3 btn4 un_button:button_ wheel2 un_button2:button_2 next",
		"scene_5_1 script_5_1 wheel btn1 btn2 btn3 btn4 btn5 btn6 wheel2 un_button:button_ un_button2:button_2 next",
		"scene_5_2 script_5_2 wheel btn1 btn2 btn3 btn4 btn5 btn6 wheel2 un_button:button_ un_button2:button_2 next",
		"scene5_3 script5_3 single mixing rgb_text:rgb cmy_text:cmy",
	};

	/// <summary>Placeholders stand on a 3-unit grid; a drag's steps pass between its points.</summary>
	const float grid = 3;
	static int spots;

	public static void Start(int level)
	{
		Engine.placeholder = Placeholder;
		Engine.build = Build;
		Engine.Load(level);
	}

	static void Build(int level)
	{
		string[] line = table[level].Split(' ');
		spots = 0;
		// Made first, so the ads are set up before the level's script uses them.
		new GameObject("ads").AddComponent<AdsScript>();
		GameObject camera = new GameObject("tk2dCamera");
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		GameObject scene = new GameObject(line[0]);
		Type script = typeof(AdsScript).Assembly.GetType(line[1]);
		typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(scene, null);
		Console.WriteLine("== level " + level + ": " + line[0] + " (" + line[1] + ") ==");
		for (int i = 2; i < line.Length; i++)
		{
			string[] button = line[i].Split(':');
			tk2dButton tk2d = Placeholder(button[0]).AddComponent<tk2dButton>();
			tk2d.targetObject = scene;
			tk2d.messageName = button[button.Length - 1];
		}
	}

	/// <summary>A blank object at a spot of its own: nothing drawn, nothing playing.</summary>
	static GameObject Placeholder(string name)
	{
		GameObject obj = new GameObject(name);
		int k = spots++;
		obj.transform.position = new Vector3(grid * (k % 16 - 8), grid * (2 + k / 16), 0);
		obj.AddComponent<MeshRenderer>().enabled = false;
		obj.AddComponent<LineRenderer>().enabled = false;
		obj.AddComponent<AudioSource>();
		obj.AddComponent<ParticleSystem>();
		obj.AddComponent<tk2dSprite>();
		return obj;
	}

	public static void Tap(string name)
	{
		Press(name);
		Release();
	}

	/// <summary>Presses on NAME, moves the pointer to ONTO over a few frames, then lets go.</summary>
	public static void Drag(string name, string onto)
	{
		Vector3 start = GameObject.Find(name).transform.position;
		Vector3 end = GameObject.Find(onto).transform.position;
		Press(name);
		for (int i = 1; i <= 3; i++)
		{
			Vector3 p = start + (end - start) * (i / 4f);
			// Mid-cell, so a step never lands on another object's spot.
			Point(new Vector3(grid * ((float)Math.Floor(p.x / grid) + 0.5f), grid * ((float)Math.Floor(p.y / grid) + 0.5f), 0));
			Engine.Frame();
		}
		Point(end);
		Engine.Frame();
		Engine.Frame();
		Release();
	}

	public static void Press(string name)
	{
		GameObject obj = GameObject.Find(name);
		Point(obj.transform.position);
		Engine.over = obj;
		Engine.held = true;
		Engine.Frame();
	}

	public static void Release()
	{
		Engine.held = false;
		Engine.Frame();
	}

	/// <summary>Puts the pointer over a world point, through the camera where it is now.</summary>
	public static void Point(Vector3 world)
	{
		Vector3 screen = Camera.main.WorldToScreenPoint(world);
		Engine.pointer = new Vector3(screen.x, screen.y, 0);
	}

	public static void Wait(float seconds)
	{
		for (int n = (int)Math.Round(seconds / Engine.deltaTime); n > 0; n--)
			Engine.Frame();
	}

	public static string Show(string name)
	{
		GameObject obj = GameObject.Find(name);
		Transform t = obj.transform;
		List<string> parts = new List<string>();
		foreach (Component c in obj.GetComponents<Component>())
			if (!(c is Transform))
				parts.Add(c.GetType().Name);
		Renderer shown = obj.GetComponent<Renderer>();
		tk2dSprite sprite = obj.GetComponent<tk2dSprite>();
		tk2dButton button = obj.GetComponent<tk2dButton>();
		AudioSource sound = obj.GetComponent<AudioSource>();
		ParticleSystem particles = obj.GetComponent<ParticleSystem>();
		return string.Format(CultureInfo.InvariantCulture,
			"{0}: position {1} scale {2} z-rotation {3:0.##} shown {4} sortingOrder {5} alpha {6:0.##} button {7} sound {8} particles {9} [{10}]",
			name, t.position, t.localScale, t.eulerAngles.z,
			shown == null ? "-" : shown.enabled ? "yes" : "no", shown == null ? 0 : shown.sortingOrder,
			sprite == null ? 1 : sprite.color.a, button == null ? "-" : button.enabled ? "on" : "off",
			sound == null ? "-" : sound.isPlaying ? "playing" : "off", particles == null ? "-" : particles.isPlaying ? "playing" : "off",
			string.Join(", ", parts));
	}
}
