// Stand-in for the Unity engine's GameObject: a named, layered object of the scene holding components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public sealed class GameObject {
		readonly List<Component> components = new List<Component> ();
		bool isActive = true;

		public string name;
		public int layer;

		// Registers the object in the scene, with its Transform.
		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.Register (this);
		}

		public Transform transform { get; }

		// The old flag: setting it false stops the coroutines of the object's MonoBehaviours, as Unity does.
		public bool active {
			get { return isActive; }
			set {
				isActive = value;
				if ( !value ) Host.StopCoroutines (this);
			}
		}

		public void SetActive (bool value) { active = value; }

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Host.Register (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach ( Component c in components ) if ( c is T t ) return t;
			return null;
		}

		// The component whose class has that name.
		public Component GetComponent (string type)
		{
			foreach ( Component c in components ) if ( c.GetType ().Name == type ) return c;
			return null;
		}

		// Calls the public method of that name on every component that has one, with value when it takes a parameter.
		public void SendMessage (string methodName, object value = null)
		{
			bool received = false;
			foreach ( Component c in components.ToArray () ) {
				MethodInfo chosen = null;
				object[] args = null;
				foreach ( MethodInfo m in c.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance) ) {
					if ( m.Name != methodName ) continue;
					ParameterInfo[] ps = m.GetParameters ();
					if ( ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType (value)) ) {
						chosen = m;
						args = new object[] { value };
						break;
					}
					if ( ps.Length == 0 ) {
						chosen = m;
						args = new object[0];
					}
				}
				if ( chosen == null ) continue;
				chosen.Invoke (c, BindingFlags.DoNotWrapExceptions, null, args, null);
				received = true;
			}
			if ( !received ) Console.Error.WriteLine ("SendMessage " + methodName + " has no receiver on " + name + "!");
		}

		// An active object of that name.
		public static GameObject Find (string name)
		{
			foreach ( GameObject go in Host.Objects ) if ( go.active && go.name == name ) return go;
			return null;
		}

		public override string ToString () { return name + " (GameObject)"; }
	}
}
