// Stand-in for the Unity engine's player loop: the scene's objects, Awake/Start/Update, coroutines, input and frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		// A coroutine: the nested routines it runs, innermost on top, and what it waits for.
		sealed class Routine {
			public MonoBehaviour owner;
			public readonly Stack<IEnumerator> stack = new Stack<IEnumerator> ();
			public readonly Coroutine handle = new Coroutine ();
			public object waitingFor;
			public int steppedInFrame;
		}

		static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Component> components = new List<Component> ();
		static readonly List<BoxCollider> colliders = new List<BoxCollider> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo> ();

		// Raised at the start of every frame, before input and Update (plug-in stand-ins deliver messages here).
		public static event Action OnFrame;

		// What Application.OpenURL was asked to open, oldest first.
		public static List<string> OpenedUrls { get; } = new List<string> ();

		// The file PlayerPrefs is kept in: DINOSAUR_PREFS, else playerprefs.txt in the current directory.
		public static string PlayerPrefsPath {
			get { return PlayerPrefs.Path; }
			set { PlayerPrefs.Path = value; }
		}

		internal static IEnumerable<GameObject> Objects { get { return objects; } }

		internal static void Register (GameObject gameObject) { objects.Add (gameObject); }

		internal static IEnumerable<BoxCollider> Colliders { get { return colliders; } }

		internal static void Register (Component component)
		{
			components.Add (component);
			if ( component is BoxCollider box ) colliders.Add (box);
		}

		// Forgets the scene, coroutines, input, the keyboard and opened addresses; rewinds Time. PlayerPrefs stay.
		public static void Reset ()
		{
			objects.Clear ();
			components.Clear ();
			colliders.Clear ();
			routines.Clear ();
			OpenedUrls.Clear ();
			Input.Reset ();
			iPhoneKeyboard.last = null;
			Time.Reset ();
		}

		public static void Awake () { CallAll ("Awake"); }

		public static void Start () { CallAll ("Start"); }

		public static void Quit ()
		{
			CallAll ("OnApplicationQuit");
			PlayerPrefs.SaveIfChanged ();
		}

		public static void Pause () { CallAll ("OnApplicationPause"); }

		// One frame of 1/30 s: OnFrame, input, Update, coroutines, animations and sounds, then input retires.
		public static void Frame ()
		{
			Time.frameCount++;
			Time.deltaTime = Time.FrameLength;
			Time.time += Time.deltaTime;
			OnFrame?.Invoke ();
			Input.BeginFrame ();
			foreach ( Component c in components.ToArray () )
				if ( c is MonoBehaviour mb && mb.enabled && mb.gameObject.active ) Call (mb, "Update");
			foreach ( Routine r in routines.ToArray () )
				if ( routines.Contains (r) && Ready (r) ) Step (r);
			foreach ( Component c in components.ToArray () ) {
				if ( !c.gameObject.active ) continue;
				if ( c is Animation animation && animation.enabled ) animation.Advance (Time.deltaTime);
				if ( c is AudioSource audio ) audio.Advance (Time.deltaTime);
			}
			Input.EndFrame ();
			PlayerPrefs.SaveIfChanged ();
		}

		// A touch for the next frame (several may be queued).
		public static void Touch (Vector2 position, TouchPhase phase, int tapCount = 1, int fingerId = 0)
		{
			Input.Queue (new Touch (position, phase, tapCount, fingerId));
		}

		// A key down for the next frame ("t", "1", "space", ...).
		public static void Key (string name) { Input.QueueKey (name); }

		// The mouse for the next frame: where it is, how far it moved, whether button 0 went down.
		public static void Mouse (Vector2 position, float axisX, float axisY, bool button) { Input.QueueMouse (position, axisX, axisY, button); }

		// Types into the keyboard the game opened last (null text keeps what is there); done closes it.
		public static void KeyboardText (string text, bool done)
		{
			if ( iPhoneKeyboard.last == null ) return;
			if ( text != null ) iPhoneKeyboard.last.text = text;
			iPhoneKeyboard.last.done = done;
			if ( done ) iPhoneKeyboard.last.active = false;
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Routine r = new Routine { owner = owner };
			r.stack.Push (routine);
			routines.Add (r);
			Step (r);
			return r.handle;
		}

		internal static void StopCoroutines (GameObject gameObject) { routines.RemoveAll (r => r.owner.gameObject == gameObject); }

		// null waits for the next frame's turn, WaitForEndOfFrame for this frame's, a WWW until it is done.
		static bool Ready (Routine r)
		{
			switch ( r.waitingFor ) {
			case WaitForEndOfFrame _: return true;
			case WWW www: return www.isDone;
			case Coroutine other: return other.isDone;
			default: return r.steppedInFrame != Time.frameCount;
			}
		}

		// Runs the innermost routine to its next yield; a yielded IEnumerator runs nested at once.
		static void Step (Routine r)
		{
			r.steppedInFrame = Time.frameCount;
			try {
				while ( r.stack.Count > 0 ) {
					IEnumerator top = r.stack.Peek ();
					if ( !top.MoveNext () ) {
						r.stack.Pop ();
						continue;
					}
					if ( top.Current is IEnumerator nested ) {
						r.stack.Push (nested);
						continue;
					}
					r.waitingFor = top.Current;
					return;
				}
			}
			catch {
				routines.Remove (r);
				throw;
			}
			routines.Remove (r);
			r.handle.isDone = true;
		}

		static void CallAll (string name)
		{
			foreach ( Component c in components.ToArray () ) if ( c is MonoBehaviour mb ) Call (mb, name);
		}

		// Calls the method declared on the behaviour's class (public or not); an IEnumerator result runs as a coroutine.
		static void Call (MonoBehaviour behaviour, string name)
		{
			MethodInfo m = Message (behaviour.GetType (), name);
			if ( m == null ) return;
			object[] args = m.GetParameters ().Length == 0 ? null : new object[] { true };
			object result = m.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
			if ( result is IEnumerator routine ) StartCoroutine (behaviour, routine);
		}

		static MethodInfo Message (Type type, string name)
		{
			if ( messages.TryGetValue ((type, name), out MethodInfo found) ) return found;
			const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			for ( Type t = type; found == null && t != typeof (MonoBehaviour); t = t.BaseType )
				found = t.GetMethod (name, flags, null, Type.EmptyTypes, null) ?? t.GetMethod (name, flags, null, new[] { typeof (bool) }, null);
			messages[(type, name)] = found;
			return found;
		}
	}
}
