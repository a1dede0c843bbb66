// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: GUI and drawing. There is
// no renderer: the parts keep their values, GUI.Button answers to the pointer, and nothing is drawn.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D (int width, int height) {
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class GUIText : Behaviour
	{
		public Vector2 pixelOffset;
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Color color = new Color (1, 1, 1, 1);

		// Screen pixels from the bottom-left: the position is in viewport units, localScale is a
		// share of the screen around it, and pixelInset is added in pixels.
		public Rect GetScreenRect () {
			Vector3 position = transform.position, scale = transform.localScale;
			float width = scale.x * Screen.width, height = scale.y * Screen.height;
			return new Rect (position.x * Screen.width - width / 2 + pixelInset.x, position.y * Screen.height - height / 2 + pixelInset.y,
				width + pixelInset.width, height + pixelInset.height);
		}
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;

		// True in the frame the pointer is released inside position (GUI rects have a top-left origin).
		public static bool Button (Rect position, string text, GUIStyle style) {
			return Input.GetMouseButtonUp (0) && position.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static void DrawTexture (Rect position, Texture image) {
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot (float angle, Vector2 pivotPoint) {
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawSphere (Vector3 center, float radius) {
		}

		public static void DrawLine (Vector3 from, Vector3 to) {
		}
	}
}
