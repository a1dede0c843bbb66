using UnityEngine;

public class RopeJarAnimScript : MonoBehaviour 
{
	public float time = 1f;
	public string axis;
	public bool ismoveto;
	public string moveaxis;
	public float movefrom;
	public float moveto;
	public float movetime;

	void Start () 
	{
		if(!ismoveto)
		{
			// iTween finds the OnComplete handler by its string name, so renaming onComp1 to
			// onComp4 silently ends the loop. The swing alternates between -80 and 80 on the axis
			// key given in the Inspector.
			iTween.RotateTo(gameObject, iTween.Hash( axis, -80, "time", time, "easeType", "easeInOutQuad", "OnComplete", "onComp1"));
		}
		else
		{
			iTween.MoveTo(gameObject, iTween.Hash( moveaxis, movefrom, "time", movetime, "easeType", "easeInOutQuad", "OnComplete", "onComp3"));
		}
	}

	void onComp1()
	{
		iTween.RotateTo(gameObject, iTween.Hash( axis, 80, "time", time, "easeType", "easeInOutQuad", "OnComplete", "onComp2"));
	}
	
	void onComp2()
	{
		iTween.RotateTo(gameObject, iTween.Hash( axis, -80, "time", time, "easeType", "easeInOutQuad", "OnComplete", "onComp1"));
	}

	void onComp3()
	{
		// Start ends at movefrom, so this leg goes to moveto and onComp4 goes back to movefrom. Each
		// leg's OnComplete names the other leg, so the object keeps moving back and forth until the
		// tween is stopped.
		iTween.MoveTo(gameObject, iTween.Hash( moveaxis, moveto, "time", movetime, "easeType", "easeInOutQuad", "OnComplete", "onComp4"));
	}
	
	void onComp4()
	{
		iTween.MoveTo(gameObject, iTween.Hash( moveaxis, movefrom, "time", movetime, "easeType", "easeInOutQuad", "OnComplete", "onComp3"));
	}
}
