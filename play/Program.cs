// play: starts Dinosaur Safari as the engine would and reads input commands, one a line, from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Drives the game from a text script read from standard input. Main starts a ScoreServer only when
/// DINOSAUR_SCORES is unset, loads the scene, then passes each non-blank line not starting with #
/// to Run. Run turns the line into queued touches, keys, mouse moves or keyboard text and runs
/// frames so the game sees them. A failing command prints its word and message, and reading goes
/// on. Quit or end of input calls Host.Quit before the server is disposed.
/// </summary>
public static class Program {
	const string Help = "commands: touch NAME|X Y [taps] | hold NAME|X Y FRAMES | drag NAME|X Y NAME|X Y | key K | mouse DX DY [click] | frames N | type TEXT | done | place NAME X Y Z | screen | quit";

	public static void Main (string[] args)
	{
		ScoreServer server = Environment.GetEnvironmentVariable ("DINOSAUR_SCORES") == null ? ScoreServer.Start (0, "scores.txt") : null;
		Scene.Load ();
		Console.WriteLine ("Dinosaur Safari. " + Help);
		string line;
		while ( (line = Console.ReadLine ()) != null ) {
			string[] word = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if ( word.Length == 0 || word[0].StartsWith ("#") ) continue;
			// An exception is caught here and printed, so a bad line, such as a touch on an
			// unknown name, does not end the session.
			try {
				if ( word[0] == "quit" ) break;
				Run (word, line);
			}
			catch ( Exception e ) {
				Console.WriteLine (word[0] + ": " + e.Message);
			}
		}
		Host.Quit ();
		server?.Dispose ();
	}

	static void Run (string[] word, string line)
	{
		switch ( word[0] ) {
		case "touch":
			// Host.Touch queues input for the next frame, so each phase gets its own Scene.Frame.
			// The optional tap count is the word after the point's one or two words.
			Vector2 at = Point (word, 1, out int next);
			int taps = word.Length > next ? int.Parse (word[next]) : 1;
			Host.Touch (at, TouchPhase.Began, taps);
			Scene.Frame ();
			Host.Touch (at, TouchPhase.Ended, taps);
			Scene.Frame ();
			break;
		case "hold":
			Vector2 held = Point (word, 1, out int count);
			Host.Touch (held, TouchPhase.Began);
			Scene.Frame ();
			// Began and Ended take a frame each, so hold 10 20 3 runs Began, two Stationary and
			// Ended: four frames.
			for ( int i = int.Parse (word[count]); i > 1; i-- ) {
				Host.Touch (held, TouchPhase.Stationary);
				Scene.Frame ();
			}
			Host.Touch (held, TouchPhase.Ended);
			Scene.Frame ();
			break;
		case "drag":
			Vector2 from = Point (word, 1, out int rest), to = Point (word, rest, out _);
			Host.Touch (from, TouchPhase.Began);
			Scene.Frame ();
			// From 0 0 to 100 50, the five Moved steps fall at 20 10, 40 20, 60 30, 80 40 and 100
			// 50.
			for ( int step = 1; step <= 5; step++ ) {
				Host.Touch (from + (to - from) * (step / 5f), TouchPhase.Moved);
				Scene.Frame ();
			}
			Host.Touch (to, TouchPhase.Ended);
			Scene.Frame ();
			break;
		case "key":
			Host.Key (word[1]);
			Scene.Frame ();
			break;
		case "mouse":
			Host.Mouse (Vector2.zero, Number (word[1]), Number (word[2]), word.Length > 3);
			Scene.Frame ();
			break;
		case "frames":
			for ( int i = int.Parse (word[1]); i > 0; i-- ) Scene.Frame ();
			break;
		case "type":
			// Reads the raw line rather than the split words, so runs of spaces in the text
			// survive. The +5 skips "type" and one space.
			Host.KeyboardText (line.Substring (line.IndexOf ("type") + 5), false);
			Scene.Frame ();
			break;
		case "done":
			Host.KeyboardText (null, true);
			Scene.Frame ();
			break;
		case "place":
			Transform (word[1]).position = new Vector3 (Number (word[2]), Number (word[3]), Number (word[4]));
			break;
		case "screen":
			Screen ();
			break;
		default:
			Console.WriteLine (Help);
			break;
		}
	}

	static Transform Transform (string name)
	{
		object found = Scene.Find<object> (name);
		return found is GameObject go ? go.transform : ((Component)found).transform;
	}

	// A point: x y, or the middle of the named element as it stands now.
	static Vector2 Point (string[] word, int at, out int next)
	{
		// A number starts an x y pair taking two words; any other word is an element name taking
		// one.
		if ( float.TryParse (word[at], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) ) {
			next = at + 2;
			return new Vector2 (x, Number (word[at + 1]));
		}
		next = at + 1;
		return Scene.Middle (Scene.Find<GUITexture> (word[at]) ?? throw new ArgumentException ("no GUITexture " + word[at]));
	}

	static float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

	// The enabled GUI elements with their texts, then where the game stands.
	static void Screen ()
	{
		foreach ( GUIElement gui in Scene.Gui.Where (g => g.enabled && g.gameObject.active) ) {
			if ( gui is GUIText text ) Console.WriteLine ("  " + gui.name + ": \"" + text.text + "\"");
			else Console.WriteLine ("  [" + gui.name + "]");
		}
		DinosaurMainLoop game = Scene.Game;
		Console.WriteLine ("  -- menu " + game.MenuScreen + ", jeep time " + game.JeepTime.ToString ("f1") + ", trail time " + game.TrailTime + ", coins " + game.CoinValue.ToString ("f0")
			+ ", camera " + game.CameraTransform.eulerAngles + " fov " + game.OurCamera.fieldOfView.ToString ("f1") + ", opened " + string.Join (" ", Host.OpenedUrls));
	}
}
