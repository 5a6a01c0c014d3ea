// Stand-in for the Unity player's frame loop and its static services (Input, Cursor, Application,
// Debug, WaitForSeconds). Not Unity: a small loop that runs the game's scripts the way the player
// does, on fixed steps of game time, with the members that the scripts and the host player/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// One frame: mouse events, Start, Update, coroutines, then Destroy and LoadLevel take effect.
	/// The host sets the pointer (screen point, button held, object under it) before each frame.
	/// </summary>
	public static class Engine
	{
		public const float deltaTime = 1f / 30;
		internal static double time;
		public static readonly List<GameObject> objects = new List<GameObject>();

		/// <summary>Host: makes a blank object for a name the level lacks.</summary>
		public static Func<string, GameObject> placeholder;
		/// <summary>Host: builds level n.</summary>
		public static Action<int> build;

		public static Vector3 pointer;
		public static bool held;
		public static GameObject over;

		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<Routine> routines = new List<Routine>();
		internal static int loadedLevel;
		internal static int nextLevel = -1;
		internal static bool down, up;
		static bool wasHeld;
		static GameObject pressed;

		internal sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public string name;
			public double wake;
			public bool done;
		}

		/// <summary>Every object of the level goes; then the host builds level n.</summary>
		public static void Load(int level)
		{
			foreach (GameObject obj in objects)
			{
				obj.destroyed = true;
				foreach (Component c in obj.components)
					c.destroyed = true;
			}
			objects.Clear();
			routines.Clear();
			doomed.Clear();
			pressed = null;
			over = null;
			nextLevel = -1;
			loadedLevel = level;
			if (build != null)
				build(level);
		}

		public static void Frame()
		{
			down = held && !wasHeld;
			up = !held && wasHeld;
			wasHeld = held;
			if (down)
			{
				pressed = over;
				Mouse("OnMouseDown");
			}
			else if (held)
				Mouse("OnMouseDrag");
			if (up)
			{
				Mouse("OnMouseUp");
				pressed = null;
			}
			foreach (MonoBehaviour b in Scripts())
				if (!b.destroyed && b.enabled && !b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
			foreach (MonoBehaviour b in Scripts())
				if (!b.destroyed && b.enabled && b.started)
					Call(b, "Update");
			foreach (Routine r in routines.ToArray())
				if (!r.done && time >= r.wake - 1e-6)
					Step(r);
			routines.RemoveAll(r => r.done);
			time += deltaTime;
			foreach (Object obj in doomed)
				if (obj is Component c)
					c.gameObject.components.Remove(c);
			doomed.Clear();
			if (nextLevel >= 0)
				Load(nextLevel);
		}

		static void Mouse(string message)
		{
			if (pressed == null || pressed.destroyed || pressed.Get(typeof(BoxCollider2D)) == null)
				return;
			foreach (Component c in pressed.components.ToArray())
				if (c is MonoBehaviour b && !b.destroyed && b.enabled)
					Call(b, message);
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject obj in objects.ToArray())
				foreach (Component c in obj.components)
					if (c is MonoBehaviour b)
						all.Add(b);
			return all;
		}

		internal static void Start(Routine r)
		{
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			if (r.owner.destroyed)
			{
				r.done = true;
				return;
			}
			try
			{
				if (!r.body.MoveNext())
					r.done = true;
				else
					r.wake = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0.001);
			}
			catch (Exception e)
			{
				r.done = true;
				// An unnamed routine's class is called <method>d__N by the compiler.
				Report(e, r.owner, r.name ?? r.body.GetType().Name.Split('<', '>')[1]);
			}
		}

		internal static MethodInfo Method(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null)
					return m;
			}
			return null;
		}

		static void Call(Component c, string name)
		{
			MethodInfo m = Method(c.GetType(), name);
			if (m != null)
				Call(c, m);
		}

		/// <summary>Script code that throws is caught and logged, as Unity's console does; the frame goes on.</summary>
		internal static void Call(Component c, MethodInfo m)
		{
			try
			{
				m.Invoke(m.IsStatic ? null : c, null);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException, c, m.Name);
			}
		}

		static void Report(Exception e, Component c, string where)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " (" + c.GetType().Name + "." + where + " on " + c.gameObject.name + ")");
		}
	}

	public static class Input
	{
		public static bool multiTouchEnabled = true;

		public static Vector3 mousePosition { get { return Engine.pointer; } }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Engine.down;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && Engine.up;
		}
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(int index)
		{
			Engine.nextLevel = index;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
