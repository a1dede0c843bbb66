/*
 * Attaches to an object but does nothing, since Start and Update are empty.
 */
using UnityEngine;

public class SelectJoystickpage : MonoBehaviour {

	private void Start () {
	}
	private void Update () {
	}
}
