/*
 * Works out button scale values from button size, page resolution and screen size, keeping each
 * step in static fields that later steps and other code read.
 */
using UnityEngine;

public class guiControl : MonoBehaviour 
{
	public static float zval;
	public static float xval;
	public static float xdashval;
	public static float ydashval;
	public static float buttonwidth;
	public static float buttonheight;
	public static float pageres;
	public static float minscreen;
	
	public static void xfun(float buttonwidth, float buttonheight)
	{
		xval = buttonwidth/buttonheight;
	}
	
	public static void xdashfun (float buttonwidth, float pageres, float minscreen)
	{
		xdashval = buttonwidth * minscreen/pageres;
	}

    public static void ydashfun(float minscreen,float xdashval)
    {
		ydashval = minscreen/xdashval;
	}

    public static void zfun()
    {
		zval = xval * ydashval;
	}

    /// <summary>
    /// Order matters, since ydashfun reads xdashval and zfun reads xval and ydashval; for example,
    /// 200, 100, 1000, 500 gives xval 2, xdashval 100, ydashval 5 and zval 10.
    /// </summary>
    public static void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen)
    {
		xfun(buttonwidth, buttonheight);
		xdashfun(buttonwidth, pageres, minscreen);
		ydashfun(minscreen, xdashval);
		zfun();
	}
	
	void Start () 
	{
	
	}
	void Update () 
	{
	
	}
}
