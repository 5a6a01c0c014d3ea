// Stand-in for the iTween tweening library. Not iTween: written from the game's calls. Each call
// adds an iTween component that moves, scales or turns its object a little each frame of game
// time, with the keys and eases that the scripts use.
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, spring, easeInBack, easeInOutBack, easeInOutExpo, easeInOutQuint, easeOutBounce, easeOutElastic, easeOutSine }
	public enum LoopType { none, loop, pingPong }

	string kind;
	Hashtable args;
	Vector3 from, to;
	float time, elapsed;
	EaseType ease;
	LoopType loop;
	bool backward, paused;

	/// <summary>Keys are matched in any case.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[(string)args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
			Destroy(tween);
	}

	public static void Pause(GameObject target) { SetPaused(target, true); }
	public static void Resume(GameObject target) { SetPaused(target, false); }

	static void SetPaused(GameObject target, bool paused)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
			tween.paused = paused;
	}

	/// <summary>A new tween of the same kind replaces the one that runs.</summary>
	static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (iTween old in target.GetComponents<iTween>())
			if (old.kind == kind)
				Destroy(old);
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
	}

	Vector3 value
	{
		get { return kind == "move" ? transform.position : kind == "scale" ? transform.localScale : transform.eulerAngles; }
		set
		{
			if (kind == "move") transform.position = value;
			else if (kind == "scale") transform.localScale = value;
			else transform.eulerAngles = value;
		}
	}

	void Start()
	{
		from = value;
		// A rotate tween always starts from its current angles and reads only x, y and z, whereas
		// iTween's RotateTo also takes a whole "rotation" vector.
		Vector3 whole = args[kind == "move" ? "position" : "scale"] is Vector3 v && kind != "rotate" ? v : from;
		// An axis not named keeps its value.
		to = new Vector3(Number("x", whole.x), Number("y", whole.y), Number("z", whole.z));
		// Only the keys read here take effect; others that iTween honours, such as delay or
		// oncompleteparams, are ignored by this stub.
		time = args.ContainsKey("speed") ? (to - from).magnitude / Number("speed", 1) : Number("time", 1);
		ease = args["easetype"] is EaseType e ? e : EaseType.linear;
		loop = args["looptype"] is LoopType l ? l : LoopType.none;
	}

	float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key], CultureInfo.InvariantCulture) : otherwise;
	}

	void Update()
	{
		if (paused)
			return;
		elapsed += Engine.deltaTime;
		float t = time <= 0 ? 1 : Math.Min(elapsed / time, 1);
		value = from + (to - from) * Curve(ease, backward ? 1 - t : t);
		if (t < 1)
			return;
		if (loop != LoopType.none)
		{
			elapsed = 0;
			backward = loop == LoopType.pingPong && !backward;
			return;
		}
		Destroy(this);
		if (args["oncomplete"] is string message)
			(args["oncompletetarget"] as GameObject ?? gameObject).SendMessage(message);
	}

	/// <summary>Share of the way at time share t, 0 at 0 and 1 at 1.</summary>
	static float Curve(EaseType ease, float t)
	{
		double x = t;
		const double back = 1.70158, backInOut = back * 1.525;
		switch (ease)
		{
			case EaseType.spring:
				return (float)(1 - Math.Cos(x * Math.PI * 4.5) * Math.Exp(-6 * x));
			case EaseType.easeInBack:
				return (float)(x * x * ((back + 1) * x - back));
			case EaseType.easeInOutBack:
				return (float)(x < 0.5
					? Math.Pow(2 * x, 2) * ((backInOut + 1) * 2 * x - backInOut) / 2
					: (Math.Pow(2 * x - 2, 2) * ((backInOut + 1) * (2 * x - 2) + backInOut) + 2) / 2);
			case EaseType.easeInOutExpo:
				return (float)(x <= 0 ? 0 : x >= 1 ? 1 : x < 0.5 ? Math.Pow(2, 20 * x - 10) / 2 : (2 - Math.Pow(2, 10 - 20 * x)) / 2);
			case EaseType.easeInOutQuint:
				return (float)(x < 0.5 ? 16 * Math.Pow(x, 5) : 1 - Math.Pow(2 - 2 * x, 5) / 2);
			case EaseType.easeOutBounce:
				return (float)Bounce(x);
			case EaseType.easeOutElastic:
				return (float)(x <= 0 ? 0 : x >= 1 ? 1 : Math.Pow(2, -10 * x) * Math.Sin((10 * x - 0.75) * 2 * Math.PI / 3) + 1);
			case EaseType.easeOutSine:
				return (float)Math.Sin(x * Math.PI / 2);
			default:
				return t;
		}
	}

	static double Bounce(double x)
	{
		const double k = 7.5625, d = 2.75;
		if (x < 1 / d) return k * x * x;
		if (x < 2 / d) return k * (x -= 1.5 / d) * x + 0.75;
		if (x < 2.5 / d) return k * (x -= 2.25 / d) * x + 0.9375;
		return k * (x -= 2.625 / d) * x + 0.984375;
	}
}
