/*
 * Runs the level-select screen: it sizes and animates the GUITexture buttons, shows each of ten
 * level tiles as locked or unlocked from the LevelsUnlocked value in PlayerPrefs, and loads a
 * scene when a tile or the Home button is touched. Start must run first, since it finds the scene
 * objects by name and caches them in fields that Update, OnGUI and checklocks then use. While the
 * left mouse button is held, Update raycasts into the scene to pick a tile and tests the Home
 * texture's screen rectangle. OnGUI draws next and previous buttons whose counter, clickCount,
 * chooses one of five stored positions for the Levels strip.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Xml.Serialization;


public class Levels : MonoBehaviour {

	
	/// <summary>
	/// Results of buttoncalculations, each written by one step and read by a later one, so they
	/// only hold meaning after a full call.
	/// </summary>
	private float zval;
	private float xval;
	private float xdashval;
	private float ydashval;
	
	private float buttonwidth;
	private float buttonheight;
	private float pageres;
	private float minscreen;
	
	public static int currentlevel= 1;
	
	GUITexture shadow1;
	public bool unlock;
	GUITexture title ;
	int levelcompletecheck1;
	GUITexture backBtn;
	GUITexture bg;
	GUITexture innerbg;
	GameObject levels;
	GUITexture Stitle;
	GUITexture Homebtn;
	GUITexture moregamebtn ;
	Texture2D before;
	Texture2D after1;
	Texture2D after2;
	Texture2D after3;
	Texture2D after4;
	Texture2D after5;
	Texture2D after6;
	Texture2D after7;
	Texture2D after8;
	Texture2D after9;
	Texture2D after10;
	
	
	GameObject level1;
	GameObject level2;
	GameObject level3;
	GameObject level4;
	GameObject level5;
	GameObject level6;
	GameObject level7;
	GameObject level8;
	GameObject level9;
	GameObject level10;
	
	GameObject levelNumber1;
	GameObject levelNumber2;
	GameObject levelNumber3;
	GameObject levelNumber4;
	GameObject levelNumber5;
	GameObject levelNumber6;
	GameObject levelNumber7;
	GameObject levelNumber8;
	GameObject levelNumber9;
	GameObject levelNumber10;
	
	
	GameObject lock2;
	GameObject lock3;
	GameObject lock4;
	GameObject lock5;
	GameObject lock6;
	GameObject lock7;
	GameObject lock8;
	GameObject lock9;
	GameObject lock10;
	
	
	/// <summary>
	/// Target positions for the Levels strip, one per clickCount value 0 to 4; only x changes, by
	/// about 36 to 40 units per step.
	/// </summary>
	Vector3 levelPos1 =new Vector3(0.5f,23.14f, 0);
	Vector3 levelPos2 =new Vector3(-35.82f,23.14f, 0);
	Vector3 levelPos3 =new Vector3(-73.50154f,23.14f, 0);
	Vector3 levelPos4 =new Vector3(-111.0924f,23.14f, 0);
	Vector3 levelPos5 =new Vector3(-151.4047f,23.14f, 0);
	
	Vector3 shadowPos1= new Vector3(.3f,.64f,1);
	Vector3  Homebtnpos = new Vector3(0.32f,0.05f,0);
	Vector3  moregamebtnpos = new Vector3(0.53f,0.05f,0);
	
	GameObject[] locks = new GameObject[10];
	GameObject[] levelNumbers = new GameObject[10];
	
	
	int increase=7;
	int clickCount ;
	/// <summary>
	/// With 8 here, the next button stays drawn while clickCount is below 7.
	/// </summary>
	int totallevels=8;
	public string selectedCar ;
	public  Color selectedOverColor ;
	public GUIStyle prev ;
	public GUIStyle next ;

	
	float[] num =new float[4];
	int[] numbers = {1000,2000,3000,4000,5000,6000,7000,8000,9000,10000,12000,15000,20000};
	
	
	RaycastHit hit = new RaycastHit();
	Ray ray = new Ray();
	
	/// <summary>
	/// Aspect ratio of the texture; a zero height gives an infinite or NaN float, not an exception.
	/// </summary>
	void xfun(float buttonwidth, float buttonheight )
	{
		xval = buttonwidth/buttonheight;
		
	}
	
	/// <summary>
	/// Scales the width by minscreen over pageres, for example 200 * 480 / 1280 = 75.
	/// </summary>
	void xdashfun(float buttonwidth , float pageres, float minscreen)
	{
		xdashval = buttonwidth*minscreen/pageres;
		
	}
	/// <summary>
	/// Takes xdashval as a parameter, so xdashfun must run first; the result reduces to pageres /
	/// buttonwidth, e.g. 480 / 75 = 6.4.
	/// </summary>
	void ydashfun (float minscreen , float xdashval)
	{
		ydashval = minscreen/xdashval;
	}
	/// <summary>
	/// Reads xval and ydashval from the fields, so it runs last; the product equals pageres /
	/// buttonheight.
	/// </summary>
	void zfun()
	{
		zval = xval*ydashval ;
		
	}
	
	/// <summary>
	/// Each step's inputs are written before it runs. Tracing a 200 by 100 inset with 1280 and 480:
	/// xval = 2, xdashval = 75, ydashval = 6.4, zval = 12.8, so dividing a 1280-pixel screen width
	/// by these gives 200 by 100 again.
	/// </summary>
	void buttoncalculations(float buttonwidth , float buttonheight , float pageres, float minscreen )
	{
		xfun(buttonwidth, buttonheight);
		xdashfun(buttonwidth , pageres, minscreen);
		ydashfun ( minscreen ,  xdashval);
		zfun( );
	}
	
	void  Start (){
		
		// GameObject.Find returns null for a missing name, so GetComponent here would throw if the
		// object is renamed.
		Stitle = GameObject.Find("selectTitle").GetComponent<GUITexture>();
		
		
		
		// Each button follows the same steps: pass its current inset size with 1280 and 480 to
		// guiControl.buttoncalculations, then rebuild the inset from guiControl's ydashval and
		// zval read right after that call. Both sides divide Screen.width, so the size follows
		// screen width only, and the inset corner sits at offset 0,0 from the object's position.
		guiControl.buttoncalculations(Stitle.pixelInset.width,Stitle.pixelInset.height,1280,480);
		
		
		
		Stitle.pixelInset= new Rect ( 0,0,Screen.width/guiControl.ydashval,Screen.width/guiControl.zval);
		
		
		Homebtn= GameObject.Find("Home").GetComponent<GUITexture>();
		
		
		
		guiControl.buttoncalculations(Homebtn.pixelInset.width,Homebtn.pixelInset.height,1280,480);
		
		
		
		Homebtn.pixelInset= new Rect ( 0,0,Screen.width/guiControl.ydashval,Screen.width/guiControl.zval);
		
		shadow1 = GameObject.Find("shadow").GetComponent<GUITexture>();
		
		
		
		guiControl.buttoncalculations(shadow1.pixelInset.width,shadow1.pixelInset.height,1280,480);
		
		
		
		shadow1.pixelInset= new Rect ( 0,0,Screen.width/guiControl.ydashval,Screen.width/guiControl.zval);
		
		moregamebtn= GameObject.Find("Mgames").GetComponent<GUITexture>();
		
		
		
		guiControl.buttoncalculations(moregamebtn.pixelInset.width,moregamebtn.pixelInset.height,1280,480);
		
		
		
		moregamebtn.pixelInset= new Rect ( 0,0,Screen.width/guiControl.ydashval,Screen.width/guiControl.zval);
		
		
		// Fades the shadow to 0.4 alpha at once after half a second, then after one second slides
		// Home and more-games along x only to the stored positions over half a second.
		iTween.FadeTo(shadow1.gameObject, iTween.Hash("alpha", 0.4, "time", 0 ,"delay",.5 ));
		iTween.MoveTo(Homebtn.gameObject, iTween.Hash("x",Homebtnpos.x,"time",.5,"delay",1));
		iTween.MoveTo(moregamebtn.gameObject, iTween.Hash("x",moregamebtnpos.x,"time",.5,"delay",1));
		
		
		
		// Resources.Load with as Texture2D gives null if the asset is missing or of another type,
		// and the tile would then get a null texture.
		before= Resources.Load("lock") as Texture2D;
		
		
		after1= Resources.Load("unlock1") as Texture2D;
		
		
		after2= Resources.Load("unlock2") as Texture2D;
		
		after3= Resources.Load("unlock3") as Texture2D;
		
		
		after4= Resources.Load("unlock4") as Texture2D;
		
		
		after5= Resources.Load("unlock5") as Texture2D;
		
		
		after6= Resources.Load("unlock6") as Texture2D;
		
		after7= Resources.Load("unlock7") as Texture2D;
		
		
		after8= Resources.Load("unlock8") as Texture2D;
		
		
		after9= Resources.Load("unlock9") as Texture2D;
		
		
		after10= Resources.Load("unlock10") as Texture2D;
		
		
		// Level1 always shows its unlocked texture; the other nine start locked and checklocks
		// swaps them.
		level1 = GameObject.Find("Level1");
		
		level1.transform.GetComponent<Renderer>().material.mainTexture = 
			after1 ;
		
		
		level2 = GameObject.Find("Level2");
		
		level2.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		
		level3 = GameObject.Find("Level3");
		
		level3.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		
		level4 = GameObject.Find("Level4"); 
		
		level4.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		level5 = GameObject.Find("Level5");
		
		level5.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		
		level6 = GameObject.Find("Level6");
		
		level6.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		
		level7 = GameObject.Find("Level7");
		
		level7.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		level8 = GameObject.Find("Level8");
		
		level8.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		level9 = GameObject.Find("Level9");
		
		level9.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		level10 = GameObject.Find("Level10");
		
		level10.transform.GetComponent<Renderer>().material.mainTexture = 
			before ;
		
		levels = GameObject.Find("Levels");
		
		
		// Called only after all ten tiles are found and all textures loaded, since it reads both.
		checklocks();
		
		
		// Clears the static save-point flags of savepoints each time this screen starts.
		savepoints.noSavePoints = false;
		savepoints.savepoint2 = false;
		savepoints.savepoint1 = false;
		
		
	}
	
	void Update(){
		
		
		
		// GetMouseButton is true on every frame the button is held, so both checks run on each
		// held frame, not just the first.
		if(Input.GetMouseButton(0))
		{
			MovementControl(Input.mousePosition);
		}
		
		if(Input.GetMouseButton(0))
		{
			loadonclick(Input.mousePosition);
		}
		
	}
	
	private void loadGame(string levelName) {
		
	}
	
	
	/// <summary>
	/// Casts a ray from the main camera through Input.mousePosition, not the position argument, and
	/// compares the hit object's name with each tile name.
	/// </summary>
	void MovementControl(Vector2 position) {
		
		
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		
		if (Physics.Raycast(ray, out hit)) {
			// Level1 needs no unlock check and goes to the ballselction scene; the chosen number
			// is kept in the static Levelcom.Levelinc.
			if (hit.transform.name == "Level1") 
			{
				Levelcom.Levelinc = 1;
				Application.LoadLevel("ballselction");
				print("robin selct level");
				
			}
			
			// Levels 2 to 9 need LevelsUnlocked at least equal to their number and go to the
			// Loading scene; PlayerPrefs.GetInt returns 0 for a missing key, so without a saved
			// value only Level1 responds.
			if (hit.transform.name == "Level2" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=2)
			{Levelcom.Levelinc = 2;
				
				Application.LoadLevel("Loading");
				
			}
			if (hit.transform.name == "Level3" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=3)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 3;
				
			}
			if (hit.transform.name == "Level4" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=4)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 4;
				
			}
			if (hit.transform.name == "Level5" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=5)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 5;
			}
			if (hit.transform.name == "Level6" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=6)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 6;
			}
			if (hit.transform.name == "Level7" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=7)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 7;
			}
			if (hit.transform.name == "Level8" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=8)
			{
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 8 ;
			}
			if (hit.transform.name == "Level9" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=9)
			{ 
				Application.LoadLevel("Loading");
				Levelcom.Levelinc = 9 ;
			}
			if (hit.transform.name == "Level10" && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=10)
			{
				// Level10 loads by build index 2 instead of by scene name.
				Application.LoadLevel(2);  
				Levelcom.Levelinc = 10 ;
			}
			
		}
		
		
		
		
	}
	/// <summary>
	/// Thresholds are cumulative: a stored value of 4 gives Level2, Level3 and Level4 their unlock
	/// textures and leaves 5 to 10 locked; 0 or 1 changes nothing.
	/// </summary>
	void checklocks(){
		
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=2)
		{
			print("LevelsUnlocked");
			level2.transform.GetComponent<Renderer>().material.mainTexture = 
				after2 ;
			
		}
		
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=3)
		{
			level3.transform.GetComponent<Renderer>().material.mainTexture = 
				after3 ;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=4)
		{
			level4.transform.GetComponent<Renderer>().material.mainTexture = 
				after4 ;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=5)
		{
			level5.transform.GetComponent<Renderer>().material.mainTexture = 
				after5 ;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=6)
		{
			level6.transform.GetComponent<Renderer>().material.mainTexture = 
				after6 ;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=7)
		{
			level7.transform.GetComponent<Renderer>().material.mainTexture = 
				after7;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=8)
		{
			level8.transform.GetComponent<Renderer>().material.mainTexture = 
				after8 ;
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=9)
		{
			level9.transform.GetComponent<Renderer>().material.mainTexture = 
				after9 ;
			
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)>=10)
		{
			level10.transform.GetComponent<Renderer>().material.mainTexture = 
				after10 ;
		}
		
		
		
		
	}
	
	/// <summary>
	/// Each GUI.Button sits after the &amp;&amp;, so it is neither drawn nor clickable while its
	/// condition is false.
	/// </summary>
	void OnGUI()
	{
		
		
		// Screen.width/15 is integer division: on 1280 by 720 the button is 85 pixels square at
		// about x 1113, y 497.
		if ( clickCount < totallevels-1 && GUI.Button(new Rect(Screen.width/ 1.15f,Screen.height/ 1.45f,Screen.width/15,Screen.width/15), string.Empty, next))
		{
			// clickCount rises by one per press but stops at 5; at 5 none of the branches below
			// matches, so the strip does not move.
			if(clickCount < 5){
				clickCount ++ ;
			}
			// Exact float compare: only a strip at x exactly 0 forces the count to 1, so that
			// press moves it to levelPos2.
			if(levels.transform.position.x == 0 ){
				
				clickCount = 1; 
			}
			
			
			// Counts 0 to 4 each tween the strip to their stored position over 0.2 seconds; from
			// count 2 a press gives 3 and x -111.0924.
			if(clickCount == 0)
			{
				iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos1.x , "y", levelPos1.y ,"z", levelPos1.z ,"time", .2 ));
			}
			if(clickCount == 1)
			{
				iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos2.x , "y", levelPos2.y ,"z", levelPos2.z ,"time", .2 ));
			}
			if(clickCount == 2)
			{
				iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos3.x , "y", levelPos3.y ,"z", levelPos3.z ,"time", .2 ));
			}
			if(clickCount == 3)
			{
				iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos4.x , "y",levelPos4.y ,"z", levelPos4.z ,"time", .2 ));
			}
			if(clickCount == 4)
			{
				iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos5.x , "y", levelPos5.y   ,"z", levelPos5.z ,"time", .2 ));
			}
			
			
		}
		
		// Drawn at Screen.width / 13.8 on the same row and size as next, only while clickCount is
		// above 0.
		if(clickCount > 0 && GUI.Button(new Rect(Screen.width/ 13.8f,Screen.height/ 1.45f,Screen.width/15,Screen.width/15), string.Empty, prev))	
		{
			
			// From count 5 a press gives 4 and tweens to levelPos5; at x exactly 0 nothing
			// changes.
			if(levels.transform.position.x != 0  ){
				clickCount -- ;
				
				if(clickCount == 0)
				{
					iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos1.x , "y", levelPos1.y ,"z", levelPos1.z ,"time", .2 )); 
				}
				if(clickCount == 1)
				{
					iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos2.x , "y", levelPos2.y ,"z", levelPos2.z ,"time", .2 ));
				}
				if(clickCount == 2)
				{
					iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos3.x , "y", levelPos3.y ,"z", levelPos3.z ,"time", .2 ));
				}
				if(clickCount == 3)
				{
					iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos4.x , "y", levelPos4.y  ,"z", levelPos4.z ,"time", .2 ));
				}
				if(clickCount == 4)
				{
					iTween.MoveTo(levels.gameObject, iTween.Hash("x", levelPos5.x , "y", levelPos5.y  ,"z", levelPos5.z ,"time", .2));
				}
				else{
				}
			}	
			else {
			}
		}
		
		
	}
	
	
	/// <summary>
	/// A press inside the Home texture's screen rectangle loads the Menu scene.
	/// </summary>
	void loadonclick (Vector2 position) {
		
		if(Homebtn.GetScreenRect().Contains(position))
		{
			Application.LoadLevel("Menu");
		}
		
	}
	
	
	
	
	
}
