// Stand-in for the Game Center plug-in's GameCenterMultiplayerBinding (matchmaking and peer messages): two games on
// this machine are matched over loopback TCP, and each one's messages reach the other one's objects by SendMessage.
//
// Wire protocol, UTF-8 lines ending in \n. Whoever asks for a match first listens on Address:Port; the next one
// connects. Both sides send "HELLO <group> <attributes> <playerId>" (group and attributes as decimal numbers). They
// match when the groups (the hunt type) are equal and the attributes complement each other as Game Center's player
// attributes do (no bit in common, all 32 together: passenger 0xFFFF0000 with co-driver 0x0000FFFF); otherwise both
// hang up and the connecting side tries again a little later. Once matched: "MSG\t<object>\t<method>\t<value>" for
// each message (\ tab, newline, return escaped as \\ \t \n \r), "BYE" before hanging up.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

public static class GameCenterMultiplayerBinding
{
	// Host side (play, tests): where the two games meet, and this game's player id.
	public static string Address = "127.0.0.1";
	public static int Port = int.TryParse(Environment.GetEnvironmentVariable("DINOSAUR_GC_PORT"), out int port) ? port : 47321;
	public static string LocalPlayerId = "G:" + Environment.ProcessId;

	static readonly object gate = new object();
	static Match current; // the search, then the match; null when there is neither

	// Looks for a peer on a background thread; on a match, matchmakerFoundMatch(0) and playerConnected(peer id)
	// follow on the frame thread. The player counts are not needed: a match here is always two players.
	public static void showMatchmakerWithFilters(int minPlayers, int maxPlayers, uint playerGroup, uint playerAttributes)
	{
		Match m = new Match(playerGroup, playerAttributes, LocalPlayerId);
		lock (gate)
		{
			current?.Close();
			current = m;
		}
		m.Start();
	}

	// Host side: the player's Cancel in the matchmaker screen. Stops a search that has not found anyone yet;
	// matchmakerCancelled follows on the next frame.
	public static void CancelMatchmaker()
	{
		Match m;
		lock (gate)
		{
			m = current;
			if (m == null || m.Found)
				return;
			current = null;
		}
		m.Close();
		GameCenterFrameQueue.Post(GameCenterMultiplayerManager.RaiseMatchmakerCancelled);
	}

	public static string[] getAllConnectedPlayerIds()
	{
		Match m;
		lock (gate)
			m = current;
		return m != null && m.Connected ? new[] { m.PeerId } : new string[0];
	}

	// Without a match this does nothing. Every message is sent reliably (TCP).
	public static void sendMessageToAllPeers(string gameObjectName, string methodName, string param, bool reliable)
	{
		Match m;
		lock (gate)
			m = current;
		m?.Send("MSG\t" + Escape(gameObjectName) + "\t" + Escape(methodName) + "\t" + Escape(param));
	}

	// Ends the search or the match; the peer gets playerDisconnected.
	public static void disconnectFromMatch()
	{
		Match m;
		lock (gate)
		{
			m = current;
			current = null;
		}
		m?.Close();
	}

	static string Escape(string s)
	{
		return (s ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
	}

	static string Unescape(string s)
	{
		StringBuilder b = new StringBuilder();
		for (int i = 0; i < s.Length; i++)
		{
			char c = s[i];
			if (c == '\\' && i + 1 < s.Length)
			{
				c = s[++i];
				c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c;
			}
			b.Append(c);
		}
		return b.ToString();
	}

	// One search and, once found, its connection. The search and the reading run on a background thread;
	// whatever they find goes to the frame thread through GameCenterFrameQueue.
	sealed class Match
	{
		readonly uint group, attributes;
		readonly string playerId;
		readonly object sync = new object();
		bool closed; // closed by this side
		TcpListener listener;
		TcpClient client;
		StreamReader reader;
		StreamWriter writer;

		public volatile bool Found;     // the handshake matched
		public volatile bool Connected; // announced on the frame thread and not ended yet
		public string PeerId;

		public Match(uint group, uint attributes, string playerId)
		{
			this.group = group;
			this.attributes = attributes;
			this.playerId = playerId;
		}

		bool IsClosed
		{
			get { lock (sync) return closed; }
		}

		public void Start()
		{
			new Thread(Run) { IsBackground = true, Name = "Game Center match" }.Start();
		}

		void Run()
		{
			if (!Search())
				return;
			GameCenterFrameQueue.Post(() =>
			{
				if (IsClosed)
					return;
				Connected = true;
				GameCenterMultiplayerManager.RaiseMatchmakerFoundMatch(0);
				GameCenterMultiplayerManager.RaisePlayerConnected(PeerId);
			});
			try
			{
				string line;
				while ((line = reader.ReadLine()) != null && line != "BYE")
				{
					string[] f = line.Split('\t');
					if (f.Length == 4 && f[0] == "MSG")
						GameCenterFrameQueue.Post(() => Deliver(Unescape(f[1]), Unescape(f[2]), Unescape(f[3])));
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
			}
			client.Close();
			GameCenterFrameQueue.Post(() =>
			{
				if (IsClosed)
					return;
				Connected = false;
				GameCenterMultiplayerManager.RaisePlayerDisconnected(PeerId);
			});
		}

		void Deliver(string objectName, string methodName, string value)
		{
			if (IsClosed)
				return;
			GameObject target = GameObject.Find(objectName);
			if (target != null)
				target.SendMessage(methodName, value);
		}

		// Listens if the port is free, else connects; true once a peer matched (reader, writer, PeerId set).
		bool Search()
		{
			while (!IsClosed)
			{
				TcpListener l = new TcpListener(IPAddress.Parse(Address), Port);
				try
				{
					l.Start();
				}
				catch (SocketException)
				{
					l = null;
				}
				if (l != null)
				{
					lock (sync)
					{
						if (closed)
						{
							l.Stop();
							return false;
						}
						listener = l;
					}
					while (true)
					{
						TcpClient c;
						try
						{
							c = l.AcceptTcpClient();
						}
						catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
						{
							return false; // stopped by Close
						}
						if (Handshake(c))
						{
							l.Stop();
							return true;
						}
					}
				}
				TcpClient connector = new TcpClient();
				try
				{
					connector.Connect(Address, Port);
					if (Handshake(connector))
						return true;
				}
				catch (SocketException)
				{
					connector.Close(); // nobody listening any more: try to listen again
				}
				Thread.Sleep(250);
			}
			return false;
		}

		bool Handshake(TcpClient c)
		{
			lock (sync)
			{
				if (closed)
				{
					c.Close();
					return false;
				}
				client = c; // so that Close can break off a read
			}
			try
			{
				c.ReceiveTimeout = 5000;
				NetworkStream s = c.GetStream();
				StreamWriter w = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
				StreamReader r = new StreamReader(s, new UTF8Encoding(false));
				w.WriteLine("HELLO " + group + " " + attributes + " " + playerId);
				string[] hello = (r.ReadLine() ?? "").Split(' ');
				if (hello.Length == 4 && hello[0] == "HELLO"
					&& uint.TryParse(hello[1], out uint peerGroup) && uint.TryParse(hello[2], out uint peerAttributes)
					&& peerGroup == group && (peerAttributes & attributes) == 0 && (peerAttributes | attributes) == uint.MaxValue)
				{
					c.ReceiveTimeout = 0;
					lock (sync)
					{
						reader = r;
						writer = w;
						PeerId = hello[3];
						Found = true;
					}
					return true;
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
			{
			}
			c.Close();
			return false;
		}

		public void Send(string line)
		{
			lock (sync)
				if (!closed)
					Write(line);
		}

		void Write(string line) // holding sync
		{
			if (writer == null)
				return;
			try
			{
				writer.WriteLine(line);
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
			}
		}

		public void Close()
		{
			lock (sync)
			{
				if (closed)
					return;
				closed = true;
				Write("BYE");
				listener?.Stop();
				client?.Close();
			}
			Connected = false;
		}
	}
}
