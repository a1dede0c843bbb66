// Replacement for iTween, the tweening library the scripts call (no registry serves it), written from
// those calls. Each tween is a component on its target: it waits its delay, runs its time over the
// frames, ends on the exact target values and then sends its oncomplete message to the target.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { easeOutExpo, linear, easeInOutQuad, easeOutQuint, spring }

	string kind;
	Hashtable args;
	float elapsed;
	bool begun;
	Vector3 from;
	Vector3 to;

	// Keys are read without regard to case.
	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) {
		Launch (target, "move", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Launch (target, "scale", args);
	}

	// Euler degrees on the axes given.
	public static void RotateTo (GameObject target, Hashtable args) {
		Launch (target, "rotate", args);
	}

	public static void FadeTo (GameObject target, Hashtable args) {
		Launch (target, "fade", args);
	}

	// Sets the given alpha at once and fades back to the alpha the target had.
	public static void FadeFrom (GameObject target, Hashtable args) {
		Vector3 alpha = Get (target, "fade");
		Hashtable back = new Hashtable (args, StringComparer.OrdinalIgnoreCase);
		back.Remove ("a");
		back["alpha"] = alpha.x;
		Set (target, "fade", Target (args, "fade", alpha));
		Launch (target, "fade", back);
	}

	// A new tween of the same kind on the same object replaces the running one.
	static void Launch (GameObject target, string kind, Hashtable args) {
		foreach (iTween running in target.GetComponents<iTween> ()) {
			if (running.kind == kind) {
				Destroy (running);
			}
		}
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
	}

	void Update () {
		elapsed += Time.deltaTime;
		float delay = Number ("delay", 0), time = Number ("time", 1);
		if (elapsed < delay - 1e-4f) {
			return;
		}
		if (!begun) {
			begun = true;
			from = Get (gameObject, kind);
			to = Target (args, kind, from);
		}
		float done = time > 0 ? (elapsed - delay) / time : 1;
		if (done < 0.9999f) {
			Set (gameObject, kind, from + (to - from) * Ease (done));
			return;
		}
		Set (gameObject, kind, to);
		Destroy (this);
		if (args.ContainsKey ("oncomplete")) {
			gameObject.SendMessage ((string) args["oncomplete"]);
		}
	}

	float Number (string key, float otherwise) {
		return args.ContainsKey (key) ? Convert.ToSingle (args[key]) : otherwise;
	}

	float Ease (float t) {
		object named = args["easetype"];
		EaseType ease = named == null ? EaseType.easeOutExpo : named is EaseType ? (EaseType) named : (EaseType) Enum.Parse (typeof (EaseType), (string) named, true);
		switch (ease) {
		case EaseType.linear:
			return t;
		case EaseType.easeInOutQuad:
			return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
		case EaseType.easeOutQuint:
			return 1 - (float) Math.Pow (1 - t, 5);
		case EaseType.spring:
			// Overshoots the target and settles on it.
			return 1 - (float) (Math.Cos (t * Math.PI * 2.5) * Math.Pow (1 - t, 2));
		default:
			return 1 - (float) Math.Pow (2, -10 * t);
		}
	}

	// The target values: the current ones with the axes (or the alpha) the arguments give.
	static Vector3 Target (Hashtable args, string kind, Vector3 current) {
		string[] keys = kind == "fade" ? new[] { "alpha", "a" } : new[] { "x", "y", "z" };
		for (int i = 0; i < keys.Length; i++) {
			if (args.ContainsKey (keys[i])) {
				current[kind == "fade" ? 0 : i] = Convert.ToSingle (args[keys[i]]);
			}
		}
		return current;
	}

	// Position, scale or Euler rotation; for a fade, the alpha of the GUITexture or the material in x.
	static Vector3 Get (GameObject target, string kind) {
		switch (kind) {
		case "move":
			return target.transform.position;
		case "scale":
			return target.transform.localScale;
		case "rotate":
			return target.transform.rotation.eulerAngles;
		}
		GUITexture texture = target.GetComponent<GUITexture> ();
		Renderer renderer = target.GetComponent<Renderer> ();
		return new Vector3 (texture != null ? texture.color.a : renderer != null ? renderer.material.color.a : 0, 0, 0);
	}

	static void Set (GameObject target, string kind, Vector3 value) {
		switch (kind) {
		case "move":
			target.transform.position = value;
			return;
		case "scale":
			target.transform.localScale = value;
			return;
		case "rotate":
			target.transform.rotation.eulerAngles = value;
			return;
		}
		GUITexture texture = target.GetComponent<GUITexture> ();
		Renderer renderer = target.GetComponent<Renderer> ();
		if (texture != null) {
			texture.color.a = value.x;
		}
		if (renderer != null) {
			renderer.material.color.a = value.x;
		}
	}
}
