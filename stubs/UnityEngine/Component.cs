// Stand-in for the Unity engine's Component and Behaviour: parts attached to a GameObject.
namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Component GetComponent (string type) { return gameObject.GetComponent (type); }

		public void SendMessage (string methodName, object value = null) { gameObject.SendMessage (methodName, value); }

		/// <summary>
		/// Gives the class name without its namespace; Unity's ToString includes it, as in "Main
		/// Camera (UnityEngine.Camera)".
		/// </summary>
		public override string ToString () { return name + " (" + GetType ().Name + ")"; }
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}
}
