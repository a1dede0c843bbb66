using UnityEngine;

public partial class TruckSelectionGUI : MonoBehaviour {

	//********function to see, if GUI buttons are tapped*************//
	void MovementControl(Vector2 position) {

		//---To check button from ActiveLevels Screen---//
		//---Bonuslvls Button Pressed---//
		if (bonuslvlsbtn.GetScreenRect().Contains(position)) {
			Application.LoadLevel("selectbonuslevel");
		}
		
		//--Home Button Pressed--//
		if (Homebtn.GetScreenRect().Contains(position)) {
			Application.LoadLevel("Menu");
		}	
		
		//---Check activity over the level selection object---//
		if (LevelSelectionObj.GetScreenRect().Contains(position)) {
			//--Check activty over level 1--//
			if(Level_1.transform.position.x == Pos1_Level.x){
				// Level 1 needs no unlock check. A level is taken only when its x is exactly
				// Pos1_Level.x, the spot where it sits once centred.
				print("Level 1 Selected");
				Levelcom.Levelinc = 1;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 2--//
			if(Level_2.transform.position.x == Pos1_Level.x && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 2){
				// PlayerPrefs.GetInt gives 0 for a missing key, so before LevelsUnlocked is saved
				// only level 1 can start.
				print("Level 2 Selected");
				Levelcom.Levelinc = 2;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 3--//
			if(Level_3.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 3){
				Levelcom.Levelinc = 3;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 4--//
			if(Level_4.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 4){
				Levelcom.Levelinc = 4;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 5--//
			if(Level_5.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 5){
				Levelcom.Levelinc = 5;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 6--//
			if(Level_6.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 6){
				Levelcom.Levelinc = 6;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 7--//
			if(Level_7.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 7){
				Levelcom.Levelinc = 7;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 8--//
			if(Level_8.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 8){
				Levelcom.Levelinc = 8;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 9--//
			if(Level_9.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 9){
				Levelcom.Levelinc = 9;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 10--//
			if(Level_10.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 10){
				Levelcom.Levelinc = 10;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 11--//
			if(Level_11.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 11){
				Levelcom.Levelinc = 11;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 12--//
			if(Level_12.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 12){
				Levelcom.Levelinc = 12;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 13--//
			if(Level_13.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 13){
				Levelcom.Levelinc = 13;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 14--//
			if(Level_14.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 14){
				Levelcom.Levelinc = 14;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 15--//
			if(Level_15.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 15){
				Levelcom.Levelinc = 15;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 16--//
			if(Level_16.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 16){
				Levelcom.Levelinc = 16;
				Application.LoadLevel("Loading");
			}
			//--Check activty over level 17--//
			if(Level_17.transform.position.x == Pos1_Level.x  && PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 17){
				Levelcom.Levelinc = 17;
				Application.LoadLevel("Loading");
			}
		}	
	}
	//********function to see, if GUI buttons are tapped*************//
	
	//---------Calculations for ButtonComponent-----------//
	void xfun(float buttonwidth, float buttonheight){
		// Width-to-height ratio, e.g. 200/100 = 2. With a zero height, float division gives
		// infinity rather than throwing.
		xval = buttonwidth/buttonheight;
	}
	
	void xdashfun(float buttonwidth, float pageres, float minscreen){
		// Button width scaled from page resolution to the smaller screen side, e.g. 200 * 480 /
		// 960 = 100.
		xdashval = (buttonwidth * minscreen)/pageres;
	}	
	
	void ydashfun(float minscreen, float xdashval){
		// How many scaled buttons fit along the smaller side, e.g. 480 / 100 = 4.8.
		ydashval = minscreen/xdashval;
	}	
	
	void zfun(){
		// Ratio times fit count, e.g. 2 * 4.8 = 9.6.
		zval = xval * ydashval;
	}	
	
	void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen){
		xfun (buttonwidth, buttonheight);
		// Keep this order: ydashfun reads xdashval set here, and zfun reads xval and ydashval.
		xdashfun (buttonwidth, pageres, minscreen);
		ydashfun (minscreen, xdashval);
		zfun ();
	}
	//---------Calculations for ButtonComponent-----------//	
	
	//*************Calculations for touch***************//
	
	public void Swipe(){
		//---On left mouse click--//
		if(Input.GetMouseButton(0)){ 
			// Overwritten on every frame the button is held, so this is the current pointer
			// position, not the first press.
			firstPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			start = true;
			// The anchor is taken only on the first held frame and stays until release resets
			// count.
			if (count == 0) {
				PreviousPressPos = firstPressPos;
				count = 1;	
			}
			//---To move the truck and level selection right side---//	
			if(firstPressPos.x <= PreviousPressPos.x - 10f)
			{
				Debug.Log("++");
				Is1 = true;
				Is2 = false;
				// count1 lets one move start per press; release resets it.
				if(count1 == 0){
					//---To move truck right side---//
					if(IsFireTruckSelection){	
						IsSelTruckMoveRight = true;	
						count1 = 1;
					}
					//---To move level right side---//
					if(IsLevelSelection){
						print("Entered to Level Selection Right");
						IsSelLevelMoveRight = true;	
						count1 = 1;
					}
				}
			}
			//---To move the truck and level selection left side---//	
			if(firstPressPos.x >= PreviousPressPos.x + 10f)
			{
				Debug.Log("--");
				Is2 = true;
				Is1 = false;
				if(count1 == 0){
					//---To move truck left side---//
					if(IsFireTruckSelection){	
						IsSelTruckMoveLeft = true;	
						count1 = 1;
					}
					//---To move level left side---//
					if(IsLevelSelection){
						print("Entered to Level Selection Left");
						IsSelLevelMoveLeft = true;
						LevelSelMove();	
						count1 = 1;
					}
				}					
			}
		}
		//------Mouse button is up-------//
		if(Input.GetMouseButtonUp(0)){ 
			// Clearing both counters here lets the next press take a fresh anchor and start a new
			// move.
			count = 0;
			count1 = 0;
			Is2 = false;
			Is1 = false;
			secondPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			// Release point minus the last held position. Normalizing leaves only the direction,
			// and a zero vector stays zero.
			currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
			currentSwipe.Normalize();			
		}
	}
	
	//*************Calculations for touch***************//
	
	void LevelMove(){
		// Level 1 shrinks, moves and fades, all after a 0.5 s delay. The others move only on y
		// with no delay.
		iTween.ScaleTo(Level_1.gameObject,iTween.Hash("x",0,"y",0,"z",1,"time",0.3,"delay",0.5,"easetype","spring"));
		iTween.MoveTo(Level_1.gameObject,iTween.Hash("x",Pos1_Level.x,"y",Pos1_Level.y,"z",Pos1_Level.z,"time",1.5,"delay",0.5));
		iTween.FadeTo(Level_1.gameObject,iTween.Hash("alpha",1,"time",1,"delay",0.5));
		// Levels 2 to 5 and 6 to 9 take 0.75 to 0.9 s, so each group of four arrives staggered.
		iTween.MoveTo(Level_2.gameObject,iTween.Hash("y",Pos2_Level.y,"time",0.75f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_3.gameObject,iTween.Hash("y",Pos3_Level.y,"time",0.8f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_4.gameObject,iTween.Hash("y",Pos4_Level.y,"time",0.85f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_5.gameObject,iTween.Hash("y",Pos5_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_6.gameObject,iTween.Hash("y",Pos6_Level.y,"time",0.75f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_7.gameObject,iTween.Hash("y",Pos7_Level.y,"time",0.8f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_8.gameObject,iTween.Hash("y",Pos8_Level.y,"time",0.85f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_9.gameObject,iTween.Hash("y",Pos9_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_10.gameObject,iTween.Hash("y",Pos10_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_11.gameObject,iTween.Hash("y",Pos11_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_12.gameObject,iTween.Hash("y",Pos12_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_13.gameObject,iTween.Hash("y",Pos13_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_14.gameObject,iTween.Hash("y",Pos14_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_15.gameObject,iTween.Hash("y",Pos15_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_16.gameObject,iTween.Hash("y",Pos16_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
		iTween.MoveTo(Level_17.gameObject,iTween.Hash("y",Pos17_Level.y,"time",0.9f,"delay",0,"easetype","spring"));
	}

	void LevelSelMove(){
		// One slot a swipe: a drag to the left (IsSelLevelMoveRight) brings the tile on the right to
		// the front, a drag to the right the tile on the left; 17 and 1 wrap round to each other.
		if(IsSelLevelMoveRight){
			currentIndex = currentIndex % 17 + 1;
		}
		else if(IsSelLevelMoveLeft){
			currentIndex = (currentIndex + 15) % 17 + 1;
		}
		else{
			return;
		}
		IsSelLevelMoveRight = false;
		IsSelLevelMoveLeft = false;
		sw = false;
		GUITexture[] levels = {Level_1,Level_2,Level_3,Level_4,Level_5,Level_6,Level_7,Level_8,Level_9,Level_10,Level_11,Level_12,Level_13,Level_14,Level_15,Level_16,Level_17};
		Vector3[] pos = {Pos1_Level,Pos2_Level,Pos3_Level,Pos4_Level,Pos5_Level,Pos6_Level,Pos7_Level,Pos8_Level,Pos9_Level,Pos10_Level,Pos11_Level,Pos12_Level,Pos13_Level,Pos14_Level,Pos15_Level,Pos16_Level,Pos17_Level};
		Vector3[] scale = {Scale1_Level,Scale2_Level,Scale3_Level,Scale4_Level,Scale5_Level,Scale6_Level,Scale7_Level,Scale8_Level,Scale9_Level,Scale10_Level,Scale11_Level,Scale12_Level,Scale13_Level,Scale14_Level,Scale15_Level,Scale16_Level,Scale17_Level};
		// The alpha Start gives the tile that starts in each slot, and full alpha at the front as
		// LevelMove gives Level_1.
		float[] alpha = {1,0.40f,0.30f,0.20f,0.10f,0.10f,0.10f,0.20f,0.30f,0.40f,0.40f,0.40f,0.40f,0.40f,0.40f,0.40f,0.40f};
		for(int k = 1; k <= 17; k++){
			// Slot of tile k, counted from 0 at the front.
			int s = (k - currentIndex + 17) % 17;
			iTween.MoveTo(levels[k-1].gameObject,iTween.Hash("x",pos[s].x,"y",pos[s].y,"z",pos[s].z,"time",0.5f));
			iTween.ScaleTo(levels[k-1].gameObject,iTween.Hash("x",scale[s].x,"y",scale[s].y,"z",scale[s].z,"time",0.5f));
			iTween.FadeTo(levels[k-1].gameObject,iTween.Hash("alpha",alpha[s],"time",0.5f));
		}
	}
}
