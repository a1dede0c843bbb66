/*
 * Forwards player input to the PlatformerCharacter2D that RequireComponent guarantees on this
 * object.
 */
using UnityEngine;

[RequireComponent(typeof (PlatformerCharacter2D))]
public class Platformer2DUserControl : MonoBehaviour {
	
	private PlatformerCharacter2D character;
	private bool jump;


	private void Awake()
	{ character = GetComponent<PlatformerCharacter2D>();
                
	}
                
                
	private void Update()
	{
		// Latched because GetButtonDown is true for one frame, which FixedUpdate may skip.
		if (CrossPlatformInput.GetButtonDown("Jump")) jump = true;
		
	}
                
                
	private void FixedUpdate()
	{
		// Read the inputs.
		bool crouch = Input.GetKey(KeyCode.LeftControl);

		float h = CrossPlatformInput.GetAxis("Horizontal");
		// Pass all parameters to the character control script.
		character.Move(h, crouch, jump);
		// Cleared so one press jumps once.
		jump = false;
		
	}
	
}
