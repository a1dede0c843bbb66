/*
 * Holds shared static string fields in one place, so other code that reads a field gets the same
 * value.
 */
using UnityEngine;

public class gameEnum : MonoBehaviour 
{

	public static string Score = "Score";
	public static string LevelsUnlocked = "LevelsUnlockedqa9";
	/// <summary>
	/// Code gets the string value as written here, whatever the field name says.
	/// </summary>
	public static string Truck2UnLocked = "bike1data";
	public static string Truck3UnLocked = "bike2data";
	public static string Truck4UnLocked = "bike3data";
	public static string Truck5UnLocked = "bike4data";
	public static string NoAds = "NoAds";
	public static string gplusclicked = "gplus";
	
	void Start () 
	{
	
	}
	
}
