/*
 * Drives the game from a text script: Main registers the scenes, prints each scene load, loads the
 * scene named by the first argument (Splash when none), and hands every input line to Execute
 * until input ends. Execute changes input state through Host and steps frames. Pointer commands
 * step one frame each, key commands step none, and wait steps as many frames as its seconds cover.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays the host's part: builds the scene named on the command line, then reads one command a line
/// from standard input (unlock, press, drag, release, hold, let, wait, show).
/// </summary>
public static class Program
{
	public static void Main (string[] args) {
		Scenes.Register ();
		// This is set before the first Load, so the starting scene is reported too, since Load
		// calls the hook before the scene's builder runs.
		Host.SceneLoaded = name => Console.WriteLine ("scene " + name);
		Host.Load (args.Length > 0 ? args[0] : "Splash");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			Execute (line);
		}
	}

	public static void Execute (string line) {
		string[] words = line.Trim ().Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return;
		}
		switch (words[0]) {
		case "unlock":
			PlayerPrefs.SetInt (gameEnum.LevelsUnlocked, int.Parse (words[1]));
			break;
		case "press":
		case "drag":
			Host.Pointer (true, Number (words[1]), Number (words[2]));
			Host.Frame ();
			break;
		case "release":
			// Release keeps the last press or drag position, so in this frame GetMouseButtonUp is
			// true at that point and GUI.Button fires where the pointer was.
			Host.Pointer (false, Input.mousePosition.x, Input.mousePosition.y);
			Host.Frame ();
			break;
		case "hold":
		case "let":
			Host.Key (Enum.Parse<KeyCode> (words[1]), words[0] == "hold");
			break;
		case "wait":
			// Seconds become whole frames at 1/60 s each: wait 0.5 gives 30 frames, and anything
			// under half a frame gives none.
			for (int frames = (int) Math.Round (Number (words[1]) / Time.deltaTime); frames > 0; frames--) {
				Host.Frame ();
			}
			break;
		case "show":
			// This takes the rest of the line after "show " rather than words[1], so names with
			// spaces, such as select level, are still found.
			Console.WriteLine (Show (line.Trim ().Substring (5)));
			break;
		default:
			Console.WriteLine ("unknown command: " + line);
			break;
		}
	}

	/// <summary>
	/// One line: the object's position, rotation, scale, alpha, active, text, offset and texture, as it
	/// has them.
	/// </summary>
	static string Show (string name) {
		GameObject shown = Host.FindAny (name);
		if (shown == null) {
			return name + " not found";
		}
		string text = name + " position " + Format (shown.transform.position) + " rotation " + Format (shown.transform.rotation.eulerAngles)
			+ " scale " + Format (shown.transform.localScale);
		GUITexture texture = shown.GetComponent<GUITexture> ();
		Renderer renderer = shown.GetComponent<Renderer> ();
		TextMesh mesh = shown.GetComponent<TextMesh> ();
		GUIText label = shown.GetComponent<GUIText> ();
		if (texture != null) {
			text += " alpha " + Format (texture.color.a);
		}
		if (renderer != null) {
			text += " alpha " + Format (renderer.material.color.a) + " texture " + (renderer.material.mainTexture == null ? "none" : renderer.material.mainTexture.name);
		}
		text += " active " + shown.activeInHierarchy;
		if (mesh != null) {
			text += " text " + mesh.text;
		}
		if (label != null) {
			text += " offset (" + Format (label.pixelOffset.x) + ", " + Format (label.pixelOffset.y) + ")";
		}
		return text;
	}

	static float Number (string word) {
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	static string Format (float value) {
		return value.ToString ("0.###", CultureInfo.InvariantCulture);
	}

	static string Format (Vector3 value) {
		return "(" + Format (value.x) + ", " + Format (value.y) + ", " + Format (value.z) + ")";
	}
}
