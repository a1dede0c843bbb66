/*
 * Sets this object's TextMesh text to the loaded level's name at start.
 */
using UnityEngine;

public class LevelName : MonoBehaviour 
{
	void Start ()
	{
		GetComponent<TextMesh> ().text = Application.loadedLevelName;
	}
}
