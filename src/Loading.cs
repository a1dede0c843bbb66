/*
 * Shows a loading screen: Start places the loading text and a centred square for the wheel, Update
 * turns the wheel 100 degrees per second and polls stream progress for levelName, and OnGUI draws
 * the wheel rotated.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour {
	
	public static string levelName = string.Empty;
	
	public static int getLevelName;
	
	GUITexture bgtexture;

	public Texture2D wheelTexture;
	GUITexture wheelbase;
	
	
	
	Rect wheelPosition;
	Vector2 wheelCenter;
	
	GUIText loadingtext;
	
	GUITexture loadingpage;
	
	float min;
	
	float angle =10;
	private Vector2 deltaPivot = Vector2.zero;
	
	
	
	// Use this for initialization
	void Start () 
	{
		loadingtext = GameObject.Find("loadText").GetComponent<GUIText>();
		
		loadingtext.pixelOffset = new Vector2(Screen.width/2.2f,Screen.width/10);
		// Int division: the square's side is a tenth of the screen width.
		wheelPosition = new Rect(Screen.width/2 - Screen.width/20,Screen.height/2 - Screen.width/20,Screen.width/10,Screen.width/10);
	}
	
	// Update is called once per frame
	void Update () {
		
		
		angle+= (100* Time.deltaTime);
		float Amount = Application.GetStreamProgressForLevel(levelName);
		
		
		if(min <=Amount)
		{
			
			
			min++;
			
		}
		
		if(Application.GetStreamProgressForLevel(levelName)==1)
		{
			
			
			
			// While progress stays at 1, a new one-second wait starts every frame.
			StartCoroutine(wait());
			
		}
		
		
		
		
		
		
	}
	
	
	void OnGUI()
	{
		
		
		Matrix4x4 savedMatrix = GUI.matrix;
		
		
		GUIUtility.RotateAroundPivot(angle, wheelPosition.center);
		
		
		GUI.DrawTexture(wheelPosition, wheelTexture);
		
		// Restoring the matrix keeps the rotation off later GUI drawing.
		GUI.matrix = savedMatrix;
	}
	
	
	IEnumerator wait(){
		
		yield return new WaitForSeconds(1f);
	}
	
	
	
	
	
	
	
}
