// Jobs 13 and 14 (submit a score, the Trails leaderboard) behind the iPhone flag, against the score-server stand-in.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The server field starts a new ScoreServer for each test, and xUnit calls Dispose once the test
/// is over.
/// </summary>
public class ScoresTests : Play, IDisposable {
	ScoreServer server = ScoreServer.Start ();

	public void Dispose () { server?.Dispose (); }

	// Another player's submission, as PostScore sends it.
	void Submitted (string serial, string name, int score, int time)
	{
		// The request posts another player's serial, URL-escaped name, score and time, and must
		// finish without an error.
		WWW post = new WWW ("http://scores.example/xml_dinosaursafari_submit_score.php?&serial=" + serial + "&name=" + WWW.EscapeURL (name) + "&score=" + score + "&time=" + time);
		Assert.True (post.isDone);
		Assert.Null (post.error);
	}

	void OpenTrails ()
	{
		IphoneMainMenu ();
		Touch (game.MenuTrailsImage);
		Frames (30);
		Key ("a");
		// The "a" key is pressed, then the loop waits up to sixty frames while the box is
		// shrinking or the wait sign shows, then fifteen frames more.
		for ( int i = 0; i < 60 && (game.TrailBoxShrink || game.TrailsPleaseWait.enabled); i++ ) Frames (1);
		Frames (15);
	}

	[Fact]
	public void TheTrailsShowSixRowsByTimeThenScrollAndSwitchToScores ()
	{
		// Player i scores i × 100 with a time of 1000 − 60i, so player 9 has the shortest time,
		// 460 seconds or 7 minutes 40, and the six rows run from player 9 down to player 4.
		for ( int i = 1; i <= 9; i++ ) Submitted ("P" + i, "Player " + i, i * 100, 1000 - i * 60);
		OpenTrails ();
		Assert.Equal ("Player 9", game.TrailsNameText[1].text);
		Assert.Equal ("7 Min's 40 Sec's", game.TrailsScoreText[1].text);
		Assert.Equal ("Player 4", game.TrailsNameText[6].text);
		Assert.True (game.TrailsNameText[6].enabled);
		Assert.Equal (0, game.TrailDataRank);
		Assert.Equal ("Player 9", PlayerPrefs.GetString ("TrailDataName1"));
		// A drag of four pixels moves TrailStNo to 2, and the list then starts with player 7.
		Drag (new Vector2 (240, 100), new Vector2 (240, 104));
		Assert.Equal (2, game.TrailStNo);
		Assert.Equal ("Player 7", game.TrailsNameText[1].text);
		Touch (game.TrailTabScoreObj);
		Assert.False (game.TrailTabDisplay);
		Assert.Equal ("Player 7", game.TrailsNameText[1].text);
		Assert.Equal ("700", game.TrailsScoreText[1].text);
	}

	// A hunt on the iPhone build that ends with the driver slashed, up to its submit question.
	void HuntToTheSubmitQuestion ()
	{
		IphoneMainMenu ();
		Touch (game.MenuSinglePlayImage);
		Frames (10);
		Touch (game.MenuTypeHuntImage);
		Frames (30);
		Assert.True (game.HuntTypeHunt && !game.MenuScreen);
		TRexAttack ();
		Frames (110);
		Touch (game.ReturnCurveImage);
		Assert.True (game.InSubmitScores && game.SubmitYesAreaGUI.enabled && game.SubmitNoAreaGUI.enabled);
	}

	[Fact]
	public void ASubmittedScoreReachesTheServerUnderTheTypedName ()
	{
		Submitted ("P1", "Ann", 500, 300);
		HuntToTheSubmitQuestion ();
		Touch (game.SubmitYesAreaGUI);
		Assert.True (game.InEnterName);
		Host.KeyboardText ("Rex Hunter the Brave", false);
		Frames (1);
		// The typed name is cut to its first sixteen characters, so "Rex Hunter the Brave" is kept
		// as "Rex Hunter the B".
		Assert.Equal ("Rex Hunter the B", game.theName);
		// Closing the keyboard with null text sends the entry, and three frames later the menu is
		// back.
		Host.KeyboardText (null, true);
		Frames (3);
		Assert.True (game.MenuScreen && !game.InEnterName);
		ScoreServer.Entry mine = server.Entries.Find (e => e.Serial == SystemInfo.deviceUniqueIdentifier);
		Assert.Equal ("Rex Hunter the B", mine.Name);
		Assert.Equal ((int)game.CoinValue, mine.Score);
		Assert.Equal (game.FinishTime, mine.Time);
		// The server holds two entries: the one posted at the start and this device's own.
		Assert.Equal (2, server.Entries.Count);
	}

	[Fact]
	public void WithNoServerTheSubmitSaysNoInternetAndReturnsToTheQuestion ()
	{
		// With the server disposed before the question, the submit gets no answer.
		server.Dispose ();
		HuntToTheSubmitQuestion ();
		Touch (game.SubmitYesAreaGUI);
		Assert.True (game.NoInternetFound && game.TrailNoInternetConnection.enabled && game.ReturnCurveImage.enabled);
		Touch (game.ReturnCurveImage);
		Assert.True (game.SubmitYesAreaGUI.enabled && !game.NoInternetFound);
	}

	[Fact]
	public void NoToTheSubmitQuestionGoesBackToTheMenu ()
	{
		HuntToTheSubmitQuestion ();
		Touch (game.SubmitNoAreaGUI);
		Assert.True (game.MenuScreen && !game.InSubmitScores);
		// Saying no sends nothing, so the server has no entries.
		Assert.Empty (server.Entries);
	}

	[Fact]
	public void WithNoServerTheTrailsAreUnableToRetrieve ()
	{
		server.Dispose ();
		OpenTrails ();
		Assert.True (game.NoInternetFound && game.TrailUnableRetrieve.enabled && game.TrailNoInternetConnection.enabled);
		Touch (game.ReturnCurveImage);
		Assert.False (game.NoInternetFound || game.TrailUnableRetrieve.enabled);
	}

	[Fact]
	public void TheGameReadsTheServersOwnAnswerTagByTag ()
	{
		Submitted ("P1", "Ann", 500, 300);
		WWW scores = new WWW ("http://scores.example/xml_dinosaursafari_highscore.php?serial=P1");
		game.TinyXmlReader (scores.text);
		game.idx = 0;
		// With idx reset to 0, Read("trails") steps through the tags until trails closes; with one
		// entry posted, each trailposition must read "1".
		Assert.True (game.Read ());
		while ( game.Read ("trails") ) if ( game.tagName == "trailposition" && game.isOpeningTag ) Assert.Equal ("1", game.content);
		Assert.Equal ("trails", game.tagName);
		Assert.False (game.isOpeningTag);
		while ( game.Read () && game.tagName != "scorename" ) { }
		Assert.Equal ("Ann", game.content);
	}
}
