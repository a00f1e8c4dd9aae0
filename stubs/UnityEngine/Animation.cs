// Stand-in for the Unity engine's legacy Animation, AnimationState, AnimationClip and WrapMode: timelines without art.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class Animation : Behaviour, IEnumerable {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip> ();

		// The default clip, played by Play().
		public AnimationClip clip { get; set; }

		// The state of that clip, made on first use from the added clip of that name, else a blank clip.
		public AnimationState this[string name] {
			get {
				if ( !states.TryGetValue (name, out AnimationState state) ) {
					if ( !clips.TryGetValue (name, out AnimationClip c) )
						c = clip != null && clip.name == name ? clip : new AnimationClip { name = name };
					states[name] = state = new AnimationState (name, c);
				}
				return state;
			}
		}

		public void AddClip (AnimationClip clip, string newName)
		{
			clips[newName] = clip;
			if ( states.TryGetValue (newName, out AnimationState state) ) state.clip = clip;
		}

		public bool isPlaying {
			get {
				foreach ( AnimationState s in states.Values ) if ( s.enabled ) return true;
				return false;
			}
		}

		public bool Play () { return clip != null && Play (clip.name); }

		// Plays that state from where it stands (a stopped state was rewound when it stopped), and stops the others.
		public bool Play (string name)
		{
			AnimationState state = this[name];
			foreach ( AnimationState other in states.Values ) if ( other != state ) other.Stop ();
			state.enabled = true;
			return true;
		}

		// No blending without art: as Play.
		public void CrossFade (string name) { Play (name); }

		// Stops and rewinds every state.
		public void Stop ()
		{
			foreach ( AnimationState s in states.Values ) s.Stop ();
		}

		// The states made so far.
		public IEnumerator GetEnumerator () { return new List<AnimationState> (states.Values).GetEnumerator (); }

		internal void Advance (float deltaTime)
		{
			foreach ( AnimationState s in states.Values ) if ( s.enabled ) s.Advance (deltaTime);
		}
	}

	public sealed class AnimationState {
		internal AnimationState (string name, AnimationClip clip)
		{
			this.name = name;
			this.clip = clip;
		}

		public string name { get; }

		public AnimationClip clip { get; internal set; }

		// Whether it is playing.
		public bool enabled { get; set; }

		public float time { get; set; }

		public float speed { get; set; } = 1;

		public WrapMode wrapMode { get; set; }

		public float length { get { return clip.length; } }

		internal void Stop ()
		{
			enabled = false;
			time = 0;
		}

		// Moves time by speed x deltaTime (an end reached within Time.Tolerance counts); Once (and Default) stops at an end, Loop and PingPong wrap, ClampForever holds.
		internal void Advance (float deltaTime)
		{
			time += speed * deltaTime;
			float end = length;
			if ( time >= 0 && time < (speed < 0 ? end : end - Time.Tolerance) ) return;
			if ( wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong ) time = end > 0 ? Mathf.Repeat (time, end) : 0;
			else if ( wrapMode == WrapMode.ClampForever ) time = Mathf.Clamp (time, 0, end);
			else Stop ();
		}
	}

	public sealed class AnimationClip {
		// The length of a clip with no art behind it.
		public const float BlankLength = 5f;

		public string name;

		public float length { get; set; } = BlankLength;
	}

	public enum WrapMode {
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}
}
