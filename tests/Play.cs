// The game as play joins it, for the tests: a fresh scene and PlayerPrefs file each time, touches by element name.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Play {
	protected DinosaurMainLoop game;

	protected Play ()
	{
		// One fixed file serves every test, which is why the assembly runs tests one at a time.
		// Deleting it first means no score or setting carries over from the previous test.
		string prefs = Path.Combine (Path.GetTempPath (), "dinosaur-tests-prefs.txt");
		File.Delete (prefs);
		Host.PlayerPrefsPath = prefs;
		game = Scene.Load ();
	}

	protected void Frames (int count) { for ( ; count > 0; count-- ) Scene.Frame (); }

	protected void Touch (GUITexture element, int taps = 1)
	{
		Vector2 at = Scene.Middle (element);
		// Began and Ended go in separate frames so the game sees a press and then a release, not
		// both at once.
		Host.Touch (at, TouchPhase.Began, taps);
		Scene.Frame ();
		Host.Touch (at, TouchPhase.Ended, taps);
		Scene.Frame ();
	}

	protected void Key (string key)
	{
		Host.Key (key);
		Scene.Frame ();
	}

	// The free version's menu, then the trail of that hunt type; behind the gate when full is true.
	protected void StartTrail (GUITexture huntType, bool full = false)
	{
		if ( full ) game.AndroidFreeVersion = false;
		Key ("t");
		Frames (5);
		Touch (huntType);
		Frames (40);
	}

	// The iPhone build's title and main menu (tests begin behind the flag that Start sets).
	protected void IphoneMainMenu ()
	{
		game.AndroidVersion = false;
		Frames (2);
		Touch (game.TouchToStartImage);
		Frames (10);
	}

	protected void Drag (Vector2 from, Vector2 to)
	{
		Host.Touch (from, TouchPhase.Began);
		Scene.Frame ();
		Host.Touch (to, TouchPhase.Moved);
		Scene.Frame ();
		Host.Touch (to, TouchPhase.Ended);
		Scene.Frame ();
	}

	// A T-Rex walking, held at the jeep, attacks: the blood spreads and the trail ends.
	protected void TRexAttack ()
	{
		// The T-Rex is put back at the jeep every frame so it cannot wander off. The 600-frame cap
		// makes a stuck test fail instead of hang.
		for ( int i = 0; i < 600 && !game.BloodSlash; i++ ) {
			game.TRex[0].position = new Vector3 (0, 0, 1.5f);
			// A running T-Rex is left running; only an idle one is set walking.
			if ( !game.TRexRun[0] ) game.TRexWalk[0] = true;
			Scene.Frame ();
		}
		for ( int i = 0; i < 200 && !game.TrailEnded; i++ ) Scene.Frame ();
	}

	protected float JeepTime {
		get { return game.JeepAnimation[game.JeepAnimation.clip.name].time; }
		set { game.JeepAnimation[game.JeepAnimation.clip.name].time = value; }
	}
}
