// Stand-in for the Dinosaur Safari score server behind http://scores.example/ (the game's server is not rebuilt):
// a small HTTP/1.1 server on loopback that keeps what xml_dinosaursafari_submit_score.php is sent and answers
// xml_dinosaursafari_highscore.php with the XML that DinosaurMainLoop.GetScores reads, computed from those scores.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

public sealed class ScoreServer : IDisposable {
	public const string HostName = "scores.example";
	public const int MaxRows = 100; // GetScores keeps rows 1..100

	public sealed class Entry {
		public string Serial;
		public string Name;
		public int Score;
		public int Time;
	}

	readonly TcpListener listener;
	readonly string file;
	readonly List<Entry> entries = new List<Entry>();
	bool stopped;

	public int Port { get; private set; }
	public string Address { get { return "http://127.0.0.1:" + Port + "/"; } }

	// Every submission so far, oldest first.
	public List<Entry> Entries { get { lock (entries) return entries.Select(e => new Entry { Serial = e.Serial, Name = e.Name, Score = e.Score, Time = e.Time }).ToList(); } }

	// Listens on 127.0.0.1:port (a free port when 0); keeps the scores in file too when one is given (loaded first);
	// maps scores.example to itself in WWW.HostMap.
	public static ScoreServer Start (int port = 0, string file = null) {
		var server = new ScoreServer(port, file);
		WWW.HostMap[HostName] = "127.0.0.1:" + server.Port;
		return server;
	}

	ScoreServer (int port, string file) {
		this.file = file;
		if (file != null && File.Exists(file)) {
			foreach (string line in File.ReadAllLines(file)) {
				string[] f = line.Split('\t');
				int score, time;
				if (f.Length == 4 && int.TryParse(f[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out score) && int.TryParse(f[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out time))
					entries.Add(new Entry { Serial = f[0], Score = score, Time = time, Name = f[3] });
			}
		}
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Port = ((IPEndPoint)listener.LocalEndpoint).Port;
		Task.Run(AcceptLoop);
	}

	public void Dispose () {
		lock (entries) {
			if (stopped) return;
			stopped = true;
		}
		listener.Stop();
		string mapped;
		if (WWW.HostMap.TryGetValue(HostName, out mapped) && mapped == "127.0.0.1:" + Port) WWW.HostMap.Remove(HostName);
	}

	async Task AcceptLoop () {
		while (true) {
			TcpClient client;
			try { client = await listener.AcceptTcpClientAsync().ConfigureAwait(false); }
			catch (Exception) { return; } // stopped
			_ = Task.Run(() => Serve(client));
		}
	}

	// One request a connection: the request line and headers (a GET has no body), then the answer, then close.
	async Task Serve (TcpClient client) {
		using (client) {
			try {
				NetworkStream stream = client.GetStream();
				var head = new StringBuilder();
				var buffer = new byte[4096];
				while (head.ToString().IndexOf("\r\n\r\n", StringComparison.Ordinal) < 0) {
					int n = await stream.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false);
					if (n == 0 || head.Length > 65536) return;
					head.Append(Encoding.ASCII.GetString(buffer, 0, n));
				}
				string[] request = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None)[0].Split(' ');
				int status;
				string type = "text/xml; charset=utf-8";
				string body;
				if (request.Length != 3 || !request[2].StartsWith("HTTP/1.")) {
					status = 400; body = "bad request"; type = "text/plain";
				}
				else if (request[0] != "GET" && request[0] != "HEAD") {
					status = 405; body = "only GET"; type = "text/plain";
				}
				else body = Answer(request[1], out status, ref type);
				byte[] content = Encoding.UTF8.GetBytes(body);
				string reply = "HTTP/1.1 " + status + " " + Reason(status) + "\r\nContent-Type: " + type + "\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
				byte[] header = Encoding.ASCII.GetBytes(reply);
				await stream.WriteAsync(header, 0, header.Length).ConfigureAwait(false);
				if (request[0] != "HEAD") await stream.WriteAsync(content, 0, content.Length).ConfigureAwait(false);
			}
			catch (Exception) { } // the client went away
		}
	}

	static string Reason (int status) {
		switch (status) {
			case 200: return "OK";
			case 400: return "Bad Request";
			case 404: return "Not Found";
			case 405: return "Method Not Allowed";
			default: return "Error";
		}
	}

	string Answer (string target, out int status, ref string type) {
		int q = target.IndexOf('?');
		string path = q < 0 ? target : target.Substring(0, q);
		Dictionary<string, string> query = Query(q < 0 ? "" : target.Substring(q + 1));
		status = 200;
		switch (path) {
			case "/":
			case "/index.html":
				type = "text/html; charset=utf-8";
				lock (entries) return "<html><body>Dinosaur Safari scores: " + entries.Count + " submitted.</body></html>\n";
			case "/xml_dinosaursafari_submit_score.php":
				return Submit(query, ref status, ref type);
			case "/xml_dinosaursafari_highscore.php":
				return Highscores(Field(query, "serial"));
			default:
				status = 404;
				type = "text/plain";
				return "not found: " + path;
		}
	}

	// PostScore sends NewaddScoreUrl + "&serial=" + deviceUniqueIdentifier + "&name=" + WWW.EscapeURL(theName)
	// + "&score=" + (int)CoinValue + "&time=" + FinishTime.
	string Submit (Dictionary<string, string> query, ref int status, ref string type) {
		string serial = Field(query, "serial");
		int score, time;
		if (serial.Length == 0 || !Number(query, "score", out score) || !Number(query, "time", out time)) {
			status = 400;
			type = "text/plain";
			return "wanted: serial, name, score and time (whole numbers)";
		}
		var entry = new Entry { Serial = serial, Name = Field(query, "name"), Score = score, Time = time };
		lock (entries) {
			entries.Add(entry);
			if (file != null) File.AppendAllText(file, entry.Serial + "\t" + entry.Score + "\t" + entry.Time + "\t" + entry.Name + "\n");
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<submit>\n<result>ok</result>\n<trailposition>" + Rank(ByTime(), serial)
				+ "</trailposition>\n<scoreposition>" + Rank(ByScore(), serial) + "</scoreposition>\n</submit>\n";
		}
	}

	// What GetScores reads with its TinyXmlReader (Read: every "<tag>" then the text up to the next "<", trimmed):
	// first pass trailposition (the asker's rank) and rows trailserial, trailname, trailtime (a row ends at trailtime);
	// second pass the same with scoreposition, scoreserial, scorename, scorescore. At most 100 rows of each, and the
	// position comes before the rows (the reader stops after row 100). The gun flags are worked out by the game.
	string Highscores (string serial) {
		lock (entries) {
			List<Entry> trails = ByTime();
			List<Entry> scores = ByScore();
			var xml = new StringBuilder();
			xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<highscores>\n<trails>\n");
			xml.Append("<trailposition>").Append(Rank(trails, serial)).Append("</trailposition>\n");
			foreach (Entry e in trails.Take(MaxRows))
				xml.Append("<trail><trailserial>").Append(e.Serial).Append("</trailserial><trailname>").Append(e.Name)
					.Append("</trailname><trailtime>").Append(e.Time.ToString(CultureInfo.InvariantCulture)).Append("</trailtime></trail>\n");
			xml.Append("</trails>\n<scores>\n");
			xml.Append("<scoreposition>").Append(Rank(scores, serial)).Append("</scoreposition>\n");
			foreach (Entry e in scores.Take(MaxRows))
				xml.Append("<score><scoreserial>").Append(e.Serial).Append("</scoreserial><scorename>").Append(e.Name)
					.Append("</scorename><scorescore>").Append(e.Score.ToString(CultureInfo.InvariantCulture)).Append("</scorescore></score>\n");
			xml.Append("</scores>\n</highscores>\n");
			return xml.ToString();
		}
	}

	// Trail times: fastest first; a time of 0 or less is no finished trail. Ties keep the order of submission.
	List<Entry> ByTime () {
		return entries.Where(e => e.Time > 0).OrderBy(e => e.Time).ToList();
	}

	// Scores: highest first. Ties keep the order of submission.
	List<Entry> ByScore () {
		return entries.OrderByDescending(e => e.Score).ToList();
	}

	// 1-based place of the serial's best row; 0 when it has none.
	static int Rank (List<Entry> ranked, string serial) {
		return ranked.FindIndex(e => e.Serial == serial) + 1;
	}

	static Dictionary<string, string> Query (string query) {
		var fields = new Dictionary<string, string>();
		foreach (string part in query.Split('&')) {
			if (part.Length == 0) continue;
			int eq = part.IndexOf('=');
			string key = WebUtility.UrlDecode(eq < 0 ? part : part.Substring(0, eq));
			fields[key] = WebUtility.UrlDecode(eq < 0 ? "" : part.Substring(eq + 1));
		}
		return fields;
	}

	// A text field as the XML can carry it to the game's reader: no "<" or ">" (they would cut the tag), no tabs or
	// line breaks (the file keeps one entry a line), trimmed (the reader trims).
	static string Field (Dictionary<string, string> query, string key) {
		string value;
		if (!query.TryGetValue(key, out value)) return "";
		var clean = new StringBuilder();
		foreach (char c in value) clean.Append(c == '<' || c == '>' ? ' ' : char.IsControl(c) ? ' ' : c);
		return clean.ToString().Trim();
	}

	static bool Number (Dictionary<string, string> query, string key, out int value) {
		return int.TryParse(Field(query, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
	}
}
