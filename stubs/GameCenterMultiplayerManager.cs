// Stand-in for the Game Center plug-in's GameCenterMultiplayerManager: the events of matchmaking and of the match,
// raised on the game's frame thread (see GameCenterMultiplayerBinding).
using System;

public static class GameCenterMultiplayerManager
{
	public static event Action matchmakerCancelled;
	public static event Action<int> matchmakerFoundMatch;  // the number of players still expected (0: the match is full)
	public static event Action<string> playerConnected;    // the peer's player id
	public static event Action<string> playerDisconnected; // the peer's player id
#pragma warning disable CS0067 // declared for the game to subscribe to
	public static event Action friendRequestControllerFinished; // never raised: there is no friend request screen
#pragma warning restore CS0067

	internal static void RaiseMatchmakerCancelled()
	{
		matchmakerCancelled?.Invoke();
	}

	internal static void RaiseMatchmakerFoundMatch(int expectedPlayerCount)
	{
		matchmakerFoundMatch?.Invoke(expectedPlayerCount);
	}

	internal static void RaisePlayerConnected(string playerId)
	{
		playerConnected?.Invoke(playerId);
	}

	internal static void RaisePlayerDisconnected(string playerId)
	{
		playerDisconnected?.Invoke(playerId);
	}
}
