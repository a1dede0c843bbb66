/*
 * Checks the menu scenes (splash, level carousel, level grid and loading screen) by loading each
 * with Run, feeding it commands, and reading back texts, textures, positions, Levelcom.Levelinc
 * and the loaded level name. Each test starts from SceneTest's reset, so tests that expect a later
 * level to open unlock it first, and chained Do calls act on the scene as the earlier commands
 * left it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void SplashCyclesTheLoadingTextAndFadesItsPictures () {
		Run ("Splash", "wait 1.1");
		Assert.Equal ("Loading..", Find ("LoadingText").GetComponent<TextMesh> ().text);
		Assert.Equal (0, Find ("Logo").GetComponent<Renderer> ().material.color.a);
		// Each further half second moves the dots on: two at 1.1 s, three at 1.6 s, and back to
		// one at 2.1 s.
		Do ("wait 0.5");
		Assert.Equal ("Loading...", Find ("LoadingText").GetComponent<TextMesh> ().text);
		Do ("wait 0.5");
		Assert.Equal ("Loading.", Find ("LoadingText").GetComponent<TextMesh> ().text);
		Assert.Equal (0, Find ("PlayStore").GetComponent<Renderer> ().material.color.a);
		Do ("wait 2.5");
		Assert.Equal (1, Find ("Logo").GetComponent<Renderer> ().material.color.a);
		Assert.True (Find ("Wheel").transform.rotation.eulerAngles.z < 0);
	}

	[Fact]
	public void ButtonCalculationsKeepTheInsetSizeAtTheReferenceWidth () {
		guiControl.buttoncalculations (400, 50, 1280, 480);
		guiControl.buttoncalculations (200, 100, 1280, 480);
		// Only the second call's values are expected to remain, to three decimals: 1280 / 200 =
		// 6.4 for ydashval and 1280 / 100 = 12.8 for zval.
		Assert.Equal (200, 1280 / guiControl.ydashval, 3);
		Assert.Equal (100, 1280 / guiControl.zval, 3);
	}

	[Fact]
	public void CarouselTurnsAndLoadsTheFrontLevel () {
		Run ("LevelSelect", "unlock 2", "wait 2.2", "press 1100 200", "drag 800 200", "release", "wait 1");
		// A 300 pixel drag to the left and a second to settle bring Level_2 to x 0.392; the tap at
		// 600, 200 then loads the level in that slot, as it does for Level_1 in the next test.
		Assert.Equal (0.392f, Position ("Level_2").x);
		Assert.Equal (new Vector3 (0.215f, 0.15f, 5), Position ("Level_1"));
		Do ("press 600 200", "release");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (2, Levelcom.Levelinc);
	}

	[Fact]
	public void CarouselRefusesALockedLevel () {
		Run ("LevelSelect", "wait 2.2", "press 1100 200", "drag 800 200", "release", "wait 1", "press 600 200", "release");
		Assert.Equal ("LevelSelect", Application.loadedLevelName);
		Do ("press 800 200", "drag 1100 200", "release", "wait 1", "press 600 200", "release");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (1, Levelcom.Levelinc);
	}

	[Fact]
	public void CarouselWrapsFromTheFirstLevelToTheLast () {
		Run ("LevelSelect", "wait 2.2", "press 800 200", "drag 1100 200", "release", "wait 1");
		// Turning right from Level_1 wraps round: Level_17 takes the front slot and Level_1 moves
		// on to x 0.570.
		Assert.Equal (0.392f, Position ("Level_17").x);
		Assert.Equal (0.570f, Position ("Level_1").x);
	}

	[Theory]
	[InlineData ("LevelSelect", "press 60 60", "Menu")]
	[InlineData ("LevelSelect", "press 60 650", "selectbonuslevel")]
	[InlineData ("Levels", "press 450 60", "Menu")]
	[InlineData ("Levels", "press 400 360", "ballselction")]
	public void TapsLeaveForTheirScenes (string scene, string press, string loaded) {
		Run (scene, "wait 2.2", press, "release");
		Assert.Equal (loaded, Application.loadedLevelName);
	}

	[Fact]
	public void GridShowsProgressAndLoadsAnOpenTile () {
		Run ("Levels", "unlock 3", "wait 0.1");
		Assert.Equal ("unlock2", Find ("Level2").GetComponent<Renderer> ().material.mainTexture.name);
		Assert.Equal ("unlock3", Find ("Level3").GetComponent<Renderer> ().material.mainTexture.name);
		Assert.Equal ("lock", Find ("Level4").GetComponent<Renderer> ().material.mainTexture.name);
		Do ("press 880 360", "release");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (2, Levelcom.Levelinc);
	}

	[Fact]
	public void GridPagesAndRefusesALockedTile () {
		Run ("Levels", "unlock 3", "wait 0.1", "press 1150 180", "release", "wait 0.3");
		Assert.Equal (-35.82f, Position ("Levels").x);
		Do ("press 880 360", "release");
		Assert.Equal ("Levels", Application.loadedLevelName);
		Do ("press 130 180", "release", "wait 0.3");
		Assert.Equal (0.5f, Position ("Levels").x);
		// The same spot, 400, 360, opens ballselction on the first page but level 3 on the second.
		Do ("press 1150 180", "release", "wait 0.3", "press 400 360", "release");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (3, Levelcom.Levelinc);
	}

	[Fact]
	public void GridLastTileLoadsByBuildIndex () {
		Run ("Levels", "unlock 10", "wait 0.1");
		// Going by the tests above, each page holds two tiles, so after four turns the tile at
		// 880, 360 is level 10.
		for (int page = 1; page < 5; page++) {
			Do ("press 1150 180", "release", "wait 0.3");
		}
		Do ("press 880 360", "release");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (10, Levelcom.Levelinc);
	}

	[Fact]
	public void LoadingScreenShowsTheChosenLevelsCard () {
		Levelcom.Levelinc = 3;
		Run ("Loading", "wait 3");
		for (int card = 1; card <= 5; card++) {
			Assert.Equal (card == 3, Find ("Card" + card).activeInHierarchy);
		}
		Assert.Equal ("Loading", Find ("LevelName").GetComponent<TextMesh> ().text);
		// 1280 / 2.2 is about 581.8; Vector2 has no Equals of its own here, so x and y are
		// compared exactly, without Vector3's tolerance.
		Assert.Equal (new Vector2 (1280 / 2.2f, 128), Find ("loadText").GetComponent<GUIText> ().pixelOffset);
		// wheelPosition is private, so reflection reads it; Rect.center adds half the width, so
		// width 128 puts its left edge at 576.
		Rect wheel = (Rect) typeof (Loading).GetField ("wheelPosition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue (Find ("Loading").GetComponent<Loading> ());
		Assert.Equal (new Vector2 (640, 360), wheel.center);
		Assert.Equal (128, wheel.width);
	}

	[Fact]
	public void FactsPageTakesARandomCardAboveFiveAndNoneAtZero () {
		Levelcom.Levelinc = 7;
		Run ("Loading", "wait 0.1");
		// With Levelinc above five only the count is checked: exactly one of Card1 to Card4 is
		// shown, and Card5 never is.
		Assert.Equal (1, Enumerable.Range (1, 4).Count (card => Find ("Card" + card).activeInHierarchy));
		Assert.False (Find ("Card5").activeInHierarchy);
		Levelcom.Levelinc = 0;
		Run ("Loading", "wait 0.1");
		Assert.DoesNotContain (Enumerable.Range (1, 5), card => Find ("Card" + card).activeInHierarchy);
	}
}
