/*
 * Handles one touch on the menu screens by recording where it started and then checking a chain of
 * screen flags in fixed order (MPConnectScreen, MPTypeScreen, MenuTypeScreen, InControlsView,
 * InControls, InTrails, InTrophies, MainStartScreen, InMainMenu). Only the first flag found set is
 * handled, and within that screen the touch is hit-tested against the GUI images in order, so only
 * the first image that matches reacts. Buttons that open the controls, trophies or trails pages do
 * not open them here: they grey the button, start the InButtonPress wait with InButtonWait at 0
 * and set a pending Press flag. Settings pages flip shown images, mirror each choice in a Var
 * field and write it to PlayerPrefs. Overlay positions are given in design units and scaled by
 * TScreenX and TScreenY.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// If more than one screen flag is set, only the one earliest in this else-if chain gets the
	/// touch, so the order of the branches decides which screen wins.
	/// </summary>
	public virtual void MenuIphoneTouched() {
		// These values are captured at the moment of the touch, and NoSwipe is raised. Nothing
		// later in this method reads them.
		IphoneTouchY = IphoneTouchPos.y;
		OldHighScoreSliderY = HighScoreSliderY;
		NoSwipe = true;
		// On the connect screen only the return curve reacts, and other touches are ignored.
		if (MPConnectScreen) {
			if (ReturnCurveImage.HitTest(IphoneTouchPos)) {
				ButtonSound.Play();
				MenuInit();
				// On Android, MenuTypeScreen is set after MenuInit runs, so the next touch goes to
				// the MenuTypeScreen branch.
				if (AndroidVersion) {	MenuTypeScreen = true;	}			
			}
		}
		else {
		
			// Choosing passenger or co-driver only sets the type flag plus SelectedMPType. The
			// screen flag stays set here.
			if (MPTypeScreen) {
				if (MPPassengerImage.HitTest(IphoneTouchPos)) {
					ButtonSound.Play();
					MPTypePassenger = true;
					SelectedMPType = true;
				}
				else if (MPCoDriverImage.HitTest(IphoneTouchPos)) {
					ButtonSound.Play();
					MPTypeCoDriver = true;
					SelectedMPType = true;
				}
				else if (ReturnCurveImage.HitTest(IphoneTouchPos)) {
					ButtonSound.Play();
					MenuInit();
				}
				else if (MenuControlsImage.HitTest(IphoneTouchPos)) {
					// The 0.7 grey tint shows the press. MPTypeScreen is cleared so later touches
					// fall through to other branches while the press wait runs.
					MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MPTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					// Rect is a struct, so the inset is copied, edited and assigned back. For
					// example, y = 140 with TScreenY = 2 gives a y of 280.
					Rect scopeInset = ScopeButtonImage.pixelInset;
					scopeInset.y = 140;
					scopeInset.y = scopeInset.y * TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
					ButtonSound.Play();
					InControlsPress = true;
					// The return curve is hidden and moved to the controls page spot, (410,255)
					// scaled. For example, TScreenX = 1.5 puts it at x = 615.
					ReturnCurveImage.enabled = false;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 410;
					curveInset.y = 255;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
				else if (MenuTrophiesImage.HitTest(IphoneTouchPos)) {
					MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MPTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					ButtonSound.Play();
					InTrophiesPress = true;
					ReturnCurveImage.enabled = false;
					Rect curveInset = ReturnCurveImage.pixelInset;
					// The trophies page puts the return curve at (16,130) before scaling.
					curveInset.x = 16;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = 130;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
				else if (MenuTrailsImage.HitTest(IphoneTouchPos)) {
					MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MPTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					ButtonSound.Play();
					InTrailsPress = true;
					ReturnCurveImage.enabled = false;					
					Rect curveInset = ReturnCurveImage.pixelInset;
					// The trails page puts the return curve at (410,-5). Because y is negative,
					// scaling moves it further down, so y = -10 when TScreenY = 2.
					curveInset.x = 410;
					curveInset.y = -5;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
			}
			else if (MenuTypeScreen) {
				// Unlike the multiplayer type screen, every test here also requires the image to
				// be enabled, so a hidden image cannot take the touch.
				if (MenuTypeHuntImage.HitTest(IphoneTouchPos) && MenuTypeHuntImage.enabled) {
					ButtonSound.Play();
					HuntTypeHunt = true;
					SelectedHuntType = true;
				}
				else if (MenuTypeDriveImage.HitTest(IphoneTouchPos) && MenuTypeDriveImage.enabled) {
					ButtonSound.Play();
					HuntTypeDrive = true;
					SelectedHuntType = true;
				}	
				else if (MenuTypeExploreImage.HitTest(IphoneTouchPos) && MenuTypeExploreImage.enabled) {
					ButtonSound.Play();
					HuntTypeExplore = true;
					SelectedHuntType = true;
				}	
				else if (ReturnCurveImage.HitTest(IphoneTouchPos) && ReturnCurveImage.enabled) {
					ButtonSound.Play();
					MenuInit();
				}
				else if (MenuControlsImage.HitTest(IphoneTouchPos) && MenuControlsImage.enabled) {
					MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MenuTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					Rect scopeInset = ScopeButtonImage.pixelInset;
					scopeInset.y = 140;
					scopeInset.y = scopeInset.y * TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
					ButtonSound.Play();
					InControlsPress = true;
					ReturnCurveImage.enabled = false;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 410;
					curveInset.y = 255;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
				else if (MenuTrophiesImage.HitTest(IphoneTouchPos) && MenuTrophiesImage.enabled) {
					MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MenuTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					ButtonSound.Play();
					InTrophiesPress = true;
					ReturnCurveImage.enabled = false;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 16;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = 130;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
				else if (MenuTrailsImage.HitTest(IphoneTouchPos) && MenuTrailsImage.enabled) {
					MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
					MenuTypeScreen = false;
					InButtonPress = true;
					InButtonWait = 0;
					ButtonSound.Play();
					InTrailsPress = true;
					ReturnCurveImage.enabled = false;					
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 410;
					curveInset.y = -5;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
				}
			}
			else if (InControlsView) {
				// Any touch while the controls preview is shown ends the preview, with no hit
				// test. The gameplay HUD is hidden again and the settings page is rebuilt from the
				// stored Var values.
				InControlsView = false;
				InControls = true;
				TouchZoomImage.enabled = false;
				FireButtonImage.enabled = false;
				ArrowLeftImage.enabled = false;
				ArrowRightImage.enabled = false;
				// With the gyro setting at 1 the joystick images are left as they are. Otherwise
				// both are hidden, which matches the preview showing them only when gyro is off.
				if (VarControlsGyro == 1) {}
				else {
					JoystickOuterImage.enabled = false;
					JoystickImage.enabled = false;
				}
				BrakeButtonImage.enabled = false;
				ScopeButtonImage.enabled = false;
				CoinImage.enabled = false;
				CoinText.enabled = false;
				MenuControlsViewImage.enabled = false;
				Rect curveInset = ReturnCurveImage.pixelInset;
				curveInset.x = 410;
				curveInset.y = 255;
				curveInset.x = curveInset.x * TScreenX;
				curveInset.y = curveInset.y * TScreenY;
				ReturnCurveImage.pixelInset = curveInset;
				// The gyro icon goes back to its settings page spot, (118,150) scaled. The preview
				// had moved it to (-40,20).
				Rect gyroInset = ControlsGyro.pixelInset;
				gyroInset.x = 118;
				gyroInset.y = 150;
				gyroInset.x = gyroInset.x * TScreenX;
				gyroInset.y = gyroInset.y * TScreenY;
				ControlsGyro.pixelInset = gyroInset;

				ControlsInvertYArea.enabled = true;
				ControlsTaptoMoveArea.enabled = true;
				ControlsSensitivity.enabled = true;
				ControlsSensMarks.enabled = true;
				ControlsBookEndSt.enabled = true;
				ControlsBookEndFn.enabled = true;
				ControlsInvertYAxis.enabled = true;
				// Each toggle shows one image of a pair chosen by its stored 0/1 value. For
				// example, VarControlsInvertYOn == 1 shows the On image and hides the Off image.
				if (VarControlsInvertYOn == 1) {
					ControlsInvertYOff.enabled = false;
					ControlsInvertYOn.enabled = true;
				}
				else {
					ControlsInvertYOff.enabled = true;
					ControlsInvertYOn.enabled = false;
				}
				// Tap to move uses 1 for the tap-to-move and tap-to-stop images and 0 for the
				// hold-down-to-move images.
				if (VarControlsTaptoMove == 0) {
					ControlsTaptoMove.enabled = false;
					ControlsTaptoStop.enabled = false;
					ControlsHoldDown.enabled = true;
					ControlsToMove.enabled = true;
				}
				else {
					ControlsTaptoMove.enabled = true;
					ControlsTaptoStop.enabled = true;
					ControlsHoldDown.enabled = false;
					ControlsToMove.enabled = false;
				}

				if (VarControlsGyro == 0) {
					ControlsGyro.enabled = false;
					ControlsJoy.enabled = true;
					ControlsJoyBall.enabled = true;
				}
				else {
					ControlsGyro.enabled = true;
					ControlsJoy.enabled = false;
					ControlsJoyBall.enabled = false;
				}
				ControlsControlsSee.enabled = true;
				ControlsMark.enabled = true;
				MusicOnButtonImage.enabled = true;
				// The on button is always shown, and the off image is laid over it only while
				// music is off.
				if (MusicOn) 	MusicOffButtonImage.enabled = false;
				else 			MusicOffButtonImage.enabled = true;
				// The arrows that switch between gyro and joystick appear only when
				// ControlsCanHaveGyro is set. The toggle branch below checks the same flag.
				if (ControlsCanHaveGyro) {
					ControlsArrowLeft.enabled = true;
					ControlsArrowRight.enabled = true;
				}
				else {
					ControlsArrowLeft.enabled = false;
					ControlsArrowRight.enabled = false;
				}
				ControlsBrake.enabled = true;
				ButtonSound.Play();
			}
			else if (InControls) {
				// The music image is synced to MusicOn on every touch in the settings page, before
				// any hit test.
				if (MusicOn) MusicOffButtonImage.enabled = false;
				else 		MusicOffButtonImage.enabled = true;
				// Opens a preview: every settings element is hidden, the gameplay HUD is shown,
				// and InControlsView is set so the next touch returns here.
				if (ControlsControlsSee.HitTest(IphoneTouchPos)) {	//Controls
					InControlsView = true;
					ControlsInvertYArea.enabled = false;
					ControlsTaptoMoveArea.enabled = false;
					ControlsSensitivity.enabled = false;
					ControlsSensMarks.enabled = false;
					ControlsBookEndSt.enabled = false;
					ControlsBookEndFn.enabled = false;
					ControlsInvertYAxis.enabled = false;
					ControlsInvertYOff.enabled = false;
					ControlsInvertYOn.enabled = false;
					ControlsHoldDown.enabled = false;
					ControlsToMove.enabled = false;
					ControlsTaptoMove.enabled = false;
					ControlsTaptoStop.enabled = false;
					ControlsControlsSee.enabled = false;
					ControlsMark.enabled = false;
					ControlsArrowLeft.enabled = false;
					ControlsArrowRight.enabled = false;
					ControlsGyro.enabled = false;
					ControlsJoy.enabled = false;		
					ControlsJoyBall.enabled = false;
					ControlsBrake.enabled = false;	
					MusicOnButtonImage.enabled = false;
					MusicOffButtonImage.enabled = false;
						
					MenuControlsViewImage.enabled = true;
					CoinImage.enabled = true;
					CoinText.enabled = true;
					TouchZoomImage.enabled = true;
					FireButtonImage.enabled = true;
					ArrowLeftImage.enabled = true;
					ArrowRightImage.enabled = true;
					// With gyro on, the gyro icon moves to (-40,20) scaled and replaces the
					// joystick in the preview.
					if (VarControlsGyro == 1) {
						ControlsGyro.enabled = true;
						Rect gyroInset = ControlsGyro.pixelInset;
						gyroInset.x = -40;
						gyroInset.y = 20;
						gyroInset.x = gyroInset.x * TScreenX;
						gyroInset.y = gyroInset.y * TScreenY;
						ControlsGyro.pixelInset = gyroInset;
					}
					else {
						JoystickOuterImage.enabled = true;
						JoystickImage.enabled = true;
					}
					BrakeButtonImage.enabled = true;
					ScopeButtonImage.enabled = true;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 20;
					curveInset.y = 130;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
					ButtonSound.Play();
				}
				else if (MusicOnButtonImage.HitTest(IphoneTouchPos)) {
					ButtonSound.Play();
					// MusicOn is flipped. When turned on, the theme restarts at volume 0. The
					// stored value is inverted: turning music on writes 0 and turning it off
					// writes 1.
					if (MusicOn) MusicOn = false;
					else MusicOn = true;
					if (MusicOn) {
						ThemeSound.volume = 0;
						ThemeSound.Play();
					}
					if (MusicOn)	PlayerPrefs.SetInt("ControlsMusicOn", 0);
					else			PlayerPrefs.SetInt("ControlsMusicOn", 1);
					if (MusicOn) MusicOffButtonImage.enabled = false;
					else 		MusicOffButtonImage.enabled = true;
				}
				else if (ControlsInvertYArea.HitTest(IphoneTouchPos) && ControlsInvertYArea.enabled) {	//Controls
					if (ControlsInvertYOff.enabled) {
						ControlsInvertYOff.enabled = false;
						ControlsInvertYOn.enabled = true;
						PlayerPrefs.SetInt("ControlsInvertYOn", 1);
						VarControlsInvertYOn = 1;
					}
					else {
						ControlsInvertYOff.enabled = true;
						ControlsInvertYOn.enabled = false;
						PlayerPrefs.SetInt("ControlsInvertYOn", 0);
						VarControlsInvertYOn = 0;
					}
					ButtonSound.Play();
				}
				else if (ControlsTaptoMoveArea.HitTest(IphoneTouchPos)) {	//Controls
					if (ControlsTaptoMove.enabled) {
						PlayerPrefs.SetInt("ControlsTaptoMove", 0);
						VarControlsTaptoMove = 0;
						ControlsTaptoMove.enabled = false;
						ControlsTaptoStop.enabled = false;
						ControlsHoldDown.enabled = true;
						ControlsToMove.enabled = true;
					}
					else {
						PlayerPrefs.SetInt("ControlsTaptoMove", 1);
						VarControlsTaptoMove = 1;
						ControlsTaptoMove.enabled = true;
						ControlsTaptoStop.enabled = true;
						ControlsHoldDown.enabled = false;
						ControlsToMove.enabled = false;
					}
					ButtonSound.Play();
				}
				else if (ControlsCanHaveGyro && (ControlsArrowLeft.HitTest(IphoneTouchPos) || ControlsArrowRight.HitTest(IphoneTouchPos))) {	//Controls
					if (ControlsGyro.enabled) {
						PlayerPrefs.SetInt("ControlsGyro", 0);
						VarControlsGyro = 0;
						ControlsGyro.enabled = false;
						ControlsJoy.enabled = true;
						ControlsJoyBall.enabled = true;
						ControlsInvertYArea.enabled = true;
						ControlsInvertYAxis.enabled = true;
						if (VarControlsInvertYOn == 1) {
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = true;						
						}
						else {
							ControlsInvertYOff.enabled = true;
							ControlsInvertYOn.enabled = false;
						}
					}
					else {
						PlayerPrefs.SetInt("ControlsGyro", 1);
						VarControlsGyro = 1;
						ControlsGyro.enabled = true;
						ControlsJoy.enabled = false;		
						ControlsJoyBall.enabled = false;
						ControlsInvertYArea.enabled = false;
						ControlsInvertYAxis.enabled = false;
						if (VarControlsInvertYOn == 1) {
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = false;						
						}
						else {
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = false;
						}	
					}
					ButtonSound.Play();
				}
				else if (ReturnCurveImage.HitTest(IphoneTouchPos)) {
					InControls = false;
					PlayerPrefs.SetInt("ControlsMarkX", ControlsMarkX);
					ButtonSound.Play();
					MenuInit();
					if (AndroidVersion) {	MenuTypeScreen = true;	}
				}
			}
			else if (InTrails) {
				// While the no-internet message is up, only an enabled return curve reacts. It
				// clears the error overlays, hides the curve, clears NoInternetFound and calls
				// LeaderBoardsUpdate, and the player stays in trails.
				if (NoInternetFound) {
					if (ReturnCurveImage.HitTest(IphoneTouchPos) && ReturnCurveImage.enabled) {
						NoInternetObj.active = false;
						TrailUnableRetrieve.enabled = false;
						TrailNoInternetConnection.enabled = false;
						TrailsRefreshOverlayGUI.enabled = false;
						ReturnCurveImage.enabled = false;
						ShowReturnCurve = false;
						LeaderBoardsUpdate();
						TrailBoxShrink = false;
						NoInternetFound = false;
					}
				}
				else if (TrailTabTrailObj.HitTest(IphoneTouchPos) && TrailTabTrailObj.enabled) {
					// The selected tab gets alpha 0.25 and the other gets 0.11. TrailTabDisplay is
					// true for the trail tab and false for the score tab, and LeaderBoardsUpdate
					// redraws the list.
					TrailTabDisplay = true;
					Color trailTabColor = TrailTabTrailObj.color;
					trailTabColor.a = 0.25f;
					TrailTabTrailObj.color = trailTabColor;
					Color scoreTabColor = TrailTabScoreObj.color;
					scoreTabColor.a = 0.11f;
					TrailTabScoreObj.color = scoreTabColor;
					LeaderBoardsUpdate();
					ButtonSound.Play();
				}
				else if (TrailTabScoreObj.HitTest(IphoneTouchPos) && TrailTabScoreObj.enabled) {
					TrailTabDisplay = false;
					Color trailTabColor = TrailTabTrailObj.color;
					trailTabColor.a = 0.11f;
					TrailTabTrailObj.color = trailTabColor;
					Color scoreTabColor = TrailTabScoreObj.color;
					scoreTabColor.a = 0.25f;
					TrailTabScoreObj.color = scoreTabColor;
					LeaderBoardsUpdate();
					ButtonSound.Play();
				}
				else if (TrailsRefreshText.HitTest(IphoneTouchPos) && TrailsRefreshText.enabled) {
					// Only rows 1 to 6 are hidden. Index 0 of each array is not touched.
					for (iLoop=1;iLoop<7;iLoop++) {	//6
						TrailsNoText[iLoop].enabled = false;
						TrailsNameText[iLoop].enabled = false;
						TrailsScoreText[iLoop].enabled = false;
						TrailsGunGUI[iLoop].enabled = false;
					}
					TrailSliderGUI.enabled = false;
					TrailSliderBallGUI.enabled = false;					
					TrailTabScoreWord.enabled = false;
					TrailTabTrailWord.enabled = false;
					TrailTabScoreObj.enabled = false;
			 		TrailTabTrailObj.enabled = false;
			 		// A refresh hides the tabs, slider and return curve, sets TrailBoxShrink, and
			 		// clears RefreshedScores so the scores count as not yet fetched.
			 		TrailBoxShrink = true;
			 		TrailsRefreshText.enabled = false;
			 		ReturnCurveImage.enabled = false;
					ShowReturnCurve = false;
					RefreshedScores = false;
					ButtonSound.Play();
				}
				else if (ReturnCurveImage.HitTest(IphoneTouchPos) && ReturnCurveImage.enabled) {
					InTrails = false;
					ButtonSound.Play();
					MenuInit();
					if (AndroidVersion) {	MenuTypeScreen = true;	}
				}
			}
			else if (InTrophies) {
				// On the trophies page only the return curve reacts.
				if (ReturnCurveImage.HitTest(IphoneTouchPos)) {
					InTrophies = false;
					ButtonSound.Play();
					MenuInit();
					if (AndroidVersion) {	MenuTypeScreen = true;	}
				}
			}
			else if (MainStartScreen) {
				// Any touch on the start screen counts. Android goes straight to the menu type
				// screen. Other platforms tint the start image, clear MainStartScreen and set
				// InMainMenuPress as a pending press.
				ButtonSound.Play();
				if (AndroidVersion) {
					StopStartToPress = true;
					MenuInit();
					if (AndroidVersion) {	MenuTypeScreen = true;	}	
				}
				else {
				TouchToStartImage.enabled = true;
				TouchToStartImage.color = new Color(0.7f, 0.7f, 0.7f);	//main start screen
				MainStartScreen = false;
				StopStartToPress = true;
				InButtonPress = true;
				InButtonWait = 0;
				InMainMenuPress = true;
				}
			}
			else if (InMainMenu) {
		 		// Single play and multiplayer set GameTypeHunt and MultiplayerGame to opposite
		 		// values. Both set GameTypeChoosen and clear InMainMenu. Only the multiplayer test
		 		// also requires its image to be enabled.
		 		if (MenuSinglePlayImage.HitTest(IphoneTouchPos)) {
		 			MenuSinglePlayImage.color = new Color(0.7f, 0.7f, 0.7f);	//main curve
		 			GameTypeHunt = true;
		 			MultiplayerGame = false;
		 			InButtonPress = true;
					InButtonWait = 0;
		 			ButtonSound.Play();
		 			GameTypeChoosen = true;
					InMainMenu = false;
		 		}
		 		else if (MenuMultiplayerImage.HitTest(IphoneTouchPos) && MenuMultiplayerImage.enabled) {
		 			MenuMultiplayerImage.color = new Color(0.7f, 0.7f, 0.7f);	//main curve
					GameTypeHunt = false;
					MultiplayerGame = true;
		 			InButtonPress = true;
					InButtonWait = 0;
		 			ButtonSound.Play();
		 			GameTypeChoosen = true;
					InMainMenu = false;
		 		}
		 		else if (MenuControlsImage.HitTest(IphoneTouchPos)) {
		 			MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
		 			InButtonPress = true;
					InButtonWait = 0;
					Rect scopeInset = ScopeButtonImage.pixelInset;
					scopeInset.y = 140;
					scopeInset.y = scopeInset.y * TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
					ButtonSound.Play();
					InControlsPress = true;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 410;
					curveInset.y = 255;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
		 		}
		 		else if (MenuTrophiesImage.HitTest(IphoneTouchPos)) {
		 			MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
		 			InButtonPress = true;
					InButtonWait = 0;
		 			ButtonSound.Play();
		 			InTrophiesPress = true;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 16;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = 130;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
		 		}
		 		else if (MenuTrailsImage.HitTest(IphoneTouchPos)) {
		 			MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);	//curve
		 			InButtonPress = true;
					InButtonWait = 0;
		 			ButtonSound.Play();
		 			InTrailsPress = true;
					Rect curveInset = ReturnCurveImage.pixelInset;
					curveInset.x = 410;
					curveInset.y = -5;
					curveInset.x = curveInset.x * TScreenX;
					curveInset.y = curveInset.y * TScreenY;
					ReturnCurveImage.pixelInset = curveInset;
		 		}
 			}
		}
	}//end iPhone MenuIphoneTouched
}
