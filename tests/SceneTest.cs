using System;
using UnityEngine;
using Xunit;

// The engine stand-in is one global world, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Loads the example's scenes and drives them with the example's own commands.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest () {
		Scenes.Register ();
		PlayerPrefs.DeleteAll ();
		Host.Pointer (false, 0, 0);
		foreach (KeyCode key in Enum.GetValues<KeyCode> ()) {
			Host.Key (key, false);
		}
	}

	protected static void Run (string scene, params string[] commands) {
		Host.Load (scene);
		Do (commands);
	}

	protected static void Do (params string[] commands) {
		foreach (string command in commands) {
			Program.Execute (command);
		}
	}

	protected static GameObject Find (string name) {
		return Host.FindAny (name);
	}

	protected static Vector3 Position (string name) {
		return Find (name).transform.position;
	}
}
