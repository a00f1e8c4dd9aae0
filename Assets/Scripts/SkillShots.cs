using UnityEngine;

// The skill shots panel in the game: a touch on it is its own and does not drive the jeep.
public class SkillShots : MonoBehaviour {
	public virtual bool HitTest (Vector2 pos) {
		GUITexture panel = (GUITexture)GetComponent("GUITexture");
		// Without an enabled GUITexture this is false, whatever the position.
		return panel != null && panel.enabled && panel.HitTest(pos);
	}
}
