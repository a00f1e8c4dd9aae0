// Stand-in for the Game Center plug-in's GameCenterBinding (iPhone sign-in, scores, achievements): no Game Center here;
// the player is signed in on request and whatever is reported is kept in lists that tests read.
using System.Collections.Generic;

public static class GameCenterBinding
{
	public class Report
	{
		public string Id;   // leaderboard category or achievement id
		public double Value; // score, or percent complete
		public override string ToString() { return Id + "=" + Value; }
	}

	// Host side (play, tests): settable and readable.
	public static bool GameCenterAvailable = true;
	public static bool PlayerAuthenticated;
	public static readonly List<Report> ReportedScores = new List<Report>();
	public static readonly List<Report> ReportedAchievements = new List<Report>();

	public static bool isGameCenterAvailable()
	{
		return GameCenterAvailable;
	}

	// Signs the player in at once; GameCenterManager.playerAuthenticated is raised on the next frame
	// (the game calls this in Awake and subscribes to the event later, in Start).
	public static void authenticateLocalPlayer()
	{
		if (!GameCenterAvailable)
			return;
		PlayerAuthenticated = true;
		GameCenterFrameQueue.Post(GameCenterManager.RaisePlayerAuthenticated);
	}

	public static bool isPlayerAuthenticated()
	{
		return PlayerAuthenticated;
	}

	// Nothing to load: there are no leaderboards behind the stand-in.
	public static void loadLeaderboardCategoryTitles()
	{
	}

	// Kept in ReportedScores; reportScoreFinished(category) follows on the next frame.
	public static void reportScore(long score, string leaderboardId)
	{
		lock (ReportedScores)
			ReportedScores.Add(new Report { Id = leaderboardId, Value = score });
		GameCenterFrameQueue.Post(() => GameCenterManager.RaiseReportScoreFinished(leaderboardId));
	}

	public static void reportAchievement(string achievementId, float percentComplete)
	{
		lock (ReportedAchievements)
			ReportedAchievements.Add(new Report { Id = achievementId, Value = percentComplete });
	}
}
