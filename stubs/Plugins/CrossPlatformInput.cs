// Replacement for CrossPlatformInput from Unity's 2D sample assets (no registry serves them): it hands
// on to the engine's Input.
using UnityEngine;

public static class CrossPlatformInput {

	public static bool GetButtonDown (string name) {
		return Input.GetButtonDown (name);
	}

	public static float GetAxis (string name) {
		return Input.GetAxis (name);
	}
}
