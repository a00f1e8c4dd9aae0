// The scene a Unity scene would give the scripts, made of blank placeholders (engine scenes are not written).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scene {
	// Start turns the game's masks about: the bullet hits all but layer 17, an animal's own rays all but the animals' 18.
	public const int DinosaurLayer = 18;
	static readonly string[] animals = { "TRex", "Raptor", "Triceratops", "Pterdactyl", "Dilophosaurus", "Parasaurolohus" };
	static readonly Dictionary<string, object> placed = new Dictionary<string, object> ();
	static readonly List<(Transform child, Transform parent)> attached = new List<(Transform, Transform)> ();
	public static readonly List<GUIElement> Gui = new List<GUIElement> ();

	public static DinosaurMainLoop Game { get; private set; }

	// Makes the scene, then Awake and Start as the engine does when it loads it.
	public static DinosaurMainLoop Load ()
	{
		// All of this is static; uncleared, a second Load would share placeholders left by the
		// last.
		Host.Reset ();
		placed.Clear ();
		attached.Clear ();
		Gui.Clear ();
		Game = new GameObject ("DinosaurMainLoop").AddComponent<DinosaurMainLoop> ();
		GameObject reciever = new GameObject ("DinosaurGCRecieveObject"), connect = new GameObject ("DinosaurGCConnect");
		// Registered before Fill, so fields of this name get this object, not a blank.
		placed["GameRecieveObj"] = reciever;
		// One object serves both names.
		placed["GameConnectObj"] = placed["MPConnectObj"] = connect;
		Fill (Game);
		Fill (reciever.AddComponent<DinosaurGCRecieveObject> ());
		Fill (connect.AddComponent<DinosaurGCConnect> ());
		// Layout needs Fill's placeholders, and Awake and Start then see its positions.
		Layout ();
		Host.Awake ();
		Host.Start ();
		return Game;
	}

	// One frame; the colliders ride on their animals, as children do in the scene.
	public static void Frame ()
	{
		Host.Frame ();
		// After the frame, so colliders stand where their animals ended it.
		foreach ( (Transform child, Transform parent) in attached ) child.position = parent.position;
	}

	public static T Find<T> (string name) where T : class { return placed.TryGetValue (name, out object found) ? found as T : null; }

	// The middle of a GUITexture on the screen, as it stands now: its inset from its anchor.
	public static Vector2 Middle (GUITexture texture)
	{
		Rect inset = texture.pixelInset;
		// E.g. x anchor 0.5 on 480 pixels, inset x 10, width 18: 240 + 10 + 9 = 259.
		return new Vector2 (texture.transform.position.x * Screen.width + inset.x + inset.width / 2, texture.transform.position.y * Screen.height + inset.y + inset.height / 2);
	}

	// Every public engine field gets a placeholder named after it; a field of that name seen before gets the same one.
	static void Fill (object owner)
	{
		foreach ( FieldInfo field in owner.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance) ) {
			Type type = field.FieldType, element = type.IsArray ? type.GetElementType () : type;
			if ( !IsSceneType (element) ) continue;
			// A same-named entry of another type is not shared; this field's own placeholder takes
			// the name over.
			if ( placed.TryGetValue (field.Name, out object shared) && type.IsInstanceOfType (shared) ) {
				field.SetValue (owner, shared);
				continue;
			}
			object value;
			if ( type.IsArray ) {
				Array declared = (Array)field.GetValue (owner);
				// At least 64 entries, except GUI element arrays, which keep their declared length
				// (none if null).
				int length = Math.Max (declared == null ? 0 : declared.Length, typeof (GUIElement).IsAssignableFrom (element) ? 0 : 64);
				Array array = Array.CreateInstance (element, length);
				for ( int i = 0; i < length; i++ ) {
					array.SetValue (Make (element, field.Name + "[" + i + "]", owner), i);
					placed[field.Name + "[" + i + "]"] = array.GetValue (i);
				}
				value = array;
			}
			else value = Make (element, field.Name, owner);
			placed[field.Name] = value;
			field.SetValue (owner, value);
		}
	}

	static bool IsSceneType (Type type)
	{
		return type == typeof (GameObject) || type == typeof (Material) || type == typeof (Mesh) || type == typeof (Font) || typeof (Component).IsAssignableFrom (type);
	}

	static object Make (Type type, string name, object owner)
	{
		if ( type == typeof (GameObject) ) return new GameObject (name);
		if ( !typeof (Component).IsAssignableFrom (type) ) return Activator.CreateInstance (type);
		GameObject go = new GameObject (name);
		if ( type == typeof (Transform) ) return go.transform;
		Component component = (Component)typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (go, null);
		if ( component is GUIElement gui ) {
			gui.enabled = false;
			Gui.Add (gui);
		}
		if ( component is GUIText text ) {
			text.font = new Font ();
			if ( owner is DinosaurGCRecieveObject ) text.text = "0";
		}
		if ( component is Animation animation ) {
			bool path = name.StartsWith ("JeepAnimation") || name.StartsWith ("ParasaurolohusPathAni");
			// Clips of fields starting JeepAnimation or ParasaurolohusPathAni are named Path with
			// length 1000.
			animation.clip = new AnimationClip { name = path ? "Path" : name, length = path ? 1000 : AnimationClip.BlankLength };
			animation.AddClip (animation.clip, animation.clip.name);
		}
		if ( component is MonoBehaviour behaviour ) Fill (behaviour);
		return component;
	}

	// Where the scene puts things: each GUITexture its own small rectangle, the ground, the spawn points around
	// the jeep, colliders on what the bullet can hit.
	static void Layout ()
	{
		int cell = 0;
		foreach ( GUIElement gui in Gui ) {
			if ( !(gui is GUITexture texture) ) continue;
			// 24 columns 20 pixels apart; cell 25 sits at (20, 32); cell 480 falls on cell 0.
			texture.pixelInset = new Rect (cell % 24 * 20, (cell / 24 + cell % 24) % 20 * 16, 18, 14);
			cell++;
		}
		GameObject ground = new GameObject ("Ground");
		BoxCollider groundBox = ground.AddComponent<BoxCollider> ();
		groundBox.center = new Vector3 (0, -0.5f, 0);
		groundBox.size = new Vector3 (4000, 1, 4000);
		for ( int i = 0; i < Game.SpawnTransform.Length; i++ )
			Game.SpawnTransform[i].position = Quaternion.Euler (0, i * 360f / Game.SpawnTransform.Length, 0) * new Vector3 (0, 0, 80);
		foreach ( string animal in animals ) {
			Transform[] bodies = Find<Transform[]> (animal), colliders = Find<Transform[]> (animal + "ColTrans");
			GameObject[] colObjs = Find<GameObject[]> (animal + "ColObj");
			// Only up to the shorter of bodies and colObjs.
			for ( int i = 0; i < bodies.Length && i < colObjs.Length; i++ ) {
				colliders[i] = Collider (colObjs[i]);
				colObjs[i].layer = DinosaurLayer;
				attached.Add ((colliders[i], bodies[i]));
			}
		}
		Game.ParachuteColTransform = Collider (Game.ParachuteColObj);
		attached.Add ((Game.ParachuteColTransform, Game.ParachuteTransform));
		Game.JeepGlassTransform = Collider (Game.JeepGlassColObj);
		Game.JeepGlassTransform.position = new Vector3 (0, -1000, 0);
		Collider (Game.BloodSplashTransform.gameObject).position = new Vector3 (0, -2000, 0);
		// A disabled panel, so SkillShots.HitTest reports no hit until it is enabled.
		Game.SkillShotsTransform.gameObject.AddComponent<GUITexture> ().enabled = false;
		Game.SkillShotsTransform.gameObject.AddComponent<SkillShots> ();
		// The stats screen's objects are hidden until a kill shows them.
		foreach ( FieldInfo field in typeof (DinosaurMainLoop).GetFields () )
			if ( field.Name.StartsWith ("Stats") && field.GetValue (Game) is GameObject stats ) stats.active = false;
	}

	// The collider object and its transform are one object of the scene.
	static Transform Collider (GameObject colObj)
	{
		// Centred on the object: 1.5 wide and deep, 2 tall.
		colObj.AddComponent<BoxCollider> ().size = new Vector3 (1.5f, 2, 1.5f);
		return colObj.transform;
	}
}
