/*
 * Runs one step of the animated title menu on each call. It ramps the theme music toward its
 * target volume, plays dinosaur calls at random intervals and rewinds the looping jeep
 * fly-through. It blinks the touch-to-start prompt, hands control to the sub-screen updates and
 * passes each touch to the menu touch handlers. A pressed menu button takes effect only after a
 * short delay; it then rebuilds the visible images for the controls, trails, trophies, main menu
 * or game type screen and returns early. Otherwise the terrain, the sliding border animals and the
 * fade continue each call.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
	public virtual void MenuUpdate() {
		// Volume moves by 0.0125 per call, so a rise from 0 needs about 60 calls to reach 0.75.
		// With music off, the sound is stopped only on the call after the volume has reached zero
		// or below.
		if (MusicOn) {
			if (!(ThemeSound.volume >= 0.75f)) {
				ThemeSound.volume = ThemeSound.volume + 0.0125f;
			}
		}
		else if (!(ThemeSound.volume <= 0)) {
			ThemeSound.volume = ThemeSound.volume - 0.0125f;
		}
		else {
			ThemeSound.Stop();
		}
		// Each animal call has its own countdown. On reaching zero it restarts at 300 to 599,
		// because the integer Random.Range excludes its maximum, and the sound plays.
		if (MenuTRexSFXWait == 0) {
			MenuTRexSFXWait = UnityEngine.Random.Range(300, 600);
			TRexRunRoarSound.Play();
		}
		else {
			MenuTRexSFXWait--;
		}
		if (MenuRaptorSFXWait == 0) {
			MenuRaptorSFXWait = UnityEngine.Random.Range(300, 600);
			RaptorCallSound.Play();
		}
		else {
			MenuRaptorSFXWait--;
		}
		// Once the jeep clip's time reaches 100 seconds it is rewound and the menu camera is reset
		// to the first camera rotation. A fade-in restarts only when no sub-screen is open.
		if (!(JeepAnimation[JeepAnimation.clip.name].time < 100)) {
			JeepAnimation[JeepAnimation.clip.name].time = 0f;
			if (!InTrails && !InTrophies && !InControls && !InTrails) {
				FadeInSetup();
			}
			MenuCameraTrans.rotation = CameraMenu0Trans.rotation;
		}
		CheckCurveOn();
		// The counter cycles 0 to 21. The prompt turns on when the count passes 10 and off when it
		// passes 20, giving 10 calls shown and 11 hidden.
		if (!StopStartToPress) {
			TouchToStartFlash++;
			if (TouchToStartFlash > 10) {
				TouchToStartImage.enabled = true;
			}
			if (TouchToStartFlash > 20) {
				TouchToStartFlash = 0;
				TouchToStartImage.enabled = false;
			}
		}
		// Cleared before the touch loop, so a value set on an earlier call does not carry into
		// this call's touch handling.
		NoSwipe = false;
		if (MenuTypeScreen) {
			MenuTypeScreenUpdate();
		}
		if (MPTypeScreen) {
			MPTypeScreenUpdate();
		}
		if (MPConnectScreen) {
			MPConnectScreenUpdate();
		}
		// This re-shows the multiplayer button on a later call if Game Center becomes available
		// and authenticated after the main menu appeared.
		if (!MenuTypeScreen && !MPTypeScreen && !MPConnectScreen && InMainMenu && MenuSinglePlayImage.enabled && !MenuMultiplayerImage.enabled && GameCenterBinding.isGameCenterAvailable() && GameCenterBinding.isPlayerAuthenticated()) {
			MenuMultiplayerImage.enabled = true;
		}
		// The handlers take no arguments, so each touch's position, finger id and tap count are
		// stored in fields first. With several touches, the fields end holding the last touch's
		// values.
		if (Input.touchCount > 0) {
			for (int i = 0; i < Input.touchCount; i++) {
				Touch touch = Input.GetTouch(i);
				IphoneTouchPos = touch.position;
				FingerId = touch.fingerId;
				IphoneTapCount = touch.tapCount;
				if (touch.phase == TouchPhase.Began) {
					MenuIphoneTouched();
				}
				if (touch.phase == TouchPhase.Ended) {
					MenuIphoneTouchEnd();
				}
				if (touch.phase == TouchPhase.Moved) {
					MenuIphoneTouchSwipe();
				}
			}
		}
		// The trails screen has its own update, which replaces everything in the else branch,
		// including the terrain, the border slide and FadeIn.
		if (InTrails) {
			MenuInTrailsUpdate();
		}
		else {
			// The three bars are reset to z = 0 when the trophies open. Growing by 0.00125 per
			// call, each stops after 16 calls at 0.02, because 15 steps give only 0.01875, below
			// 0.0195.
			if (InTrophies) {
				if (!(TrophyTopBlueTransform.localScale.z >= 0.0195f)) {
					Vector3 topScale = TrophyTopBlueTransform.localScale;
					topScale.z += 0.00125f;
					TrophyTopBlueTransform.localScale = topScale;
				}
				if (!(TrophyMidBlueTransform.localScale.z >= 0.0195f)) {
					Vector3 midScale = TrophyMidBlueTransform.localScale;
					midScale.z += 0.00125f;
					TrophyMidBlueTransform.localScale = midScale;
				}
				if (!(TrophyBotBlueTransform.localScale.z >= 0.0195f)) {
					Vector3 botScale = TrophyBotBlueTransform.localScale;
					botScale.z += 0.00125f;
					TrophyBotBlueTransform.localScale = botScale;
				}
			}
			// A press is acted on once the wait passes 7. Only one pending action is handled,
			// checked in this order: controls, trails, trophies, main menu, game type. Each clears
			// its own flag and returns, skipping the terrain, border and fade steps for that call.
			if (InButtonPress) {
				InButtonWait++;
				if (InButtonWait > 7) {
					// Hides the menu art and shows the controls screen. VarControlsTaptoMove set
					// to 0 selects the hold-down hint; any other value selects the
					// tap-to-move/stop hint.
					if (InControlsPress) {
						FadeInSetup();
						InControls = true;
						BorderImage.enabled = false;
						BorderGiraffeImage.enabled = false;
						BorderRhinoImage.enabled = false;
						BorderMonkeyImage.enabled = false;
						TitleScopeImage.enabled = false;
						MenuSinglePlayImage.enabled = false;
						MenuMultiplayerImage.enabled = false;
						MenuTypeHuntImage.enabled = false;
						MenuTypeDriveImage.enabled = false;
						MenuTypeExploreImage.enabled = false;
						MPPassengerImage.enabled = false;
						MPCoDriverImage.enabled = false;
						MenuSingleHeaderImage.enabled = false;
						MenuMultiplayerHdImage.enabled = false;
						MenuControlsImage.enabled = false;
						MenuTrophiesImage.enabled = false;
						MenuTrailsImage.enabled = false;
						CollectCointText.enabled = false;
						CollectCointGUI.enabled = false;
						CollectUseCoins.enabled = false;
						ReturnCurveImage.enabled = true;
						ShowReturnCurve = true;
						ControlsBorderImage.enabled = true;
						ControlsTaptoMoveArea.enabled = true;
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
						ControlsSensitivity.enabled = true;
						ControlsSensMarks.enabled = true;
						ControlsBookEndSt.enabled = true;
						ControlsBookEndFn.enabled = true;
						ControlsMark.enabled = true;
						// VarControlsGyro set to 0 shows the joystick and its invert-Y toggle,
						// with VarControlsInvertYOn set to 1 meaning on. In gyro mode the invert-Y
						// images are left unchanged here.
						if (VarControlsGyro == 0) {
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
							ControlsGyro.enabled = true;
							ControlsJoy.enabled = false;
							ControlsJoyBall.enabled = false;
						}
						ControlsControlsSee.enabled = true;
						// The left and right arrows are shown only when ControlsCanHaveGyro is
						// set.
						if (ControlsCanHaveGyro) {
							ControlsArrowLeft.enabled = true;
							ControlsArrowRight.enabled = true;
						}
						else {
							ControlsArrowLeft.enabled = false;
							ControlsArrowRight.enabled = false;
						}
						// The on image is always enabled, and the off image only when music is
						// off.
						MusicOnButtonImage.enabled = true;
						if (MusicOn) {
							MusicOffButtonImage.enabled = false;
						}
						else {
							MusicOffButtonImage.enabled = true;
						}
						ControlsBrake.enabled = true;
						InButtonPress = false;
						InControlsPress = false;
						return;
					}
					// Swaps the menu scene for the trails scene by turning off the jeep and main
					// camera and turning on the trails camera and objects. The willow is turned on
					// only when LowGradeGame is false. The leaderboard is set up here before
					// LeaderBoardsUpdate fills it.
					if (InTrailsPress) {
						InTrails = true;
						FadeInSetup();
						BorderImage.enabled = false;
						BorderGiraffeImage.enabled = false;
						BorderRhinoImage.enabled = false;
						BorderMonkeyImage.enabled = false;
						TitleScopeImage.enabled = false;
						MenuSinglePlayImage.enabled = false;
						MenuMultiplayerImage.enabled = false;
						MenuTypeHuntImage.enabled = false;
						MenuTypeDriveImage.enabled = false;
						MenuTypeExploreImage.enabled = false;
						MenuSingleHeaderImage.enabled = false;
						MenuMultiplayerHdImage.enabled = false;
						MPPassengerImage.enabled = false;
						MPCoDriverImage.enabled = false;
						MenuControlsImage.enabled = false;
						MenuTrophiesImage.enabled = false;
						MenuTrailsImage.enabled = false;
						CollectCointText.enabled = false;
						CollectCointGUI.enabled = false;
						CollectUseCoins.enabled = false;
						MenuOverlayImage.enabled = false;
						SubmitLeaderBoardSetUp();
						StatsJeepOb.active = false;
						CameraObj.active = false;
						TrailBoxShrink = false;
						if (!LowGradeGame) {
							TrailsWillowObj.active = true;
						}
						TrailsCameraObj.active = true;
						LightLensFlare.brightness = 0f;
						TrailsBorder.active = true;
						TrailsOverlay.active = true;
						TrailsBox.active = true;
						TrailsEmblemObj.active = true;
						// Only the trail animals at indices 4 through 6 are activated.
						iLoop = 4;
						while (iLoop < 7) {
							TrailsAnimalObj[iLoop].active = true;
							TrailsAnimalBodyObj[iLoop].active = true;
							iLoop++;
						}
						// The box starts flat at z = 0 with TrailBoxShrink cleared.
						Vector3 trailsBoxScale = TrailsBoxTransform.localScale;
						trailsBoxScale.z = 0f;
						TrailsBoxTransform.localScale = trailsBoxScale;
						TrailsRankedNo.enabled = true;
						TrailsRankedGUI.enabled = true;
						LeaderBoardsUpdate();
						InButtonPress = false;
						InTrailsPress = false;
						return;
					}
					// Opens the trophy room. Resetting the bar scales to zero lets the growth step
					// above animate them in on the following calls.
					if (InTrophiesPress) {
						InTrophies = true;
						FadeInSetup();
						BorderImage.enabled = false;
						BorderGiraffeImage.enabled = false;
						BorderRhinoImage.enabled = false;
						BorderMonkeyImage.enabled = false;
						TitleScopeImage.enabled = false;
						MenuSinglePlayImage.enabled = false;
						MenuMultiplayerImage.enabled = false;
						MenuTypeHuntImage.enabled = false;
						MenuTypeDriveImage.enabled = false;
						MenuTypeExploreImage.enabled = false;
						MenuSingleHeaderImage.enabled = false;
						MenuMultiplayerHdImage.enabled = false;
						MPPassengerImage.enabled = false;
						MPCoDriverImage.enabled = false;
						MenuControlsImage.enabled = false;
						MenuTrophiesImage.enabled = false;
						MenuTrailsImage.enabled = false;
						CollectCointText.enabled = false;
						CollectCointGUI.enabled = false;
						CollectUseCoins.enabled = false;
						MenuOverlayImage.enabled = false;
						ReturnCurveImage.enabled = true;
						LightLensFlare.brightness = 1f;
						TrailBoxShrink = false;
						Vector3 topBlueScale = TrophyTopBlueTransform.localScale;
						topBlueScale.z = 0f;
						TrophyTopBlueTransform.localScale = topBlueScale;
						Vector3 midBlueScale = TrophyMidBlueTransform.localScale;
						midBlueScale.z = 0f;
						TrophyMidBlueTransform.localScale = midBlueScale;
						Vector3 botBlueScale = TrophyBotBlueTransform.localScale;
						botBlueScale.z = 0f;
						TrophyBotBlueTransform.localScale = botBlueScale;
						TrophyTopBlueBox.active = true;
						TrophyMidBlueBox.active = true;
						TrophyBotBlueBox.active = true;
						TrophyBorder.active = true;
						TrophyOverlay.active = true;
						// Emblems 1 to 7 each show either the unlocked animal or its locked copy,
						// never both. The arrays therefore need at least 8 entries.
						iLoop = 1;
						while (iLoop < 8) {
							EmblemObj[iLoop].active = true;
							if (TrophyEmblemUnlocked[iLoop]) {
								EmblemAnimalObj[iLoop].active = true;
								EmblemAnimalBodyObj[iLoop].active = true;
								EmblemAnimalLockedObj[iLoop].active = false;
								EmblemAnimalLockedBodyObj[iLoop].active = false;
							}
							else {
								EmblemAnimalLockedObj[iLoop].active = true;
								EmblemAnimalLockedBodyObj[iLoop].active = true;
								EmblemAnimalObj[iLoop].active = false;
								EmblemAnimalBodyObj[iLoop].active = false;
							}
							iLoop++;
						}
						// Both the unlocked and locked dilophosaurus trophies are posed at the
						// same 2.5 second point of the idle clip.
						TrophyDILOPHOSAURUSAni["DilophosaurusIdle"].time = 2.5f;
						TrophyDILOPHOSAURUSLockAni["DilophosaurusIdle"].time = 2.5f;
						// Locked emblems 1 to 7 show a count text, and locked entries 8 to 11 show
						// a gate cross instead. TrophyEmblemUnlocked therefore needs at least 12
						// entries.
						iLoop = 1;
						while (iLoop < 8) {
							if (!TrophyEmblemUnlocked[iLoop]) {
								TrophyEmblemCountText[iLoop].enabled = true;
							}
							iLoop++;
						}
						iLoop = 8;
						while (iLoop < 12) {
							if (!TrophyEmblemUnlocked[iLoop]) {
								TrophyEmblemGateCross[iLoop].enabled = true;
							}
							iLoop++;
						}
						InButtonPress = false;
						InTrophiesPress = false;
						return;
					}
					if (InMainMenuPress) {
						InMainMenu = true;
						FadeInSetup();
						// When AndroidVersion is set, this goes straight to the game type screen
						// and runs MenuInit, with the single-play, multiplayer and trails buttons
						// hidden.
						if (AndroidVersion) {
							InMainMenu = false;
							MenuSinglePlayImage.enabled = false;
							MenuMultiplayerImage.enabled = false;
							MenuTypeScreen = true;
							TouchToStartImage.enabled = false;
							MainControlObj.active = false;
							MenuControlsImage.enabled = true;
							MenuTrophiesImage.enabled = true;
							MenuOverlayImage.enabled = true;
							InButtonPress = false;
							InMainMenuPress = false;
							MenuTrailsImage.enabled = false;
							MenuInit();
							if (AndroidVersion) {
								MenuTypeScreen = true;
							}
							return;
						}
						MenuSinglePlayImage.enabled = true;
						MenuMultiplayerImage.enabled = true;
						// Multiplayer is shown only while Game Center is available and the player
						// is authenticated; the check at the top of the method can enable it
						// later.
						if (!GameCenterBinding.isGameCenterAvailable() || !GameCenterBinding.isPlayerAuthenticated()) {
							MenuMultiplayerImage.enabled = false;
						}
						MenuTrailsImage.enabled = true;
						TouchToStartImage.enabled = false;
						MainControlObj.active = false;
						MenuControlsImage.enabled = true;
						MenuTrophiesImage.enabled = true;
						MenuOverlayImage.enabled = true;
						InButtonPress = false;
						InMainMenuPress = false;
						return;
					}
					// GameTypeHunt chooses the header. When it is true the single header is shown;
					// otherwise the multiplayer header is shown.
					if (GameTypeChoosen) {
						MenuTypeScreen = true;
						FadeInSetup();
						MenuSinglePlayImage.enabled = false;
						MenuMultiplayerImage.enabled = false;
						MenuTypeHuntImage.enabled = true;
						MenuTypeDriveImage.enabled = true;
						MenuTypeExploreImage.enabled = true;
						ReturnCurveImage.enabled = true;
						if (GameTypeHunt) {
							MenuSingleHeaderImage.enabled = true;
						}
						else {
							MenuMultiplayerHdImage.enabled = true;
						}
						InButtonPress = false;
						GameTypeChoosen = false;
						return;
					}
				}
			}
			// The border animals slide 0.5 pixels per call. The giraffe moves left until it fits
			// inside the right edge, the rhino moves right until x reaches 0, and the monkey moves
			// down until it fits inside the top edge. For example, a giraffe 100 wide at x = 400
			// on a 480-wide screen stops at 380 after 40 calls.
			MenuTerrainUpdate();
			if (!(BorderGiraffeImage.pixelInset.x <= OurScreenWidth - BorderGiraffeImage.pixelInset.width)) {
				Rect giraffeInset = BorderGiraffeImage.pixelInset;
				giraffeInset.x -= 0.5f;
				BorderGiraffeImage.pixelInset = giraffeInset;
			}
			if (!(BorderRhinoImage.pixelInset.x >= 0)) {
				Rect rhinoInset = BorderRhinoImage.pixelInset;
				rhinoInset.x += 0.5f;
				BorderRhinoImage.pixelInset = rhinoInset;
			}
			if (!(BorderMonkeyImage.pixelInset.y <= OurScreenHeight - BorderMonkeyImage.pixelInset.height)) {
				Rect monkeyInset = BorderMonkeyImage.pixelInset;
				monkeyInset.y -= 0.5f;
				BorderMonkeyImage.pixelInset = monkeyInset;
			}
			// The fade step runs last, after all of this call's image changes.
			FadeIn();
		}
	}
}
