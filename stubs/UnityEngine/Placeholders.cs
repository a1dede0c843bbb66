// Placeholders for two parts of the Unity engine that the scripts import and call nothing in.

// Placeholder for Unity's UI package (UnityEngine.UI): one empty type, nothing in it is built.
namespace UnityEngine.UI
{
	public class Text
	{
	}
}

// Placeholder for the Unity Ads service (UnityEngine.Advertisements): the ads service is not rebuilt.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
