/*
 * Pulses a button object forever by alternating two half-second linear iTween scales, starting
 * with scaleOut from Start.
 */
using UnityEngine;

public class bonuslvlbtnanim : MonoBehaviour {


    public GameObject bonuslvlbtn;
	// Use this for initialization
	void Start () {
	scaleOut();
	}
	
	// Update is called once per frame
	void Update () {
	
	   
	}

    public void scaleIn()
    { 
        // Each method schedules the other before animating, so the cycle keeps repeating with no
        // Update logic.
        Invoke("scaleOut",0.5f);
        iTween.ScaleTo(bonuslvlbtn, iTween.Hash("x", 0, "y", 0, "time", 0.5f,
                                 "easetype", iTween.EaseType.linear));   
    }
   
    public void scaleOut()
    {
        Invoke("scaleIn", 0.5f);
        iTween.ScaleTo(bonuslvlbtn, iTween.Hash("x", 0.02f, "y", 0.02f, "time", 0.5f,
                                 "easetype", iTween.EaseType.linear));
    }

}
