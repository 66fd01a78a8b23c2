// Replacement for iTween, the tweening library: Hash, MoveTo, ScaleTo, RotateTo and Stop, written
// from the game's calls. Each tween is its own component on the tweened object. Every ease type
// follows a straight line in time; only the ends and the timing are relied on.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, spring, easeOutBack, easeInBack, easeOutBounce, easeInOutBounce, easeOutElastic }

	/// <summary>pingPong goes back and forth for ever.</summary>
	public enum LoopType { none, pingPong }

	enum Kind { Move, Scale, Rotate }

	Kind kind;
	Hashtable args;
	float clock, delay, time;
	bool running;
	Vector3 from, to;

	/// <summary>Keys are matched without regard to case.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Move, args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Scale, args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Rotate, args);
	}

	/// <summary>Ends every tween of the object at once.</summary>
	public static void Stop(GameObject target)
	{
		foreach (Component component in target.components.ToArray())
			if (component is iTween tween)
				tween.End();
	}

	static void Launch(GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.delay = Number("delay", 0f, args);
	}

	static float Number(string key, float fallback, Hashtable args)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	bool Local
	{
		get { return args["islocal"] is bool local && local; }
	}

	Vector3 Current
	{
		get
		{
			if (kind == Kind.Scale)
				return transform.localScale;
			if (kind == Kind.Rotate)
				return transform.localRotation.eulerAngles;
			return Local ? transform.localPosition : transform.position;
		}
		set
		{
			if (kind == Kind.Scale)
				transform.localScale = value;
			else if (kind == Kind.Rotate)
				transform.localRotation = Quaternion.Euler(value);
			else if (Local)
				transform.localPosition = value;
			else
				transform.position = value;
		}
	}

	/// <summary>At the end of the delay: the start values are taken, the end values and the time
	/// worked out, and a running tween of the same kind on the object is replaced.</summary>
	void Begin()
	{
		running = true;
		foreach (Component component in gameObject.components.ToArray())
			if (component is iTween other && other != this && other.running && other.kind == kind)
				other.End();
		from = Current;
		to = args["position"] is Vector3 position ? position : from;
		to = new Vector3(Number("x", to.x, args), Number("y", to.y, args), Number("z", to.z, args));
		time = args.ContainsKey("time") ? Number("time", 1f, args)
			: args.ContainsKey("speed") ? (to - from).magnitude / Number("speed", 1f, args) : 1f;
	}

	void End()
	{
		destroyed = true;
		gameObject.components.Remove(this);
	}

	void Update()
	{
		clock += Time.deltaTime;
		if (clock < delay - 1e-4f)
			return;
		if (!running)
			Begin();
		float progress = time <= 0f ? 1f : (clock - delay) / time;
		if (progress < 1f - 1e-4f)
		{
			Current = Vector3.Lerp(from, to, progress);
			return;
		}
		Current = to;
		if (args["looptype"] is LoopType loop && loop == LoopType.pingPong)
		{
			to = from;
			from = Current;
			clock = delay;
			return;
		}
		End();
		if (args["oncomplete"] is string message)
			(args["oncompletetarget"] as GameObject ?? gameObject).SendMessage(message);
	}
}
