// The game as play joins it, for the tests: a fresh scene and PlayerPrefs file each time, touches by element name.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Play {
	protected readonly DinosaurMainLoop game;

	protected Play ()
	{
		Host.PlayerPrefsPath = Path.Combine (Path.GetTempPath (), "dinosaur-tests-" + System.Guid.NewGuid () + ".txt");
		game = Scene.Load ();
	}

	protected void Frames (int count) { for ( ; count > 0; count-- ) Scene.Frame (); }

	protected static Vector2 Middle (GUITexture element)
	{
		Rect inset = element.pixelInset;
		return new Vector2 (inset.x + inset.width / 2, inset.y + inset.height / 2);
	}

	protected void Touch (GUITexture element, int taps = 1)
	{
		Vector2 at = Middle (element);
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

	protected float JeepTime {
		get { return game.JeepAnimation[game.JeepAnimation.clip.name].time; }
		set { game.JeepAnimation[game.JeepAnimation.clip.name].time = value; }
	}
}
