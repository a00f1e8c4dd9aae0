/*
 * Menu swipe handling: drags a controls sensitivity marker and saves its position, or drags a
 * trails slider that sets a leaderboard start index.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
	
    public virtual void MenuIphoneTouchEnd(){
    }

    public virtual void MenuIphoneTouchSwipe(){
		if (InControls) {
			if (IphoneTouchPos.y > 250 * TScreenY) {
				ControlsMarkX = (int) IphoneTouchPos.x;
				ControlsMarkX = (int) Mathf.Clamp (ControlsMarkX, 208 * TScreenX, 317 * TScreenX);
				// With TScreenX at 1, the clamped range 208 to 317 gives a sensitivity of about
				// 0.31 to 1.76.
				ControlsSense = (ControlsMarkX - 185 * TScreenX) * 0.01333333f;
                Rect markInset = ControlsMark.pixelInset;
                markInset.x = ControlsMarkX;
                ControlsMark.pixelInset = markInset;
				PlayerPrefs.SetInt ("ControlsMarkX", ControlsMarkX);
			}
		} else {
			if (TrailBoxShrink) {
				return;
			}
			if (InTrails) {
				if (IphoneTouchPos.y > OldHighScoreSliderY) {
					// Both branches give OldHighScoreSliderY plus the swipe's offset from
					// IphoneTouchY.
					HighScoreSliderY = OldHighScoreSliderY + (IphoneTouchPos.y - IphoneTouchY);
                } else {
					HighScoreSliderY = OldHighScoreSliderY - (IphoneTouchY - IphoneTouchPos.y);
                }
				HighScoreSliderY = Mathf.Clamp (HighScoreSliderY, 65 * TScreenY, 245 * TScreenY);
                Rect ballInset = TrailSliderBallGUI.pixelInset;
                // The ball position is inverted: a slider value of 65 puts the ball at 245, and
                // 245 puts it at 65.
                ballInset.y = 65 * TScreenY + (245 * TScreenY - HighScoreSliderY);
                TrailSliderBallGUI.pixelInset = ballInset;
				// With TScreenY at 1, this index runs from 0 to about 95.
				TrailStNo = (int) ((HighScoreSliderY - 65 * TScreenY) / 1.8947369f);
                LeaderBoardsUpdate();
			}
		}
	}

    public virtual void FixedUpdate(){
    }
}
