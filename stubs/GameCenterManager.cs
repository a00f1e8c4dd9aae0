// Stand-in for the Game Center plug-in's GameCenterManager: the events of sign-in and score reports, raised on the
// game's frame thread. Also holds the queue through which all Game Center stand-ins hand work to that thread.
using System;
using System.Collections.Generic;

public static class GameCenterManager
{
	public static event Action playerAuthenticated;
#pragma warning disable CS0067 // declared for the game to subscribe to
	public static event Action<string> reportScoreFailed; // never raised: a report cannot fail here
#pragma warning restore CS0067
	public static event Action<string> reportScoreFinished;

	internal static void RaisePlayerAuthenticated()
	{
		playerAuthenticated?.Invoke();
	}

	internal static void RaiseReportScoreFinished(string category)
	{
		reportScoreFinished?.Invoke(category);
	}
}

// Work for the game's frame thread: posted from any thread, run in order at the start of the next
// UnityEngine.Host.Frame (Host.OnFrame; subscribed once, on first use).
static class GameCenterFrameQueue
{
	static readonly Queue<Action> queue = new Queue<Action>();
	static bool subscribed;

	public static void Post(Action work)
	{
		lock (queue)
		{
			queue.Enqueue(work);
			if (!subscribed)
			{
				subscribed = true;
				UnityEngine.Host.OnFrame += Drain;
			}
		}
	}

	static void Drain()
	{
		Action[] work;
		lock (queue)
		{
			work = queue.ToArray();
			queue.Clear();
		}
		foreach (Action w in work)
			w();
	}
}
