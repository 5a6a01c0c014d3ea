// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform, RequireComponent). Not Unity: only the members that the
// game's scripts, the other stand-ins and the host player/ call, written from those callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame; the object gets no more calls from now on.</summary>
		public static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed)
				return;
			obj.destroyed = true;
			Engine.doomed.Add(obj);
		}
	}

	public sealed class GameObject : Object
	{
		public string name;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = Attach(new Transform());
			Engine.objects.Add(this);
		}

		/// <summary>Null name throws, as Unity does; a name the level lacks goes to the host's placeholder maker.</summary>
		public static GameObject Find(string name)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));
			foreach (GameObject obj in Engine.objects)
				if (!obj.destroyed && obj.name == name)
					return obj;
			return Engine.placeholder == null ? null : Engine.placeholder(name);
		}

		public T AddComponent<T>() where T : Component
		{
			foreach (RequireComponent need in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
				if (Get(need.type) == null)
					Attach((Component)Activator.CreateInstance(need.type, true));
			return Attach((T)Activator.CreateInstance(typeof(T), true));
		}

		public T GetComponent<T>() where T : class
		{
			return Get(typeof(T)) as T;
		}

		public T[] GetComponents<T>() where T : class
		{
			List<T> all = new List<T>();
			foreach (Component c in components)
				if (!c.destroyed && c is T t)
					all.Add(t);
			return all.ToArray();
		}

		/// <summary>Calls the named method, whatever its access, on each script of this object.</summary>
		public void SendMessage(string methodName)
		{
			bool found = false;
			foreach (Component c in components.ToArray())
			{
				MethodInfo method = c is MonoBehaviour && !c.destroyed ? Engine.Method(c.GetType(), methodName) : null;
				if (method == null)
					continue;
				found = true;
				Engine.Call(c, method);
			}
			if (!found)
				Debug.Log("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}

		internal T Attach<T>(T c) where T : Component
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		internal Component Get(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c))
					return c;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the routine at once up to its first yield; the engine resumes it on game time.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Start(new Engine.Routine { owner = this, body = routine });
		}

		public void StartCoroutine(string methodName)
		{
			IEnumerator body = (IEnumerator)Engine.Method(GetType(), methodName).Invoke(this, null);
			Engine.Start(new Engine.Routine { owner = this, body = body, name = methodName });
		}

		/// <summary>Stops only the routines that were started by this name, as Unity does.</summary>
		public void StopCoroutine(string methodName)
		{
			foreach (Engine.Routine r in Engine.routines)
				if (r.owner == this && r.name == methodName)
					r.done = true;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		/// <summary>Kept as set, not wrapped into 0..360, so a tween toward -1500 keeps turning.</summary>
		public Vector3 eulerAngles;

		public void Rotate(Vector3 angles)
		{
			eulerAngles = eulerAngles + angles;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
