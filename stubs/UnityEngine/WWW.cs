// Stand-in for the Unity engine's WWW: a real HTTP GET (HttpClient), done in the background; isDone once it has ended.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class WWW {
		// Host name -> "address:port" on this machine (e.g. "scores.example" -> "127.0.0.1:5123"). Filled from the
		// env var DINOSAUR_SCORES (the address of the score server behind scores.example); play, tests and
		// ScoreServer.Start set it too. A host that is neither here nor a loopback name fails at once, with no network call.
		public static readonly IDictionary<string, string> HostMap = NewHostMap();
		// How long a read of isDone waits for a request still in flight, so that a frame finds a loopback answer ended;
		// 0: plain polling, as the engine does.
		public static int WaitMilliseconds = 10000;

		static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { UseProxy = false, AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(10) };

		readonly Task request;
		volatile bool done;
		string body;
		string failure;

		public WWW (string url) {
			string target;
			string hostHeader;
			string fault = Route(url, out target, out hostHeader);
			if (fault != null) {
				Finish("", fault);
				return;
			}
			request = Get(target, hostHeader);
		}

		public string text { get { return isDone ? body : ""; } }
		public string error { get { return isDone ? failure : null; } }
		public bool isDone {
			get {
				if (!done && request != null && WaitMilliseconds > 0) {
					try { request.Wait(WaitMilliseconds); } catch (AggregateException) { }
				}
				return done;
			}
		}

		public static string EscapeURL (string s) {
			return WebUtility.UrlEncode(s);
		}

		static IDictionary<string, string> NewHostMap () {
			var map = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string scores = Environment.GetEnvironmentVariable("DINOSAUR_SCORES");
			if (!string.IsNullOrWhiteSpace(scores)) map["scores.example"] = scores.Trim();
			return map;
		}

		// Where the request goes: the mapped address for a host in HostMap, the address itself for a loopback one;
		// anything else is an error (returned), since nothing outside this machine is asked.
		static string Route (string url, out string target, out string hostHeader) {
			target = null;
			hostHeader = null;
			Uri uri;
			if (url == null || !Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
				return "Malformed URL: " + url;
			string mapped;
			if (HostMap.TryGetValue(uri.Host, out mapped) && !string.IsNullOrWhiteSpace(mapped)) {
				mapped = mapped.Trim();
				if (mapped.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) mapped = mapped.Substring(7);
				mapped = mapped.TrimEnd('/');
				Uri to;
				if (!Uri.TryCreate(uri.Scheme + "://" + mapped + uri.PathAndQuery, UriKind.Absolute, out to))
					return "Malformed address for " + uri.Host + ": " + mapped;
				target = to.AbsoluteUri;
				hostHeader = uri.IsDefaultPort ? uri.Host : uri.Authority;
				return null;
			}
			if (uri.IsLoopback) {
				target = uri.AbsoluteUri;
				return null;
			}
			return "Could not resolve host: " + uri.Host;
		}

		async Task Get (string target, string hostHeader) {
			try {
				using (var message = new HttpRequestMessage(HttpMethod.Get, target)) {
					if (hostHeader != null) message.Headers.Host = hostHeader;
					using (var response = await client.SendAsync(message).ConfigureAwait(false)) {
						string content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
						if (response.IsSuccessStatusCode) Finish(content, null);
						else Finish("", (int)response.StatusCode + " " + response.ReasonPhrase);
					}
				}
			}
			catch (TaskCanceledException) {
				Finish("", "Operation timed out");
			}
			catch (HttpRequestException e) {
				Finish("", "Couldn't connect to host: " + (e.InnerException != null ? e.InnerException.Message : e.Message));
			}
			catch (Exception e) {
				Finish("", e.Message);
			}
		}

		void Finish (string text, string error) {
			body = text;
			failure = error;
			done = true;
		}
	}
}
