using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
	
    public virtual void MenuIphoneTouchEnd(){
    }

    public virtual void MenuIphoneTouchSwipe(){
		if (InControls) {
			if (IphoneTouchPos.y > 250 * TScreenY) {
				ControlsMarkX = checked((int) IphoneTouchPos.x);
				ControlsMarkX = checked((int) Mathf.Clamp (ControlsMarkX, 208 * TScreenX, 317 * TScreenX));
				ControlsSense = (ControlsMarkX - 185 * TScreenX) * 0.01333333f;
                int markX = ControlsMarkX;
                Rect markInset = ControlsMark.pixelInset;
                float insetX = markX;
                markInset.x = insetX;
                Rect newMarkInset = markInset;
                ControlsMark.pixelInset = newMarkInset;
				PlayerPrefs.SetInt ("ControlsMarkX", ControlsMarkX);
			}
		} else {
			if (TrailBoxShrink) {
				return;
			}
			if (InTrails) {
				if (IphoneTouchPos.y > OldHighScoreSliderY) {
					HighScoreSliderY = OldHighScoreSliderY + (IphoneTouchPos.y - IphoneTouchY);
                } else {
					HighScoreSliderY = OldHighScoreSliderY - (IphoneTouchY - IphoneTouchPos.y);
                }
				HighScoreSliderY = Mathf.Clamp (HighScoreSliderY, 65 * TScreenY, 245 * TScreenY);
                float ballY = 65 * TScreenY + (245 * TScreenY - HighScoreSliderY);
                Rect ballInset = TrailSliderBallGUI.pixelInset;
                float insetY = ballY;
                ballInset.y = insetY;
                Rect newBallInset = ballInset;
                TrailSliderBallGUI.pixelInset = newBallInset;
				TrailStNo = checked((int) ((HighScoreSliderY - 65 * TScreenY) / 1.8947369f));
                LeaderBoardsUpdate();
			}
		}
	}

    public virtual void FixedUpdate(){
    }
}
