using UnityEngine;

public class savepoints : MonoBehaviour 
{
	/// <summary>
	/// Save-point flags of the level being played; the level-select screens clear them.
	/// </summary>
	public static bool noSavePoints;
	public static bool savepoint1;
	public static bool savepoint2;
}
