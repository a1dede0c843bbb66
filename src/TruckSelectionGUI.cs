/*
 * Runs a level-select screen built from legacy GUITexture elements. Start finds seventeen level
 * tiles, seventeen lock overlays, a title and three buttons by scene name, and sizes each one from
 * the screen width. It then tweens the buttons and title into place with iTween, sets each tile's
 * starting alpha, and clears static flags held by savepoints and BallUserControl. Every frame,
 * Update passes a held pointer to MovementControl, calls Swipe while sw allows it, and advances
 * LevelSelMove. It turns sw back on whenever a tile's x lands on the front slot Pos1_Level.x.
 */
using UnityEngine;

public partial class TruckSelectionGUI : MonoBehaviour
{
	/// <summary>
	/// Start fills each GUITexture field with GameObject.Find plus GetComponent. If a named object
	/// is missing or inactive, that chain throws in Start, and the Level_n fields would then be
	/// null when Update reads them.
	/// </summary>
	private GUITexture BG_TruckSelection;
	private GUITexture Ttl_SelectTruck;
	private GUITexture Btn_Home;
	private GUITexture bonuslvlsbtn;
	private GUITexture LevelSelectionObj;
	private GUITexture Ttl_SelectLevel;
	private GUITexture Level_1;
	private GUITexture Level_2;
	private GUITexture Level_3;
	private GUITexture Level_4;
	private GUITexture Level_5;
	private GUITexture Level_6;
	private GUITexture Level_7;
	private GUITexture Level_8;
	private GUITexture Level_9;
	private GUITexture Level_10;
	private GUITexture Level_11;
	private GUITexture Level_12;
	private GUITexture Level_13;
	private GUITexture Level_14;
	private GUITexture Level_15;
	private GUITexture Level_16;
	private GUITexture Level_17;
    /// <summary>
    /// These lock overlays are deactivated right after they are found. GameObject.Find only returns
    /// active objects, so they must be active when the scene loads. After Start, these fields are
    /// the only way this class can reach them.
    /// </summary>
    private GUITexture Lock1;
    private GUITexture Lock2;
    private GUITexture Lock3;
    private GUITexture Lock4;
    private GUITexture Lock5;
    private GUITexture Lock6;
    private GUITexture Lock7;
    private GUITexture Lock8;
    private GUITexture Lock9;
    private GUITexture Lock10;
    private GUITexture Lock11;
    private GUITexture Lock12;
    private GUITexture Lock13;
    private GUITexture Lock14;
    private GUITexture Lock15;
    private GUITexture Lock16;
    private GUITexture Lock17;

    private bool IsFireTruckSelection = false;
	/// <summary>
	/// Start sets this flag to true, and it gates the check in Update that re-enables swiping.
	/// </summary>
	private bool IsLevelSelection = false;
	
	/// <summary>
	/// GUITexture positions are viewport fractions, where 0 to 1 spans the screen. An x of -0.5 or
	/// 1.5 is half a screen beyond the left or right edge, and a y of -0.5 is half a screen below
	/// the bottom.
	/// </summary>
	private Vector3 ExitPos_Left = new Vector3 (-0.5f, 0.35f, 0.0f);
	private Vector3 ExitPos_Right = new Vector3 (1.5f, 0.35f, -1.0f);
	private Vector3 ExitPos_Down = new Vector3 (0.2f, -0.5f, -1.0f);
	
	private Vector3 PosIn_Ttl_SelTruck = new Vector3 (0.32f, 0.8f, 0.00f);
	
	/// <summary>
	/// Only ydashval and zval are read in this file. Each Rect reads them right after the
	/// buttoncalculations call for that texture, so the call must come first.
	/// </summary>
	private float xval,xdashval,ydashval,zval;
	
	/// <summary>
	/// From Pos1 to Pos5, x grows from 0.392 to 0.840 while z falls from 6 to 1 step at a time down
	/// to 2. Because a larger z draws a GUITexture in front, slot 1 sits on top of the others.
	/// </summary>
	private Vector3 Pos1_Level = new Vector3 (0.392f, 0.15f, 6.0f);
	private Vector3 Pos2_Level = new Vector3 (0.570f, 0.15f, 5.0f);
	private Vector3 Pos3_Level = new Vector3 (0.695f, 0.15f, 4.0f);
	private Vector3 Pos4_Level = new Vector3 (0.785f, 0.15f, 3.0f);
	private Vector3 Pos5_Level = new Vector3 (0.840f, 0.15f, 2.0f);
	
	/// <summary>
	/// Pos6 to Pos13 are identical, with x 0.390 and z 1. That is the lowest z in the set, so
	/// anything placed there stacks behind every other slot.
	/// </summary>
	private Vector3 Pos6_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos7_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos8_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos9_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos10_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos11_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos12_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	private Vector3 Pos13_Level = new Vector3 (0.390f, 0.15f, 1.0f);
	/// <summary>
	/// Pos14 to Pos17 run x from -0.060, just past the left edge, up to 0.215. Their z rises from 2
	/// to 5, matching the z of Pos5 down to Pos2 on the right side.
	/// </summary>
	private Vector3 Pos14_Level = new Vector3 (-0.060f, 0.15f, 2.0f);
	private Vector3 Pos15_Level = new Vector3 (0.000f, 0.15f, 3.0f);
	private Vector3 Pos16_Level = new Vector3 (0.090f, 0.15f, 4.0f);
	private Vector3 Pos17_Level = new Vector3 (0.215f, 0.15f, 5.0f);
	
	/// <summary>
	/// Scale1 has zero offsets and z 5. The x and y magnitudes grow through Scale2 to Scale5,
	/// reaching -0.180 and -0.48, while z drops from 4 to 1.
	/// </summary>
	private Vector3 Scale1_Level = new Vector3 (0.000f, 0.00f, 5.0f);
	private Vector3 Scale2_Level = new Vector3 (-0.070f, -0.15f, 4.0f);
	private Vector3 Scale3_Level = new Vector3 (-0.120f, -0.30f, 3.0f);
	private Vector3 Scale4_Level = new Vector3 (-0.160f, -0.40f, 2.0f);
	private Vector3 Scale5_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	
	/// <summary>
	/// Scale6 to Scale14 repeat the values of Scale5. Scale15, Scale16 and Scale17 equal Scale4,
	/// Scale3 and Scale2, so the set is symmetric around slot 1.
	/// </summary>
	private Vector3 Scale6_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale7_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale8_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale9_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale10_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale11_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale12_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale13_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale14_Level = new Vector3 (-0.180f, -0.48f, 1.0f);
	private Vector3 Scale15_Level = new Vector3 (-0.160f, -0.40f, 2.0f);
	private Vector3 Scale16_Level = new Vector3 (-0.120f, -0.30f, 3.0f);
	private Vector3 Scale17_Level = new Vector3 (-0.070f, -0.15f, 4.0f);

    private Vector3 PosIn_Ttl_SelLevel = new Vector3(0.29f, 0.85f, 0.0f);

    /// <summary>
    /// Start reads only the x of this vector and of moregamebtnPos, and only the y of stitlePos, as
    /// iTween targets.
    /// </summary>
    private Vector3 Homebtnpos = new Vector3(0.02f,0.04f,2.0f);

    private Vector3 moregamebtnPos = new Vector3(0.85f, 0.01f, 2.0f);

    private Vector3 stitlePos = new Vector3(0.35f, 0.85f, 6.0f);
	
	private int currentIndex = 1;

	public GameObject Cube123;
	public bool Is1;
	public bool Is2;

	private bool IsSelTruckMoveRight = false;
	private bool IsSelTruckMoveLeft = false;
	private bool IsSelLevelMoveRight = false;
	private bool IsSelLevelMoveLeft = false;

	/// <summary>
	/// These are public static, so other scripts can read them without a reference to this
	/// component. Unity does not reset static fields when a scene loads, so their values carry over
	/// between scenes.
	/// </summary>
	public static bool IsFireTruck1 = false;
	public static bool IsFireTruck2 = false;
	public static bool IsFireTruck3 = false;

	public static string SelectedFireTruck ;
	public static string SelPlayerpos;
	public  static int FireTruckValue = 0 ;

    private GUITexture moregamebtn;

    public GameObject mgamess;

    /// <summary>
    /// Swipe runs in Update only while this is true. Start sets it to true, which overwrites any
    /// Inspector value, and Update sets it again when a tile reaches the front slot.
    /// </summary>
    public bool sw = true;

    private GUITexture Homebtn;

    private GUITexture Stitle;

	private Vector2 firstPressPos;
	private Vector2 secondPressPos;
	private Vector2 currentSwipe;
	
	private Vector2 PreviousPressPos;
	
	private bool start;

		
	private int count = 0 ;

	private int count1 = 0 ;

	// Use this for initialization
	void Start ()
	{


        sw = true;

		IsLevelSelection = true; //IsLevelSelection, is having value = true
        //Lock 1 
        Lock1 = GameObject.Find ("Lock1").GetComponent<GUITexture>();
        // Each lock follows the same find-then-deactivate pair. Removing the SetActive(false)
        // would leave that lock visible over its tile from the first frame.
        Lock1.gameObject.SetActive(false);
        //Lock 2 
        Lock2 = GameObject.Find ("Lock2").GetComponent<GUITexture>();
        Lock2.gameObject.SetActive(false);
        //Lock 3 
        Lock3 = GameObject.Find ("Lock3").GetComponent<GUITexture>();
        Lock3.gameObject.SetActive(false);
        //Lock 4 
        Lock4 = GameObject.Find ("Lock4").GetComponent<GUITexture>();
        Lock4.gameObject.SetActive(false);
        //Lock 5 
        Lock5 = GameObject.Find ("Lock5").GetComponent<GUITexture>();
        Lock5.gameObject.SetActive(false);
        //Lock 6 
        Lock6 = GameObject.Find ("Lock6").GetComponent<GUITexture>();
        Lock6.gameObject.SetActive(false);
        //Lock 7 
        Lock7 = GameObject.Find ("Lock7").GetComponent<GUITexture>();
        Lock7.gameObject.SetActive(false);
        //Lock 8 
        Lock8 = GameObject.Find ("Lock8").GetComponent<GUITexture>();
        Lock8.gameObject.SetActive(false);
        //Lock 9 
        Lock9 = GameObject.Find ("Lock9").GetComponent<GUITexture>();
        Lock9.gameObject.SetActive(false);
        //Lock 10 
        Lock10 = GameObject.Find ("Lock10").GetComponent<GUITexture>();
        Lock10.gameObject.SetActive(false);
        //Lock 11 
        Lock11 = GameObject.Find ("Lock11").GetComponent<GUITexture>();
        Lock11.gameObject.SetActive(false);
        //Lock 12 
        Lock12 = GameObject.Find ("Lock12").GetComponent<GUITexture>();
        Lock12.gameObject.SetActive(false);
        //Lock 13 
        Lock13 = GameObject.Find ("Lock13").GetComponent<GUITexture>();
        Lock13.gameObject.SetActive(false);
        //Lock 14 
        Lock14 = GameObject.Find ("Lock14").GetComponent<GUITexture>();
        Lock14.gameObject.SetActive(false);
        //Lock 15 
        Lock15 = GameObject.Find ("Lock15").GetComponent<GUITexture>();
        Lock15.gameObject.SetActive(false);
        //Lock 16 
        Lock16 = GameObject.Find ("Lock16").GetComponent<GUITexture>();
        Lock16.gameObject.SetActive(false);
        //Lock 17 
        Lock17 = GameObject.Find ("Lock17").GetComponent<GUITexture>();
        Lock17.gameObject.SetActive(false);

		//-->>				 Grp_LevelSeletion GUIs 				<<--//
		LevelSelectionObj = GameObject.Find ("LevelSelectionObj").GetComponent<GUITexture>();
		// The inputs are this texture's own authored pixelInset size, which the next line then
		// replaces. Running this block a second time would therefore feed in the already-scaled
		// size.
		buttoncalculations(LevelSelectionObj.pixelInset.width, LevelSelectionObj.pixelInset.height,1280,480);
		// Both the width and the height divide Screen.width, so the height follows screen width
		// and not screen height. For example, with Screen.width 1280, ydashval 4 and zval 8, the
		// inset becomes 320 by 160 pixels, anchored at offset 0,0 from the transform position.
		LevelSelectionObj.pixelInset = new Rect(0, 0, Screen.width  / ydashval  , Screen.width  / zval ); //LevelSeletion GUI
		


        moregamebtn = GameObject.Find("MGames").GetComponent<GUITexture>();
        // This uses guiControl's static method and its own ydashval and zval, not this class's
        // fields. Each Rect must read the fields belonging to whichever buttoncalculations it has
        // just called, or it picks up another texture's values.
        guiControl.buttoncalculations(moregamebtn.pixelInset.width, moregamebtn.pixelInset.height, 1280, 480);
        moregamebtn.pixelInset = new Rect(0, 0, Screen.width / guiControl.ydashval, Screen.width / guiControl.zval);



        Homebtn = GameObject.Find("Home").GetComponent<GUITexture>();
        guiControl.buttoncalculations(Homebtn.pixelInset.width, Homebtn.pixelInset.height, 1280, 480);
        Homebtn.pixelInset = new Rect(0, 0, Screen.width / guiControl.ydashval, Screen.width / guiControl.zval);


        Stitle = GameObject.Find("select level").GetComponent<GUITexture>();
        guiControl.buttoncalculations(Stitle.pixelInset.width, Stitle.pixelInset.height, 1280, 480);
        Stitle.pixelInset = new Rect(0, 0, Screen.width / guiControl.ydashval, Screen.width / guiControl.zval);

        bonuslvlsbtn = GameObject.Find("bonuslvlsbtn").GetComponent<GUITexture>();
        guiControl.buttoncalculations(bonuslvlsbtn.pixelInset.width, bonuslvlsbtn.pixelInset.height, 1280, 480);
        bonuslvlsbtn.pixelInset = new Rect(0, 0, Screen.width / guiControl.ydashval, Screen.width / guiControl.zval);

        // A Hash holding only "x" moves just the x axis and keeps y and z. The move waits 1.1
        // seconds, then takes 1 second, so this button settles about 2.1 seconds after Start.
        iTween.MoveTo(bonuslvlsbtn.gameObject, iTween.Hash("x", 0.03, "time", 1, "delay", 1.1));

        iTween.MoveTo(Homebtn.gameObject, iTween.Hash("x", Homebtnpos.x, "time", 1, "delay", 1.1));
        iTween.MoveTo(moregamebtn.gameObject, iTween.Hash("x", moregamebtnPos.x, "time", 1, "delay", 1.1));
        // Unlike the other targets, this x is a literal rather than a field.
        iTween.MoveTo(mgamess.gameObject, iTween.Hash("x", -3.47f, "time", 1, "delay", 1.1));
        // The title tweens only y, with a 0.9 second delay, so it starts 0.2 seconds before the
        // buttons.
        iTween.MoveTo(Stitle.gameObject, iTween.Hash("y", stitlePos.y, "time", 1, "delay", 0.9));


        // Level_1 gets no FadeTo call, so it keeps its authored alpha while every other tile is
        // dimmed.
        Level_1 = GameObject.Find("Level_1").GetComponent<GUITexture>();
        buttoncalculations(Level_1.pixelInset.width, Level_1.pixelInset.height, 1280, 480);
        Level_1.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);  //First level
        
        Level_2 = GameObject.Find("Level_2").GetComponent<GUITexture>();
        buttoncalculations(Level_2.pixelInset.width, Level_2.pixelInset.height, 1280, 480);
        Level_2.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);  //Second level
        // With time 0 and delay 0, the fade completes at once and the easetype has no visible
        // effect. The starting alphas are 0.40, 0.30, 0.20 and 0.10 for tiles 2 to 5, 0.10 for
        // tiles 6 and 7, 0.20 and 0.30 for tiles 8 and 9, and 0.40 for tiles 10 to 17.
        iTween.FadeTo(Level_2.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_3 = GameObject.Find("Level_3").GetComponent<GUITexture>();
        buttoncalculations(Level_3.pixelInset.width, Level_3.pixelInset.height, 1280, 480);
        Level_3.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);  //Third level
        iTween.FadeTo(Level_3.gameObject, iTween.Hash("alpha", 0.30f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_4 = GameObject.Find("Level_4").GetComponent<GUITexture>();
        buttoncalculations(Level_4.pixelInset.width, Level_4.pixelInset.height, 1280, 480);
        Level_4.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);  //Fouth level
        iTween.FadeTo(Level_4.gameObject, iTween.Hash("alpha", 0.20f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_5 = GameObject.Find("Level_5").GetComponent<GUITexture>();
        buttoncalculations(Level_5.pixelInset.width, Level_5.pixelInset.height, 1280, 480);
        Level_5.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);  //Fifth level
        iTween.FadeTo(Level_5.gameObject, iTween.Hash("alpha", 0.10f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_6 = GameObject.Find("Level_6").GetComponent<GUITexture>();
        buttoncalculations(Level_6.pixelInset.width, Level_6.pixelInset.height, 1280, 480);
        Level_6.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //6th level
        iTween.FadeTo(Level_6.gameObject, iTween.Hash("alpha", 0.10f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_7 = GameObject.Find("Level_7").GetComponent<GUITexture>();
        buttoncalculations(Level_7.pixelInset.width, Level_7.pixelInset.height, 1280, 480);
        Level_7.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //7th level
        iTween.FadeTo(Level_7.gameObject, iTween.Hash("alpha", 0.10f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_8 = GameObject.Find("Level_8").GetComponent<GUITexture>();
        buttoncalculations(Level_8.pixelInset.width, Level_8.pixelInset.height, 1280, 480);
        Level_8.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //8th level
        iTween.FadeTo(Level_8.gameObject, iTween.Hash("alpha", 0.20f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_9 = GameObject.Find("Level_9").GetComponent<GUITexture>();
        buttoncalculations(Level_9.pixelInset.width, Level_9.pixelInset.height, 1280, 480);
        Level_9.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //9th level
        iTween.FadeTo(Level_9.gameObject, iTween.Hash("alpha", 0.30f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_10 = GameObject.Find("Level_10").GetComponent<GUITexture>();
        buttoncalculations(Level_10.pixelInset.width, Level_10.pixelInset.height, 1280, 480);
        Level_10.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //10th level
        iTween.FadeTo(Level_10.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_11 = GameObject.Find("Level_11").GetComponent<GUITexture>();
        buttoncalculations(Level_11.pixelInset.width, Level_11.pixelInset.height, 1280, 480);
        Level_11.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //11th level
        iTween.FadeTo(Level_11.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_12 = GameObject.Find("Level_12").GetComponent<GUITexture>();
        buttoncalculations(Level_12.pixelInset.width, Level_12.pixelInset.height, 1280, 480);
        Level_12.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //12th level
        iTween.FadeTo(Level_12.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_13 = GameObject.Find("Level_13").GetComponent<GUITexture>();
        buttoncalculations(Level_13.pixelInset.width, Level_13.pixelInset.height, 1280, 480);
        Level_13.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //13th level
        iTween.FadeTo(Level_13.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_14 = GameObject.Find("Level_14").GetComponent<GUITexture>();
        buttoncalculations(Level_14.pixelInset.width, Level_14.pixelInset.height, 1280, 480);
        Level_14.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //14th level
        iTween.FadeTo(Level_14.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_15 = GameObject.Find("Level_15").GetComponent<GUITexture>();
        buttoncalculations(Level_15.pixelInset.width, Level_15.pixelInset.height, 1280, 480);
        Level_15.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //15th level
        iTween.FadeTo(Level_15.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_16 = GameObject.Find("Level_16").GetComponent<GUITexture>();
        buttoncalculations(Level_16.pixelInset.width, Level_16.pixelInset.height, 1280, 480);
        Level_16.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //16th level
        iTween.FadeTo(Level_16.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));
        
        Level_17 = GameObject.Find("Level_17").GetComponent<GUITexture>();
        buttoncalculations(Level_17.pixelInset.width, Level_17.pixelInset.height, 1280, 480);
        Level_17.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval); //17th level
        iTween.FadeTo(Level_17.gameObject, iTween.Hash("alpha", 0.40f, "time", 0, "delay", 0, "easetype", "easeOutQuint"));

        //STarting levels 
        LevelMove();



        // These savepoints statics keep their values across scene loads, so they are cleared each
        // time this screen starts.
        savepoints.noSavePoints = false;
        savepoints.savepoint2=false;
        savepoints.savepoint1=false;


        // All eight viewcam flags and camview1 are cleared for the same reason, so no camera flag
        // set in an earlier scene carries into the next level.
        BallUserControl.viewcam1 = false;
        BallUserControl.viewcam2 = false;
        BallUserControl.viewcam3 = false;
        BallUserControl.viewcam4 = false;
        BallUserControl.viewcam5 = false;
        BallUserControl.viewcam6 = false;
        BallUserControl.viewcam7 = false;
        BallUserControl.viewcam8 = false;

        BallUserControl.camview1 = false;


        // Invoke finds the method by its string name after one second. Renaming showAdd without
        // updating this string leaves the call doing nothing, with no compile error.
        Invoke("showAdd",1);







    }


    /// <summary>
    /// This method is called only through the Invoke in Start, one second after Start runs.
    /// </summary>
    void showAdd()
    {
    }
		
	// Update is called once per frame
	void Update ()
	{
		// GetMouseButton stays true on every frame the button is held, not just the frame it is
		// pressed. MovementControl therefore receives the pointer position on each frame of a
		// drag, and with Unity's default touch-to-mouse mapping the first touch counts too.
		if (Input.GetMouseButton (0)) 
		{
			MovementControl (Input.mousePosition);
		}
		
		if (Is1) {

		}
		if (Is2) {
				
		}

        // Swipe is skipped on any frame where sw is false, while LevelSelMove below runs every
        // frame regardless of sw.
        if (sw)
        {
            Swipe();

        }
		LevelSelMove();
		
		// This check reads all seventeen Level_n fields, which Start must have assigned. The
		// comparison is exact float equality, so it only passes once a tile's x has been set to
		// exactly 0.392.
		if (IsLevelSelection) {
			// Swipes are allowed again as soon as any tile's x equals the front slot's x exactly.
			if(Level_1.transform.position.x == Pos1_Level.x ||
			   Level_2.transform.position.x == Pos1_Level.x ||
			   Level_3.transform.position.x == Pos1_Level.x ||
			   Level_4.transform.position.x == Pos1_Level.x ||
			   Level_5.transform.position.x == Pos1_Level.x ||
			   Level_6.transform.position.x == Pos1_Level.x ||
			   Level_7.transform.position.x == Pos1_Level.x ||
			   Level_8.transform.position.x == Pos1_Level.x ||
			   Level_9.transform.position.x == Pos1_Level.x ||
			   Level_10.transform.position.x == Pos1_Level.x ||
			   Level_11.transform.position.x == Pos1_Level.x ||
			   Level_12.transform.position.x == Pos1_Level.x ||
			   Level_13.transform.position.x == Pos1_Level.x ||
			   Level_14.transform.position.x == Pos1_Level.x ||
			   Level_15.transform.position.x == Pos1_Level.x ||
			   Level_16.transform.position.x == Pos1_Level.x ||
			   Level_17.transform.position.x == Pos1_Level.x)
            {
             
                // The check repeats on every frame that a tile rests on the front slot. Any code
                // that clears sw therefore only keeps it false while no tile's x sits at
                // Pos1_Level.x.
                sw = true;
 
			}
		
		
		}




	}
	}
