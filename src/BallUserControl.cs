using UnityEngine;

public class BallUserControl : MonoBehaviour 
{
	/// <summary>
	/// Camera view flags of the ball level; the level carousel clears them before a level starts.
	/// </summary>
	public static bool viewcam1;
	public static bool viewcam2;
	public static bool viewcam3;
	public static bool viewcam4;
	public static bool viewcam5;
	public static bool viewcam6;
	public static bool viewcam7;
	public static bool viewcam8;
	public static bool camview1;
}
