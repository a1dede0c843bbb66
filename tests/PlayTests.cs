/*
 * Drives the Platformer and Obstacles scenes with the same commands and checks running, crouching,
 * jumping, the kill zone, teleporter, waypoint obstacle, following circle, jars and pulsing button
 * by positions, angles and scales after set waits. WaypointsReached instead steps Host.Frame
 * itself and records the order in which the obstacle comes within one unit of each waypoint.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
	[Fact]
	public void PlayerRunsCrouchesSlowerAndJumpsOncePerPress () {
		Run ("Platformer", "hold RightArrow", "wait 0.5");
		float run = Position ("Player").x;
		Assert.True (run > 4);
		// The right arrow stays held while crouching, so the check is that the second half second
		// covers less than half the distance of the first.
		Do ("hold LeftControl", "wait 0.5", "let LeftControl", "let RightArrow");
		Assert.True (Position ("Player").x - run < run / 2);
		Do ("hold Space", "wait 0.3");
		Assert.True (Position ("Player").y > 0.5f);
		Do ("wait 1");
		Assert.Equal (0, Position ("Player").y);
		// After a 1.3 s hold the player is back at y 0, so holding alone does not jump again;
		// releasing Space and pressing it anew does.
		Do ("let Space", "wait 0.1", "hold Space", "wait 0.3", "let Space");
		Assert.True (Position ("Player").y > 0.5f);
	}

	[Fact]
	public void KillZoneReloadsForThePlayerOnly () {
		Run ("Platformer", "wait 0.5");
		GameObject player = Find ("Player");
		Do ("hold RightArrow");
		// A different Player object from Find marks a reload; the loop gives up after 180 frames.
		for (int frame = 0; frame < 180 && Find ("Player") == player; frame++) {
			Host.Frame ();
		}
		Do ("let RightArrow");
		Assert.NotSame (player, Find ("Player"));
		Assert.Equal ("Platformer", Application.loadedLevelName);
		Assert.Equal (new Vector3 (0, 0, 0), Position ("Player"));
	}

	[Fact]
	public void TeleporterMovesOnlyThePlayer () {
		Run ("Obstacles", "wait 0.02");
		Assert.Equal (Position ("TeleporterOut"), Position ("Ball"));
		Assert.Equal (45, Find ("Ball").transform.rotation.eulerAngles.z);
		Assert.Equal (new Vector3 (-19, 0, 0), Position ("Crate"));
	}

	static List<int> WaypointsReached (bool loop) {
		Host.Load ("Obstacles");
		Find ("Obstacle").GetComponent<wpobstacle> ().loop = loop;
		List<int> reached = new List<int> ();
		for (int frame = 0; frame < 60 * 16; frame++) {
			Host.Frame ();
			for (int waypoint = 1; waypoint <= 3; waypoint++) {
				// A waypoint is added only when it differs from the last one added, so lingering
				// near it counts once, while returning after another waypoint adds it again.
				if (Vector3.Distance (Position ("Obstacle"), Position ("Waypoint" + waypoint)) <= 1 && (reached.Count == 0 || reached[reached.Count - 1] != waypoint)) {
					reached.Add (waypoint);
				}
			}
		}
		return reached;
	}

	[Fact]
	public void ObstacleLoopsOverItsWaypointsOrStopsAtTheLast () {
		Assert.Equal (new[] { 1, 2, 3, 1 }, WaypointsReached (true).GetRange (0, 4));
		Assert.Equal (new[] { 1, 2, 3 }, WaypointsReached (false));
		// The second call leaves the non-looping scene loaded, so this is the obstacle that
		// stopped at its last waypoint.
		Vector3 stopped = Position ("Obstacle");
		Do ("wait 1");
		Assert.Equal (stopped, Position ("Obstacle"));
	}

	[Fact]
	public void CircleFollowsOnlyAfterContactAndDelay () {
		Run ("Obstacles", "wait 6.9");
		Assert.Equal (new Vector3 (5, 0, 0), Position ("Circle"));
		Do ("wait 1.1");
		Assert.True (Position ("Circle").y < -0.5f);
	}

	[Fact]
	public void RopeJarsSwingAndSlideBackAndForth () {
		Run ("Obstacles", "wait 1.02");
		Assert.Equal (-80, Find ("RopeJar").transform.rotation.eulerAngles.z, 2);
		Assert.Equal (8, Position ("SlidingJar").y, 2);
		Do ("wait 1");
		Assert.Equal (80, Find ("RopeJar").transform.rotation.eulerAngles.z, 2);
		Assert.Equal (12, Position ("SlidingJar").y, 2);
		Do ("wait 1");
		Assert.Equal (-80, Find ("RopeJar").transform.rotation.eulerAngles.z, 2);
		Assert.Equal (8, Position ("SlidingJar").y, 2);
	}

	[Fact]
	public void BonusButtonPulses () {
		Run ("Obstacles", "wait 0.52");
		// The scale reads 0.02, 0, 0.02 at half-second steps, so one pulse takes a second.
		Assert.Equal (0.02f, Find ("BonusButton").transform.localScale.x, 4);
		Do ("wait 0.5");
		Assert.Equal (0, Find ("BonusButton").transform.localScale.x, 4);
		Do ("wait 0.5");
		Assert.Equal (0.02f, Find ("BonusButton").transform.localScale.y, 4);
	}
}
