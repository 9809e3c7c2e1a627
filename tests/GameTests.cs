/*
 * Drives the scene through Game.Frame and checks lean, road scroll, palm spawning and motion, the
 * speed text, the crash and the restart. The constructor sets PlayerState.Alive back to 1 and
 * calls Load, which replaces GameObject.scene, so each test starts from a fresh scene even though
 * the state is static. Kill and Crash end a run two ways: directly, or by placing a palm at the
 * bike.
 */
using UnityEngine;
using Xunit;
using static Game;
using static Xunit.Assert;

public class GameTests
{
	public GameTests ()
	{
		PlayerState.Alive = 1;
		Load ();
	}

	static Transform SpawnPalm ()
	{
		while (Palms ().Count == 0) {
			Frame (0, false);
		}
		return Palms ()[0].transform;
	}

	static void Crash ()
	{
		// (0, -6, 0) lies inside the hit box that Frame checks, so the next frame crashes the
		// bike.
		SpawnPalm ().position = new (0, -6, 0);
		Frame (0, false);
	}

	static void Kill () => ((PlayerState)Bike.GetComponent (typeof(PlayerState))).Kill ();

	[Fact]
	public void SteeringSetsTheLean ()
	{
		Frame (1, false);
		Equal (-5, Bike.transform.rotation.eulerAngles.z);
		Frame (-1, false);
		Equal (5, Bike.transform.rotation.eulerAngles.z);
	}

	[Fact]
	public void RoadScrollsUntilTheCrash ()
	{
		Frame (1, false);
		Vector2 offset = Road.material.offset;
		Equal (new Vector2 (-1 / 600f, -0.025f), offset);
		Kill ();
		Frame (1, false);
		Equal (offset, Road.material.offset);
	}

	[Fact]
	public void PalmsMoveUntilTheCrash ()
	{
		Transform palm = SpawnPalm ();
		Vector3 moved = new (palm.position.x - 0.2f, -6, 13);
		Frame (1, false);
		Kill ();
		Frame (1, false);
		Equal (moved, palm.position);
	}

	[Fact]
	public void PalmsComeEverFaster ()
	{
		Vector3 spawned = SpawnPalm ().position;
		// About thirty 0.1 s frames pass before the first palm.
		InRange (Time.timeSinceLevelLoad, 3, 3.15f);
		InRange (spawned.x, -9, 8);
		Equal (-6, spawned.y);
		Equal (13.5f, spawned.z);
		PalmCreator creator = (PalmCreator)Road.GetComponent (typeof(PalmCreator));
		Equal (3 * 0.95f, creator.PalmTime);
		creator.PalmTime = 0.2f;
		for (int i = 0; i < 6; i++) {
			Frame (0, false);
		}
		Equal (3, Palms ().Count);
		Equal (0.2f, creator.PalmTime);
	}

	[Fact]
	public void SpeedShowsWhileAlive ()
	{
		for (int i = 0; i < 40; i++) {
			Frame (0, false);
			Matches ("^(448|449|450|451)KM/H$", Speed.text);
		}
		Kill ();
		Frame (0, false);
		Empty (Speed.text);
	}

	[Fact]
	public void PalmAtTheBikeCrashesItOnce ()
	{
		Crash ();
		Equal (0, PlayerState.Alive);
		False (((AudioSource)Bike.GetComponent (typeof(AudioSource))).isPlaying);
		True (Blackout.enabled);
		Equal ("3kilometers driven. Press CTRL to restart.", Message.text);
		// The palm no longer moves after the crash, so it still touches the bike; the next frame
		// must not write the message again.
		Message.text = "";
		Frame (0, false);
		Empty (Message.text);
	}

	[Fact]
	public void ControlRestartsOnlyAfterACrash ()
	{
		Frame (0, true);
		Equal (0.1f, Time.timeSinceLevelLoad);
		Crash ();
		Frame (0, true);
		Equal (1, PlayerState.Alive);
		Empty (Palms ());
		False (Blackout.enabled);
		Empty (Message.text);
	}
}
