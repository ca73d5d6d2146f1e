// Stand-in for iTween: a small tweening engine, one component on the target object per tween, driven
// by the engine's frames.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Each call adds a tween component that waits out its delay, then on each Update eases from the
/// value read at start toward the goal, loops or destroys itself and sends the oncomplete message.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutExpo }
	public enum LoopType { none, loop }

	string kind;
	Hashtable args;
	float begin, time;
	bool running;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void MoveBy(GameObject target, Vector3 amount, float time) { Launch(target, "moveby", Hash("amount", amount, "time", time)); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }
	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, "rotateby", args); }

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
		tween.begin = Time.time + (args.ContainsKey("delay") ? Convert.ToSingle(args["delay"]) : 0f);
	}

	void Update()
	{
		if (Time.time < begin) return;
		if (!running)
		{
			running = true;
			from = Read();
			to = Goal();
		}
		float t = time > 0f ? Math.Min(1f, (Time.time - begin) / time) : 1f;
		Write(t >= 1f ? to : from + (to - from) * Ease(t));
		if (t < 1f) return;
		if (args["looptype"] is LoopType && (LoopType)args["looptype"] == LoopType.loop)
		{
			Write(from);
			begin = Time.time;
			return;
		}
		Destroy(this);
		if (args.ContainsKey("oncomplete"))
		{
			GameObject target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
			target.SendMessage((string)args["oncomplete"]);
		}
	}

	float Ease(float t)
	{
		object ease = args.ContainsKey("easetype") ? args["easetype"] : EaseType.easeOutExpo;
		if (ease is string) ease = Enum.Parse(typeof(EaseType), (string)ease);
		return (EaseType)ease == EaseType.linear ? t : 1f - (float)Math.Pow(2, -10 * t);
	}

	Vector3 Read()
	{
		switch (kind)
		{
			case "move": return transform.position;
			case "moveby": return transform.localPosition;
			case "scale": return transform.localScale;
			default: return new Vector3(0f, 0f, transform.rotation.angle);
		}
	}

	Vector3 Goal()
	{
		switch (kind)
		{
			// Only position or x is read, unlike iTween, which also takes y and z.
			case "move": return args.ContainsKey("position") ? (Vector3)args["position"] : new Vector3(Convert.ToSingle(args["x"]), from.y, from.z);
			case "moveby": return from + (Vector3)args["amount"];
			case "scale": return (Vector3)args["scale"];
			case "rotate": return (Vector3)args["rotation"];
			default: return from + new Vector3(0f, 0f, Convert.ToSingle(args["z"]) * 360f);
		}
	}

	void Write(Vector3 v)
	{
		switch (kind)
		{
			case "move": transform.position = v; break;
			case "moveby": transform.localPosition = v; break;
			case "scale": transform.localScale = v; break;
			default: transform.rotation = Quaternion.Euler(v.x, v.y, v.z); break;
		}
	}
}
