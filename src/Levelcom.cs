using UnityEngine;

public class Levelcom : MonoBehaviour 
{
	/// <summary>
	/// The level chosen on a level-select screen; the loading screen shows its fact card.
	/// </summary>
	public static int Levelinc;
}
