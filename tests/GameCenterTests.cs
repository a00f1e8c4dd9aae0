// Jobs 15 and 16 (Game Center, multiplayer) behind the iPhone flag; the test plays the peer over the stand-in's
// loopback protocol, so that DinosaurGCRecieveObject and MPUpdate do the work on this side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so each test gets its own listener, port and handler
/// subscriptions, and Dispose undoes them.
/// </summary>
public class GameCenterTests : Play, IDisposable {
	/// <summary>
	/// Port 0 lets the system pick a free port, so tests never collide on a fixed one.
	/// </summary>
	readonly TcpListener peer = new TcpListener (IPAddress.Loopback, 0);
	TcpClient link;
	StreamWriter toGame;
	StreamReader fromGame;

	public GameCenterTests ()
	{
		peer.Start ();
		// Must be set before the game connects, which it does once a seat is touched in MatchAs.
		GameCenterMultiplayerBinding.Port = ((IPEndPoint)peer.LocalEndpoint).Port;
		// Start subscribes these on the iPhone build; the test begins behind that flag, after Start.
		GameCenterMultiplayerManager.matchmakerFoundMatch += game.matchmakerFoundMatch;
		GameCenterMultiplayerManager.playerDisconnected += game.playerDisconnected;
	}

	public void Dispose ()
	{
		// xUnit calls this after every test, failing ones too, so no match, link or listener
		// outlives its test.
		game.OnDisable ();
		GameCenterMultiplayerBinding.disconnectFromMatch ();
		link?.Close ();
		peer.Stop ();
	}

	/// <summary>
	/// One tab-separated line per message: MSG, the receiving object, the method, the value. The
	/// game's own messages come back in the same form.
	/// </summary>
	void Send (string method, string value) { toGame.WriteLine ("MSG\tDinosaurGCRecieveObject\t" + method + "\t" + value); }

	// Frames until what the peer sent has come through, as it does a frame after it arrives.
	bool Until (Func<bool> arrived)
	{
		// At most 200 tries of a 5 ms sleep and one frame, about 1 s of wall time and 200 frames.
		// The last check is returned so the caller's assert fails with the right line.
		for ( int i = 0; i < 200 && !arrived (); i++ ) {
			System.Threading.Thread.Sleep (5);
			Frames (1);
		}
		return arrived ();
	}

	// What the game sent: every line until it has been quiet for a while.
	List<string> Sent ()
	{
		List<string> lines = new List<string> ();
		// After 300 ms without data ReadLine throws an IOException, which ends the list. A null
		// line means the game closed the link. The timeout stays on the link for later reads.
		link.ReceiveTimeout = 300;
		try {
			string line;
			while ( (line = fromGame.ReadLine ()) != null ) lines.Add (line);
		}
		catch ( IOException ) { }
		return lines;
	}

	void AtSpawn (int spawn, Transform animal)
	{
		// Height is ignored; only the ground distance counts, and it must be under 0.5.
		Vector3 apart = animal.position - game.SpawnTransform[spawn].position;
		Assert.True (new Vector3 (apart.x, 0, apart.z).magnitude < 0.5f, animal.name + " stands " + apart + " from spawn " + spawn);
	}

	// The game asks for a match as this seat; the test answers as the other seat of the same hunt type.
	string MatchAs (GUITexture seat, uint peerAttributes)
	{
		IphoneMainMenu ();
		Assert.True (game.MenuMultiplayerImage.enabled);
		Touch (game.MenuMultiplayerImage);
		Frames (10);
		Touch (game.MenuTypeDriveImage);
		Frames (25);
		Touch (seat);
		Frames (2);
		Assert.True (game.MPConnectScreen);
		// 5,000,000 µs: waits up to 5 s for the game to connect.
		Assert.True (peer.Server.Poll (5000000, SelectMode.SelectRead));
		link = peer.AcceptTcpClient ();
		fromGame = new StreamReader (link.GetStream ());
		toGame = new StreamWriter (link.GetStream ()) { NewLine = "\n", AutoFlush = true };
		// The game speaks first; its HELLO is returned so the test can check which seat it
		// claimed.
		string hello = fromGame.ReadLine ();
		// The peer's attributes go in the third field; the match is only found once the game has
		// read this line.
		toGame.WriteLine ("HELLO 60 " + peerAttributes + " G:peer");
		Assert.True (Until (() => game.MPConnectionFind));
		return hello;
	}

	[Fact]
	public void SignedInAtAwakeTheMultiplayerButtonShowsAndTheTrailsEndIsReported ()
	{
		Assert.True (GameCenterBinding.isPlayerAuthenticated ());
		IphoneMainMenu ();
		Assert.True (game.MenuMultiplayerImage.enabled);
		Touch (game.MenuSinglePlayImage);
		Frames (10);
		Touch (game.MenuTypeHuntImage);
		Frames (30);
		TRexAttack ();
		// The reported value must be the trail's FinishTime exactly, under this leaderboard id.
		Assert.Contains (GameCenterBinding.ReportedScores, report => report.Id == "Dinosaur_Safari_Hunt_Time" && report.Value == game.FinishTime);
	}

	[Fact]
	public void WithoutGameCenterThereIsNoMultiplayerButton ()
	{
		// Restored in finally so that a failing assert does not leave Game Center off for the next
		// test.
		GameCenterBinding.GameCenterAvailable = false;
		try {
			IphoneMainMenu ();
			Assert.False (game.MenuMultiplayerImage.enabled);
			Assert.True (game.MenuSinglePlayImage.enabled);
		}
		finally {
			GameCenterBinding.GameCenterAvailable = true;
		}
	}

	[Fact]
	public void APassengerFollowsTheCoDriversJeepAndKillsUntilTheDropOut ()
	{
		string hello = MatchAs (game.MPPassengerImage, 65535);
		Assert.StartsWith ("HELLO 60 " + (uint)DinosaurPlayerAttributes.Passenger, hello);
		// Order matters: this message, then the spawn numbers, then AnimalSetupOver, which the
		// game answers with AnimalPassSetupOver.
		Send ("PassMessageRecieved", "1");
		// The co-driver's spawn numbers: the raptor pack's one for each raptor, then each dilophosaur's.
		for ( int i = 0; i < 3; i++ ) Send ("RaptorSpawnNo" + i, "7");
		Send ("DilophosaurusSpawnNo0", "9");
		Send ("DilophosaurusSpawnNo1", "11");
		Send ("AnimalSetupOver", "1");
		// Up to 400 frames, about 13 s at 1/30 s a frame, for the menu to close.
		for ( int i = 0; i < 400 && game.MenuScreen; i++ ) Frames (1);
		Assert.False (game.MenuScreen);
		for ( int i = 0; i < 3; i++ ) AtSpawn (7, game.Raptor[i]);
		AtSpawn (9, game.Dilophosaurus[0]);
		AtSpawn (11, game.Dilophosaurus[1]);
		Assert.True (game.MultiplayerGame && game.MPTypePassenger);
		// The passenger's camera rides the left seat; the co-driver's rides the right one.
		Assert.Same (game.SmoothTarget.LeftSeat, game.SmoothTarget.target);
		Assert.Contains ("MSG\tDinosaurGCRecieveObject\tAnimalPassSetupOver\t1", Sent ());

		Send ("JeepSpeed", "1");
		Send ("JeepPathTime", "50");
		Assert.True (Until (() => game.JeepSpeeding && game.JeepSpeedVal > 0));
		// The first raptor not yet dead; when 0 and 1 are both dead this is 2, unchecked.
		int raptor = game.RaptorDead[0] ? (game.RaptorDead[1] ? 2 : 1) : 0;
		Send ("RaptorDying" + raptor, "1");
		Assert.True (Until (() => game.RaptorDying[raptor]));
		// That raptor finishes dying on the tenth frame of the sync, the co-driver's kill: the sync goes on.
		while ( game.RaptorDying[raptor] ) {
			game.MPFrameDelay = 9;
			Frames (1);
		}
		float speed = game.JeepSpeedVal;
		// A path time far ahead of this jeep's must raise its speed above the one seen.
		Send ("JeepPathTime", "999");
		Assert.True (Until (() => game.JeepSpeedVal > speed));
		// Once raptor 0 has faded out, the co-driver's kills of the other animals 0 fade and come back too.
		game.RaptorRenderer[0].enabled = false;
		game.TriceratopsHitCount[0] = 2;
		game.TRexHitCount[0] = 4;
		Send ("PterdactylDying0", "1");
		Send ("TriceratopsDying0", "1");
		Send ("TRexDying0", "1");
		Assert.True (Until (() => game.PterdactylDead[0] && game.TriceratopsDead[0] && game.TRexDead[0]));
		// 110 frames at 1/30 s is about 3.7 s, enough for the fade out and back.
		Frames (110);
		Assert.False (game.PterdactylDead[0] || game.TriceratopsDead[0] || game.TRexDead[0]);
		Send ("DropOut", "1");
		Assert.True (Until (() => !game.MultiplayerGame && !game.MPTypePassenger));
	}

	[Fact]
	public void ACoDriverSetsUpTheAnimalsAndSendsItsJeepToThePassenger ()
	{
		string hello = MatchAs (game.MPCoDriverImage, (uint)DinosaurPlayerAttributes.Passenger);
		Assert.StartsWith ("HELLO 60 " + (uint)DinosaurPlayerAttributes.CoDriver, hello);
		Send ("PassReadyToRecieve", "1");
		Assert.True (Until (() => game.PassReadyToRecieve));
		Send ("AnimalPassSetupOver", "1");
		Assert.True (Until (() => !game.MenuScreen));
		Assert.True (game.MultiplayerGame && game.MPTypeCoDriver);
		Assert.Same (game.SmoothTarget.RightSeat, game.SmoothTarget.target);
		Frames (20);
		List<string> sent = Sent ();
		Assert.Contains ("MSG\tDinosaurGCRecieveObject\tPassMessageRecieved\t1", sent);
		Assert.Contains ("MSG\tDinosaurGCRecieveObject\tAnimalSetupOver\t1", sent);
		Assert.Contains (sent, line => line.StartsWith ("MSG\tDinosaurGCRecieveObject\tTRexSpawnNo0\t"));
		Assert.Contains (sent, line => line.StartsWith ("MSG\tDinosaurGCRecieveObject\tRaptorSpawnNo2\t"));
		Assert.Contains (sent, line => line.StartsWith ("MSG\tDinosaurGCRecieveObject\tJeepPathTime\t"));
	}

	[Fact]
	public void AGamePausedByTheSystemTellsItsPeerItDroppedOut ()
	{
		MatchAs (game.MPPassengerImage, 65535);
		// Pausing alone must send DropOut; nothing else is sent or touched first.
		Host.Pause ();
		Assert.Contains ("MSG\tDinosaurGCRecieveObject\tDropOut\t1", Sent ());
	}
}
