// Replacement for PlatformerCharacter2D from Unity's 2D sample assets (no registry serves them): a
// kinematic character on flat ground at the height it starts at. It runs, crouches slower, jumps only
// from the ground and falls back under gravity.
using UnityEngine;

public class PlatformerCharacter2D : MonoBehaviour {

	public float maxSpeed = 10f;
	public float crouchSpeed = 0.36f;
	public float jumpSpeed = 8f;
	public float gravity = 20f;

	float ground;
	float vertical;
	bool grounded = true;

	void Awake () {
		ground = transform.position.y;
	}

	public void Move (float move, bool crouch, bool jump) {
		if (crouch) {
			move *= crouchSpeed;
		}
		if (grounded && jump) {
			grounded = false;
			vertical = jumpSpeed;
		}
		vertical -= gravity * Time.deltaTime;
		Vector3 position = transform.position + new Vector3 (move * maxSpeed, vertical, 0) * Time.deltaTime;
		if (position.y <= ground) {
			position.y = ground;
			vertical = 0;
			grounded = true;
		}
		transform.position = position;
	}
}
