// Stand-in for the Unity engine's PlayerPrefs: ints, floats and strings kept in a text file (see Host.PlayerPrefsPath).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine {
	/// <summary>
	/// Unlike Unity's PlayerPrefs, this stub has no public Save, HasKey, DeleteKey or DeleteAll.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, object> values;
		static bool changed;
		static string path;

		// Setting it forgets what was loaded (unsaved changes too): the next access reads the new file.
		internal static string Path {
			get { return path ?? (path = Environment.GetEnvironmentVariable ("DINOSAUR_PREFS") ?? "playerprefs.txt"); }
			set {
				path = value;
				values = null;
				changed = false;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) { return Values.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }

		public static float GetFloat (string key, float defaultValue = 0) { return Values.TryGetValue (key, out object v) && v is float f ? f : defaultValue; }

		public static string GetString (string key, string defaultValue = "") { return Values.TryGetValue (key, out object v) && v is string s ? s : defaultValue; }

		public static void SetInt (string key, int value) { Set (key, value); }

		public static void SetFloat (string key, float value) { Set (key, value); }

		public static void SetString (string key, string value) { Set (key, value ?? ""); }

		static void Set (string key, object value)
		{
			if ( Values.TryGetValue (key, out object old) && old.Equals (value) ) return;
			Values[key] = value;
			changed = true;
		}

		// One line a key: type letter (i, f, s), tab, key, tab, value; backslash, tab and line breaks escaped.
		static Dictionary<string, object> Values {
			get {
				if ( values != null ) return values;
				values = new Dictionary<string, object> ();
				if ( !File.Exists (Path) ) return values;
				foreach ( string line in File.ReadAllLines (Path) ) {
					string[] parts = line.Split ('\t');
					if ( parts.Length != 3 ) continue;
					string key = Unescape (parts[1]), text = Unescape (parts[2]);
					if ( parts[0] == "i" && int.TryParse (text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ) values[key] = i;
					else if ( parts[0] == "f" && float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ) values[key] = f;
					else if ( parts[0] == "s" ) values[key] = text;
				}
				return values;
			}
		}

		/// <summary>
		/// Values reach the file only when this internal method is called after a change; Unity
		/// also writes on its own when the application quits.
		/// </summary>
		internal static void SaveIfChanged ()
		{
			if ( !changed ) return;
			StringBuilder file = new StringBuilder ();
			foreach ( KeyValuePair<string, object> kv in values ) {
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string text = kv.Value is float f ? f.ToString ("R", CultureInfo.InvariantCulture) : Convert.ToString (kv.Value, CultureInfo.InvariantCulture);
				file.Append (type).Append ('\t').Append (Escape (kv.Key)).Append ('\t').Append (Escape (text)).Append ('\n');
			}
			string dir = System.IO.Path.GetDirectoryName (System.IO.Path.GetFullPath (Path));
			Directory.CreateDirectory (dir);
			File.WriteAllText (Path, file.ToString ());
			changed = false;
		}

		static string Escape (string s) { return s.Replace ("\\", "\\\\").Replace ("\t", "\\t").Replace ("\n", "\\n").Replace ("\r", "\\r"); }

		static string Unescape (string s)
		{
			StringBuilder b = new StringBuilder ();
			for ( int i = 0; i < s.Length; i++ ) {
				if ( s[i] != '\\' || i + 1 == s.Length ) {
					b.Append (s[i]);
					continue;
				}
				char c = s[++i];
				b.Append (c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return b.ToString ();
		}
	}
}
