using UnityEngine;

/// <summary>
/// The scenes as Unity would load them from the scene files: objects with the names the scripts look
/// up, their components and inspector values, laid out for a 1280 x 720 screen.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The x of each carousel slot, as TruckSelectionGUI's Pos1_Level to Pos17_Level give it.
	/// </summary>
	static readonly float[] slotX = { 0.392f, 0.570f, 0.695f, 0.785f, 0.840f, 0.390f, 0.390f, 0.390f, 0.390f,
		0.390f, 0.390f, 0.390f, 0.390f, -0.060f, 0.000f, 0.090f, 0.215f };

	/// <summary>
	/// The strip x of each page of the level grid, as Levels' levelPos1 to levelPos5 give it (the
	/// strip starts at 0).
	/// </summary>
	static readonly float[] pageX = { 0, -35.82f, -73.50154f, -111.0924f, -151.4047f };

	/// <summary>
	/// In build order, so LoadLevel(2) is Loading.
	/// </summary>
	public static void Register () {
		Host.Register ("Splash", SplashScene);
		Host.Register ("LevelSelect", LevelSelectScene);
		Host.Register ("Loading", LoadingScene);
		Host.Register ("Levels", LevelsScene);
		Host.Register ("Platformer", PlatformerScene);
		Host.Register ("Obstacles", ObstaclesScene);
	}

	static GameObject Make (string name, float x, float y, float z) {
		GameObject made = new GameObject (name);
		made.transform.position = new Vector3 (x, y, z);
		return made;
	}

	/// <summary>
	/// A GUITexture at a viewport position, sized by its pixelInset alone.
	/// </summary>
	static GUITexture Gui (string name, float x, float y, float width, float height) {
		GUITexture texture = Make (name, x, y, 0).AddComponent<GUITexture> ();
		texture.transform.localScale = new Vector3 (0, 0, 1);
		texture.pixelInset = new Rect (0, 0, width, height);
		return texture;
	}

	static void SplashScene () {
		BribeviaLoading loading = Make ("Wheel", 0, 0, 0).AddComponent<BribeviaLoading> ();
		loading.timuzlogo = Make ("Logo", 0, 3, 0);
		loading.timuzlogo.AddComponent<Renderer> ();
		loading.plystore = Make ("PlayStore", 0, -3, 0);
		loading.plystore.AddComponent<Renderer> ();
		loading.loadingTxt = Make ("LoadingText", 0, -1.5f, 0).AddComponent<TextMesh> ();
	}

	/// <summary>
	/// The tiles wait below the screen at their slot's x; LevelSelectionObj lies over the front slot.
	/// Home, bonuslvlsbtn and MGames wait off screen until they slide in.
	/// </summary>
	static void LevelSelectScene () {
		for (int i = 1; i <= 17; i++) {
			Gui ("Lock" + i, slotX[i - 1], 0.15f, 60, 60);
			Gui ("Level_" + i, slotX[i - 1], -0.5f, 250, 250);
		}
		Gui ("LevelSelectionObj", 0.392f, 0.15f, 250, 250);
		Gui ("MGames", 1.5f, 0.01f, 150, 60);
		Gui ("Home", -0.5f, 0.04f, 100, 80);
		Gui ("select level", 0.35f, 1.2f, 400, 80);
		Gui ("bonuslvlsbtn", -0.5f, 0.85f, 100, 80);
		Make ("TruckSelectionGUI", 0, 0, 0).AddComponent<TruckSelectionGUI> ().mgamess = Make ("mgamess", 5, 0, 0);
	}

	static void LoadingScene () {
		Make ("Loading", 0, 0, 0).AddComponent<Loading> ().wheelTexture = new Texture2D (64, 64);
		Make ("loadText", 0, 0, 0).AddComponent<GUIText> ();
		GameObject[] cards = new GameObject[5];
		for (int i = 0; i < cards.Length; i++) {
			cards[i] = Make ("Card" + (i + 1), 0, 0, 0);
			cards[i].SetActive (false);
		}
		Make ("Factspage", 0, 0, 0).AddComponent<Factspage> ().factsarr = cards;
		Make ("LevelName", 0, 2, 0).AddComponent<TextMesh> ().gameObject.AddComponent<LevelName> ();
	}

	/// <summary>
	/// Two tiles a page: the camera shows the left tile of the page at pixel x 400 and the right one
	/// at 880, on the middle row.
	/// </summary>
	static void LevelsScene () {
		Gui ("selectTitle", 0.3f, 0.85f, 400, 80);
		Gui ("Home", -0.5f, 0.05f, 100, 80);
		Gui ("shadow", 0.3f, 0.3f, 500, 300);
		Gui ("Mgames", 1.5f, 0.05f, 100, 80);
		GameObject view = Make ("Main Camera", 0, 23.14f, -10);
		view.tag = "MainCamera";
		view.AddComponent<Camera> ().orthographicSize = 10;
		GameObject strip = Make ("Levels", 0, 23.14f, 0);
		for (int i = 1; i <= 10; i++) {
			GameObject tile = Make ("Level" + i, 0, 0, 0);
			tile.transform.parent = strip.transform;
			tile.transform.localPosition = new Vector3 ((i % 2 == 1 ? -6.667f : 6.667f) - pageX[(i - 1) / 2], 0, 0);
			tile.transform.localScale = new Vector3 (8, 8, 1);
			tile.AddComponent<Renderer> ();
			tile.AddComponent<Collider> ();
		}
		Make ("LevelsGUI", 0, 0, 0).AddComponent<Levels> ();
	}

	/// <summary>
	/// The player runs into KillZone within two seconds; Box rests inside KillZone from the start.
	/// </summary>
	static void PlatformerScene () {
		GameObject player = Make ("Player", 0, 0, 0);
		player.tag = "Player";
		player.AddComponent<PlatformerCharacter2D> ();
		player.AddComponent<Platformer2DUserControl> ();
		player.AddComponent<Collider2D> ();
		GameObject killZone = Make ("KillZone", 20, 0, 0);
		killZone.transform.localScale = new Vector3 (4, 4, 1);
		killZone.AddComponent<Collider2D> ().isTrigger = true;
		killZone.AddComponent<Restarter> ();
		Make ("Box", 20, 0, 0).AddComponent<Collider2D> ();
	}

	/// <summary>
	/// The obstacle's leg from Waypoint1 to Waypoint2 runs through Circle.
	/// </summary>
	static void ObstaclesScene () {
		GameObject exit = Make ("TeleporterOut", -10, 5, 0);
		exit.transform.rotation = Quaternion.Euler (0, 0, 45);
		GameObject gate = Make ("Teleporter", -20, 0, 0);
		gate.transform.localScale = new Vector3 (4, 4, 4);
		gate.AddComponent<Collider> ().isTrigger = true;
		gate.AddComponent<Teleporter> ().Teleporter_Out = exit.transform;
		GameObject ball = Make ("Ball", -21, 0, 0);
		ball.tag = "Player";
		ball.AddComponent<Collider> ();
		Make ("Crate", -19, 0, 0).AddComponent<Collider> ();

		GameObject obstacle = Make ("Obstacle", 0, 0, 0);
		obstacle.AddComponent<Collider> ();
		wpobstacle mover = obstacle.AddComponent<wpobstacle> ();
		mover.waypoints = new[] { Make ("Waypoint1", 2, 0, 0).transform, Make ("Waypoint2", 8, 0, 0).transform, Make ("Waypoint3", 8, 4, 0).transform };
		mover.loop = true;
		GameObject circle = Make ("Circle", 5, 0, 0);
		circle.AddComponent<Collider> ();
		circlecomponent follower = circle.AddComponent<circlecomponent> ();
		follower.delay = 1;
		follower.targetObj = Make ("CircleTarget", 5, -6, 0).transform;

		Make ("RopeJar", 0, 10, 0).AddComponent<RopeJarAnimScript> ().axis = "z";
		RopeJarAnimScript slide = Make ("SlidingJar", 10, 10, 0).AddComponent<RopeJarAnimScript> ();
		slide.ismoveto = true;
		slide.moveaxis = "y";
		slide.movefrom = 8;
		slide.moveto = 12;
		slide.movetime = 1;
		bonuslvlbtnanim pulse = Make ("BonusButton", 0, -10, 0).AddComponent<bonuslvlbtnanim> ();
		pulse.bonuslvlbtn = pulse.gameObject;
	}
}
