using UnityEngine;

// The screen fade: FadeDir and GreatShotFadeDir hold its direction, the alpha step that FadeIn adds each frame.
public class ScreenFade : MonoBehaviour {
	public enum Mode { In = -1, Out = 1 }
}
