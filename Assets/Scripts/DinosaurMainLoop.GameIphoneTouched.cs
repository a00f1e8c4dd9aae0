/*
 * Handles a single touch on the game screen and moves the game between its screens. Every value
 * read or written, from flags to images to sounds, is a field of the DinosaurMainLoop instance it
 * holds, so other frame code picks up what it sets (for example InPause, OutPause and the Going…
 * flags). MoveNext tests the modes in a fixed order (ad screen, touch-blocking fades, score
 * submission, gate achievement, bullet flight, trail end, controls screens, stats, pause, then the
 * in-play buttons), and the first one that matches takes the touch. Only the Yes choice on the
 * submit prompt suspends, waiting on a connection-check request and resuming at state 2. Every
 * other path returns false at once and ends the enumeration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class DinosaurMainLoop : MonoBehaviour {
	// the in-game touch handler, as UnityScript compiles a coroutine: made for each touch that begins
	internal sealed class GameIphoneTouched : Boo.Lang.GenericGenerator<WWW> {
		/// <summary>
		/// The game instance whose fields this handler reads and changes; it is passed on to each
		/// enumerator.
		/// </summary>
		internal DinosaurMainLoop mainLoop;

		/// <summary>
		/// Stores the game so each later GetEnumerator call can hand it on.
		/// </summary>
		public GameIphoneTouched (DinosaurMainLoop mainLoop) {
			this.mainLoop = mainLoop;
		}

		/// <summary>
		/// Each call builds a fresh enumerator, so a pending connection check belongs to one pass
		/// only.
		/// </summary>
		public override IEnumerator<WWW> GetEnumerator () {
			return new Enumerator (this.mainLoop);
		}

		/// <summary>
		/// The state machine for one pass: _state 2 means it is waiting on internetCheck, and
		/// _state 1 means it has finished.
		/// </summary>
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WWW>, IEnumerator {
			internal DinosaurMainLoop mainLoop;
			/// <summary>
			/// The connection-check request, kept as a field so it is still there when MoveNext
			/// resumes at state 2 and reads its error.
			/// </summary>
			internal WWW internetCheck;

			public Enumerator (DinosaurMainLoop mainLoop) {
				this.mainLoop = mainLoop;
			}

			/// <summary>
			/// Returns true only from the Yield at the submit prompt; every other branch returns
			/// false, so most touches are handled in one call.
			/// </summary>
			public override bool MoveNext ()
			{
				// Declared once because pixelInset, color and the raycast hit are structs: each
				// change is made on a copy that is then written back to the property.
				Rect inset;
				Color color;
				RaycastHit hit;
				// States other than 1 and 2 skip the switch and run the touch handling below.
				switch ( this._state ) {
				// State 1 means the enumeration is over, so nothing more happens.
				case 1:
					return false;
				// Resumes once the connection-check request has finished.
				case 2:
					// A failed request marks no connection, and so does the reachability test made
					// before the request was sent; either one leads to the no-internet message.
					if ( internetCheck.error != null ) this.mainLoop.CantFindInternet = true;
					if ( this.mainLoop.CantFindInternet ) {
						// Shows the no-internet message in place of the waiting text, with a
						// return curve that takes the player back to the Yes/No prompt.
						this.mainLoop.NoInternetObj.active = true;
						this.mainLoop.TrailsPleaseWait.enabled = false;
						this.mainLoop.TrailsCheckingConnection.enabled = false;
						this.mainLoop.TrailsRefreshOverlayGUI.enabled = false;
						this.mainLoop.SubmitScoresObj.active = false;
						this.mainLoop.TrailUnableSubmit.enabled = true;
						this.mainLoop.TrailNoInternetConnection.enabled = true;
						this.mainLoop.ReturnCurveImage.enabled = true;
						// NoInternetFound sends the next touch in submission mode to the
						// return-curve test further down.
						this.mainLoop.NoInternetFound = true;
						this.mainLoop.TRexDieSound.Play ();
					}
					else {
						// With a connection, submission mode ends and name entry starts, with the
						// on-screen name keyboard opened empty.
						this.mainLoop.InSubmitScores = false;
						this.mainLoop.TrailsPleaseWait.enabled = false;
						this.mainLoop.TrailsCheckingConnection.enabled = false;
						this.mainLoop.TrailsRefreshOverlayGUI.enabled = false;
						this.mainLoop.SubmitScoresObj.active = true;
						this.mainLoop.InEnterName = true;
						this.mainLoop.EnterNameWord.enabled = true;
						this.mainLoop.EnterNameKeyb = iPhoneKeyboard.Open (string.Empty, iPhoneKeyboardType.NamePhonePad, false, false, false);
					}
					// Plays on both results, after the request has finished.
					this.mainLoop.ButtonSound.Play ();
					return false;
				}
				// On the free version's ad screen any touch leaves it; only a touch on the ad area
				// opens the market link first.
				if ( this.mainLoop.AndroidFreeAdScreen ) {
					this.mainLoop.ButtonSound.Play ();
					if ( this.mainLoop.AndroidFreeAdTouchArea.HitTest (this.mainLoop.IphoneTouchPos) ) Application.OpenURL ("market://details?id=com.example.dinosaursafari");
					// Whether or not the ad was hit, the game goes back to the menu screen and
					// quits the run.
					this.mainLoop.AndroidFreeAdScreen = false;
					this.mainLoop.MenuInit ();
					this.mainLoop.MenuTypeScreen = true;
					this.mainLoop.QuitGame = true;
					return false;
				}
				// Touches are dropped while the pause menu is closing and while the blood splash
				// is spreading.
				if ( this.mainLoop.OutPause ) return false;
				if ( this.mainLoop.BloodSplash ) return false;
				// In submission mode only the return curve, Yes and No are answered, and no other
				// mode below is tested.
				if ( this.mainLoop.InSubmitScores ) {
					// While the no-internet message shows, only a touch on the visible return
					// curve counts: it rebuilds the Yes/No prompt.
					if ( this.mainLoop.NoInternetFound ) {
						if ( this.mainLoop.ReturnCurveImage.HitTest (this.mainLoop.IphoneTouchPos) && this.mainLoop.ReturnCurveImage.enabled ) {
							this.mainLoop.NoInternetObj.active = false;
							this.mainLoop.TrailUnableSubmit.enabled = false;
							this.mainLoop.TrailNoInternetConnection.enabled = false;
							this.mainLoop.TrailsRefreshOverlayGUI.enabled = false;
							this.mainLoop.ReturnCurveImage.enabled = false;
							this.mainLoop.ShowReturnCurve = false;
							this.mainLoop.SubmitScoresObj.active = true;
							this.mainLoop.SubmitYesEmblemObj.active = true;
							this.mainLoop.SubmitNoEmblemObj.active = true;
							// GotToTrialEnd selects the "your time" wording over the "your score"
							// wording.
							if ( this.mainLoop.GotToTrialEnd ) {
								this.mainLoop.SubmitYourTimeWord.enabled = true;
								this.mainLoop.SubmitYourScoreWord.enabled = false;
							}
							else {
								this.mainLoop.SubmitYourTimeWord.enabled = false;
								this.mainLoop.SubmitYourScoreWord.enabled = true;
							}
							this.mainLoop.SubmitYesWord.enabled = true;
							this.mainLoop.SubmitNoWord.enabled = true;
							this.mainLoop.SubmitYesAreaGUI.enabled = true;
							this.mainLoop.SubmitNoAreaGUI.enabled = true;
							this.mainLoop.NoInternetFound = false;
						}
						// Any other touch on the no-internet message is ignored.
						return false;
					}
					// Yes hides the prompt, shows the checking text and starts the connection
					// check.
					if ( this.mainLoop.SubmitYesAreaGUI.HitTest (this.mainLoop.IphoneTouchPos) ) {
						this.mainLoop.SubmitYesEmblemObj.active = false;
						this.mainLoop.SubmitNoEmblemObj.active = false;
						this.mainLoop.SubmitYourTimeWord.enabled = false;
						this.mainLoop.SubmitYourScoreWord.enabled = false;
						this.mainLoop.SubmitYesWord.enabled = false;
						this.mainLoop.SubmitNoWord.enabled = false;
						this.mainLoop.SubmitYesAreaGUI.enabled = false;
						this.mainLoop.SubmitNoAreaGUI.enabled = false;
						this.mainLoop.SubmitScoresObj.active = false;
						this.mainLoop.TrailsPleaseWait.enabled = true;
						this.mainLoop.TrailsCheckingConnection.enabled = true;
						this.mainLoop.TrailsRefreshOverlayGUI.enabled = true;
						this.mainLoop.CantFindInternet = false;
						// With no network reachable the failure is recorded now, but the request
						// is still made and waited on before the message shows.
						if ( Application.internetReachability == NetworkReachability.NotReachable ) this.mainLoop.CantFindInternet = true;
						internetCheck = new WWW (this.mainLoop.CheckIfInternetUrl);
						// Stores state 2 and hands the request out, so whoever runs this
						// enumerator waits for it and then resumes at case 2.
						return this.Yield (2, internetCheck);
					}
					// No returns to the menu: the submit screen and the trails scene are taken
					// down.
					if ( this.mainLoop.SubmitNoAreaGUI.HitTest (this.mainLoop.IphoneTouchPos) ) {
						this.mainLoop.ButtonSound.Play ();
						this.mainLoop.InSubmitScores = false;
						this.mainLoop.SubmitYesEmblemObj.active = false;
						this.mainLoop.SubmitNoEmblemObj.active = false;
						this.mainLoop.SubmitYourTimeWord.enabled = false;
						this.mainLoop.SubmitYourScoreWord.enabled = false;
						this.mainLoop.SubmitYesWord.enabled = false;
						this.mainLoop.SubmitNoWord.enabled = false;
						this.mainLoop.SubmitYesAreaGUI.enabled = false;
						this.mainLoop.SubmitNoAreaGUI.enabled = false;
						this.mainLoop.SubmitScoresObj.active = false;
						this.mainLoop.TrailsCameraObj.active = false;
						// Puts the lens flare back to 4; the submit screen sets it to 1.5 when it
						// opens.
						this.mainLoop.LightLensFlare.brightness = 4;
						this.mainLoop.TrailsBorder.active = false;
						this.mainLoop.TrailsOverlay.active = false;
						// The loop hides trails animals 4, 5 and 6: the body runs first, then the
						// update part hides the matching body object before iLoop grows.
						this.mainLoop.iLoop = 4;
						for ( ; this.mainLoop.iLoop < 7; this.mainLoop.TrailsAnimalBodyObj[this.mainLoop.iLoop].active = false, this.mainLoop.iLoop++ ) this.mainLoop.TrailsAnimalObj[this.mainLoop.iLoop].active = false;
						this.mainLoop.MenuInit ();
						this.mainLoop.QuitGame = true;
					}
					return false;
				}
				// The gate achievement screen takes touches only after AchieveFlashCount passes 3;
				// an earlier touch does nothing and falls to the final return false.
				if ( this.mainLoop.InGateAchievement ) {
					if ( this.mainLoop.AchieveFlashCount > 3 ) {
						this.mainLoop.InGateAchievement = false;
						this.mainLoop.iLoop = 0;
						// Hides the eight achievement objects, indices 0 to 7.
						for ( ; this.mainLoop.iLoop < 8; this.mainLoop.iLoop++ ) this.mainLoop.GateAchieveObj[this.mainLoop.iLoop].active = false;
						// On the low-grade build the achievement animation is also stopped.
						if ( this.mainLoop.LowGradeGame ) this.mainLoop.GateAchieveAnimation.Stop ();
						this.mainLoop.StatsScreenOb.active = false;
						this.mainLoop.CameraObj.active = true;
						this.mainLoop.ReturnCurveImage.enabled = false;
						this.mainLoop.ShowReturnCurve = false;
						this.mainLoop.StatsBorderOb.active = false;
						this.mainLoop.StatsJeepOb.active = true;
						// If a bullet was still in flight when the screen came up, its camera,
						// image and particles come back in place of the hunting controls.
						if ( this.mainLoop.BulletFiring ) {
							this.mainLoop.BulletObj.active = true;
							this.mainLoop.BulletCameraObj.active = true;
							// GunType 2 uses Bullet60ImageObj; any other gun type uses
							// BulletImageObj.
							if ( this.mainLoop.GunType == 2 ) this.mainLoop.Bullet60ImageObj.active = true;
							else this.mainLoop.BulletImageObj.active = true;
							this.mainLoop.BulletPartRend.enabled = true;
						}
						else {
							// The scope overlay and its fire button come back only if the scope
							// was showing; the fire button's size follows the hunt type.
							if ( this.mainLoop.DisplayScope ) {
								this.mainLoop.ScopeImage.enabled = true;
								this.mainLoop.ScopeZoomImage.enabled = true;
								if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
								if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
								// The gun picker shows only once a gun is unlocked; GunType 1
								// shows the rifle icon, any other type shows the elephant gun with
								// its bullet count.
								if ( this.mainLoop.GunUnlocked ) {
									this.mainLoop.ScopeGunAreaImage.enabled = true;
									if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
									else {
										this.mainLoop.ScopeElephantGunImage.enabled = true;
										this.mainLoop.ScopeBulletsImage.enabled = true;
										this.mainLoop.ScopeBulletsNo.enabled = true;
									}
								}
							}
							this.mainLoop.TouchZoomImage.enabled = true;
							// With gyro control (VarControlsGyro 1) no on-screen joystick is
							// drawn.
							if ( this.mainLoop.VarControlsGyro == 1 ) {
							}
							else {
								this.mainLoop.JoystickOuterImage.enabled = true;
								this.mainLoop.JoystickImage.enabled = true;
							}
							if ( this.mainLoop.ArrowsOn ) {
								this.mainLoop.ArrowLeftImage.enabled = true;
								this.mainLoop.ArrowRightImage.enabled = true;
							}
							this.mainLoop.ScopeButtonImage.enabled = true;
							// The dangling elses bind inward: a multiplayer passenger gets the
							// brake only if the driver has dropped out, while any other
							// multiplayer player and a single player always get it.
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) {
								if ( this.mainLoop.MultiplayerGame ) if ( this.mainLoop.MPTypePassenger ) {
									if ( this.mainLoop.MPDriverDroppedOut ) this.mainLoop.BrakeButtonImage.enabled = true;
								}
								else this.mainLoop.BrakeButtonImage.enabled = true;
								else this.mainLoop.BrakeButtonImage.enabled = true;
								// Hunt and Explore put the jeep back to the speed saved when the
								// game was paused.
								this.mainLoop.JeepAnimation [this.mainLoop.JeepAnimation.clip.name].speed = this.mainLoop.PauseJeepSpeed;
							}
							// Drive mode has no brake, and the jeep runs at a fixed 0.7.
							if ( this.mainLoop.HuntTypeDrive ) {
								this.mainLoop.BrakeButtonImage.enabled = false;
								this.mainLoop.JeepAnimation [this.mainLoop.JeepAnimation.clip.name].speed = 0.7f;
							}
						}
						// Speed 1 lets every animal animation run again; after that,
						// parasaurolohus states 2 to 5 that are still alive get back their own
						// speeds.
						this.mainLoop.AnimalSpeed = 1;
						this.mainLoop.PauseAnimalAnimations ();
						this.mainLoop.iLoop = 2;
						for ( ; this.mainLoop.iLoop < 5; this.mainLoop.iLoop++ ) if ( !this.mainLoop.ParasaurolohusDead[this.mainLoop.iLoop] ) this.mainLoop.ParasaurolohusAniState[this.mainLoop.iLoop].speed = this.mainLoop.ParasaurolohusSpeed[this.mainLoop.iLoop];
						if ( !this.mainLoop.ParasaurolohusDead[5] ) this.mainLoop.ParasaurolohusAniState[5].speed = this.mainLoop.ParasaurolohusSpeed[5];
						// Gates 0 to 2 always stand; gates 3 to 7 stand only while emblems 8 to 12
						// are still locked. For example, with emblem 9 unlocked, gate 4 is hidden.
						this.mainLoop.GateObj[0].active = true;
						this.mainLoop.GateObj[1].active = true;
						this.mainLoop.GateObj[2].active = true;
						if ( this.mainLoop.TrophyEmblemUnlocked[8] ) this.mainLoop.GateObj[3].active = false;
						else this.mainLoop.GateObj[3].active = true;
						if ( this.mainLoop.TrophyEmblemUnlocked[9] ) this.mainLoop.GateObj[4].active = false;
						else this.mainLoop.GateObj[4].active = true;
						if ( this.mainLoop.TrophyEmblemUnlocked[10] ) this.mainLoop.GateObj[5].active = false;
						else this.mainLoop.GateObj[5].active = true;
						if ( this.mainLoop.TrophyEmblemUnlocked[11] ) this.mainLoop.GateObj[6].active = false;
						else this.mainLoop.GateObj[6].active = true;
						if ( this.mainLoop.TrophyEmblemUnlocked[12] ) this.mainLoop.GateObj[7].active = false;
						else this.mainLoop.GateObj[7].active = true;
						// For each unlocked emblem 8 to 12, its gate fade material (1 to 5) is
						// made fully clear.
						if ( this.mainLoop.TrophyEmblemUnlocked[8] ) {
							color = this.mainLoop.GateFadeMaterial[1].color;
							color.a = 0;
							this.mainLoop.GateFadeMaterial[1].color = color;
						}
						if ( this.mainLoop.TrophyEmblemUnlocked[9] ) {
							color = this.mainLoop.GateFadeMaterial[2].color;
							color.a = 0;
							this.mainLoop.GateFadeMaterial[2].color = color;
						}
						if ( this.mainLoop.TrophyEmblemUnlocked[10] ) {
							color = this.mainLoop.GateFadeMaterial[3].color;
							color.a = 0;
							this.mainLoop.GateFadeMaterial[3].color = color;
						}
						if ( this.mainLoop.TrophyEmblemUnlocked[11] ) {
							color = this.mainLoop.GateFadeMaterial[4].color;
							color.a = 0;
							this.mainLoop.GateFadeMaterial[4].color = color;
						}
						if ( this.mainLoop.TrophyEmblemUnlocked[12] ) {
							color = this.mainLoop.GateFadeMaterial[5].color;
							color.a = 0;
							this.mainLoop.GateFadeMaterial[5].color = color;
						}
						this.mainLoop.ButtonSound.Play ();
					}
				}
				else {
					// Touches are ignored while a bullet is in flight.
					if ( this.mainLoop.BulletFiring ) return false;
					// At the trail's end, touches count only once the time has finished typing
					// (TrailEndTypeWait reaches 100); an earlier touch does nothing.
					if ( this.mainLoop.TrailEnded ) {
						// The else binds to the AndroidVersion test: Android goes to the ad screen
						// or the menu, while any other platform goes on to the score submission
						// screen.
						if ( this.mainLoop.TrailEndTypeWait >= 100 ) if ( this.mainLoop.AndroidVersion ) {
							this.mainLoop.TrailEnded = false;
							if ( this.mainLoop.AndroidFreeVersion ) {
								this.mainLoop.AndroidFreeAdScreen = true;
								this.mainLoop.AndroidFreeAdImage.enabled = true;
								this.mainLoop.AndroidFreeAdTouchArea.enabled = true;
							}
							else {
								this.mainLoop.MenuInit ();
								if ( this.mainLoop.AndroidVersion ) this.mainLoop.MenuTypeScreen = true;
								this.mainLoop.QuitGame = true;
							}
						}
						else {
							// Opens the submit prompt over the trails scene, with the skybox set
							// to the trails camera's position and rotation.
							this.mainLoop.InSubmitScores = true;
							this.mainLoop.SkyBoxTransform.position = this.mainLoop.TrailsCameraTransform.position;
							this.mainLoop.SkyBoxTransform.rotation = this.mainLoop.TrailsCameraTransform.rotation;
							this.mainLoop.CameraSkyBox.fieldOfView = 45;
							this.mainLoop.TrailEnded = false;
							// This is the same setup as FadeInSetup but starts at half alpha: at
							// 0.025 a step, FadeIn clears it in 20 calls.
							this.mainLoop.FadingIn = true;
							this.mainLoop.FadeSpeed = 0.025f;
							this.mainLoop.Alpha = 0.5f;
							this.mainLoop.FadeDir = ScreenFade.Mode.In;
							color = this.mainLoop.FadeOutImage.color;
							color.a = this.mainLoop.Alpha;
							this.mainLoop.FadeOutImage.color = color;
							this.mainLoop.FadeOutImage.enabled = true;
							this.mainLoop.MenuTerrainSetUp ();
							this.mainLoop.SubmitLeaderBoardSetUp ();
							this.mainLoop.StatsBorderOb.active = false;
							this.mainLoop.StatsStatsBoxOb.active = false;
							this.mainLoop.StatsOverlayOb.active = false;
							this.mainLoop.StatsOverlayCubeOb.active = false;
							this.mainLoop.StatsJeepOb.active = false;
							this.mainLoop.TrailSafariWordImage.enabled = false;
							this.mainLoop.TrailEndWordText.enabled = false;
							this.mainLoop.TrailTimeWordText.enabled = false;
							this.mainLoop.TrailTimeText.enabled = false;
							this.mainLoop.CoinImage.enabled = false;
							this.mainLoop.CoinText.enabled = false;
							this.mainLoop.ReturnCurveImage.enabled = false;
							this.mainLoop.ShowReturnCurve = false;
							this.mainLoop.SubmitScoresObj.active = true;
							this.mainLoop.SubmitYesEmblemObj.active = true;
							this.mainLoop.SubmitNoEmblemObj.active = true;
							// Unlike the no-internet return, the score wording is switched on only
							// on the branch where the time wording is off.
							if ( this.mainLoop.GotToTrialEnd ) this.mainLoop.SubmitYourTimeWord.enabled = true;
							else {
								this.mainLoop.SubmitYourTimeWord.enabled = false;
								this.mainLoop.SubmitYourScoreWord.enabled = true;
							}
							this.mainLoop.SubmitYesWord.enabled = true;
							this.mainLoop.SubmitNoWord.enabled = true;
							this.mainLoop.SubmitYesAreaGUI.enabled = true;
							this.mainLoop.SubmitNoAreaGUI.enabled = true;
							// The willow object is left out on the low-grade build.
							if ( !this.mainLoop.LowGradeGame ) this.mainLoop.TrailsWillowObj.active = true;
							this.mainLoop.StatsScreenOb.active = false;
							this.mainLoop.TrailsCameraObj.active = true;
							this.mainLoop.LightLensFlare.brightness = 1.5f;
							this.mainLoop.TrailsBorder.active = true;
							this.mainLoop.TrailsOverlay.active = true;
							this.mainLoop.iLoop = 4;
							// Shows trails animals 4 to 6 and their bodies, the reverse of the No
							// branch.
							for ( ; this.mainLoop.iLoop < 7; this.mainLoop.TrailsAnimalBodyObj[this.mainLoop.iLoop].active = true, this.mainLoop.iLoop++ ) this.mainLoop.TrailsAnimalObj[this.mainLoop.iLoop].active = true;
							this.mainLoop.CameraObj.active = false;
							this.mainLoop.CameraSkyBox.fieldOfView = 45;
							this.mainLoop.ButtonSound.Play ();
						}
					}
					else if ( this.mainLoop.InControlsView ) {
						this.mainLoop.InControlsView = false;
						this.mainLoop.InControls = true;
						this.mainLoop.TouchZoomImage.enabled = false;
						this.mainLoop.FireButtonImage.enabled = false;
						this.mainLoop.ArrowLeftImage.enabled = false;
						this.mainLoop.ArrowRightImage.enabled = false;
						if ( this.mainLoop.VarControlsGyro == 1 ) {
						}
						else {
							this.mainLoop.JoystickOuterImage.enabled = false;
							this.mainLoop.JoystickImage.enabled = false;
						}
						this.mainLoop.BrakeButtonImage.enabled = false;
						this.mainLoop.ScopeButtonImage.enabled = false;
						this.mainLoop.CoinImage.enabled = false;
						this.mainLoop.CoinText.enabled = false;
						this.mainLoop.MenuControlsViewImage.enabled = false;
						// Each position is first set to its base layout value and then multiplied
						// by the screen scale; a later entry starts again from the base, so the
						// scaling never builds up. For example, x 410 with TScreenX 2 becomes 820.
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.x = 410;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.y = 255;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.x = this.mainLoop.ReturnCurveImage.pixelInset.x * this.mainLoop.TScreenX;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.y = this.mainLoop.ReturnCurveImage.pixelInset.y * this.mainLoop.TScreenY;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						// The gyro picture goes back to its place on the controls screen, at base
						// 118 by 150 scaled, after the preview moved it.
						inset = this.mainLoop.ControlsGyro.pixelInset;
						inset.x = 118;
						this.mainLoop.ControlsGyro.pixelInset = inset;
						inset = this.mainLoop.ControlsGyro.pixelInset;
						inset.y = 150;
						this.mainLoop.ControlsGyro.pixelInset = inset;
						inset = this.mainLoop.ControlsGyro.pixelInset;
						inset.x = this.mainLoop.ControlsGyro.pixelInset.x * this.mainLoop.TScreenX;
						this.mainLoop.ControlsGyro.pixelInset = inset;
						inset = this.mainLoop.ControlsGyro.pixelInset;
						inset.y = this.mainLoop.ControlsGyro.pixelInset.y * this.mainLoop.TScreenY;
						this.mainLoop.ControlsGyro.pixelInset = inset;
						this.mainLoop.ControlsInvertYArea.enabled = true;
						this.mainLoop.ControlsTaptoMoveArea.enabled = true;
						this.mainLoop.ControlsSensitivity.enabled = true;
						this.mainLoop.ControlsSensMarks.enabled = true;
						this.mainLoop.ControlsBookEndSt.enabled = true;
						this.mainLoop.ControlsBookEndFn.enabled = true;
						this.mainLoop.ControlsInvertYAxis.enabled = true;
						// Value 1 shows the inverted-Y "on" image, and any other value shows
						// "off".
						if ( this.mainLoop.VarControlsInvertYOn == 1 ) {
							this.mainLoop.ControlsInvertYOff.enabled = false;
							this.mainLoop.ControlsInvertYOn.enabled = true;
						}
						else {
							this.mainLoop.ControlsInvertYOff.enabled = true;
							this.mainLoop.ControlsInvertYOn.enabled = false;
						}
						// TaptoMove 0 is hold-to-move and shows the "hold down to move" text; 1
						// shows "tap to move, tap to stop".
						if ( this.mainLoop.VarControlsTaptoMove == 0 ) {
							this.mainLoop.ControlsTaptoMove.enabled = false;
							this.mainLoop.ControlsTaptoStop.enabled = false;
							this.mainLoop.ControlsHoldDown.enabled = true;
							this.mainLoop.ControlsToMove.enabled = true;
						}
						else {
							this.mainLoop.ControlsTaptoMove.enabled = true;
							this.mainLoop.ControlsTaptoStop.enabled = true;
							this.mainLoop.ControlsHoldDown.enabled = false;
							this.mainLoop.ControlsToMove.enabled = false;
						}
						// Gyro 0 shows the joystick pictures, and any other value shows the gyro
						// picture.
						if ( this.mainLoop.VarControlsGyro == 0 ) {
							this.mainLoop.ControlsGyro.enabled = false;
							this.mainLoop.ControlsJoy.enabled = true;
							this.mainLoop.ControlsJoyBall.enabled = true;
						}
						else {
							this.mainLoop.ControlsGyro.enabled = true;
							this.mainLoop.ControlsJoy.enabled = false;
							this.mainLoop.ControlsJoyBall.enabled = false;
						}
						this.mainLoop.ControlsControlsSee.enabled = true;
						this.mainLoop.ControlsMark.enabled = true;
						// The arrows that switch between gyro and joystick appear only on devices
						// that can have the gyro.
						if ( this.mainLoop.ControlsCanHaveGyro ) {
							this.mainLoop.ControlsArrowLeft.enabled = true;
							this.mainLoop.ControlsArrowRight.enabled = true;
						}
						else {
							this.mainLoop.ControlsArrowLeft.enabled = false;
							this.mainLoop.ControlsArrowRight.enabled = false;
						}
						this.mainLoop.MusicOnButtonImage.enabled = true;
						// The Off image sits over the On button, so it shows only while music is
						// off.
						if ( this.mainLoop.MusicOn ) this.mainLoop.MusicOffButtonImage.enabled = false;
						else this.mainLoop.MusicOffButtonImage.enabled = true;
						this.mainLoop.ControlsBrake.enabled = true;
						this.mainLoop.ButtonSound.Play ();
					}
					else if ( this.mainLoop.InControls ) if ( this.mainLoop.ControlsControlsSee.HitTest (this.mainLoop.IphoneTouchPos) ) {
						// Opens the preview: the controls screen is hidden and the game buttons
						// are shown in their play positions.
						this.mainLoop.InControlsView = true;
						this.mainLoop.ControlsInvertYArea.enabled = false;
						this.mainLoop.ControlsTaptoMoveArea.enabled = false;
						this.mainLoop.ControlsSensitivity.enabled = false;
						this.mainLoop.ControlsSensMarks.enabled = false;
						this.mainLoop.ControlsBookEndSt.enabled = false;
						this.mainLoop.ControlsBookEndFn.enabled = false;
						this.mainLoop.ControlsInvertYAxis.enabled = false;
						this.mainLoop.ControlsInvertYOff.enabled = false;
						this.mainLoop.ControlsInvertYOn.enabled = false;
						this.mainLoop.ControlsHoldDown.enabled = false;
						this.mainLoop.ControlsToMove.enabled = false;
						this.mainLoop.ControlsTaptoMove.enabled = false;
						this.mainLoop.ControlsTaptoStop.enabled = false;
						this.mainLoop.ControlsControlsSee.enabled = false;
						this.mainLoop.ControlsMark.enabled = false;
						this.mainLoop.ControlsArrowLeft.enabled = false;
						this.mainLoop.ControlsArrowRight.enabled = false;
						this.mainLoop.ControlsGyro.enabled = false;
						this.mainLoop.ControlsJoy.enabled = false;
						this.mainLoop.ControlsJoyBall.enabled = false;
						this.mainLoop.ControlsBrake.enabled = false;
						this.mainLoop.MusicOnButtonImage.enabled = false;
						this.mainLoop.MusicOffButtonImage.enabled = false;
						this.mainLoop.MenuControlsViewImage.enabled = true;
						this.mainLoop.CoinImage.enabled = true;
						this.mainLoop.CoinText.enabled = true;
						this.mainLoop.TouchZoomImage.enabled = true;
						this.mainLoop.FireButtonImage.enabled = true;
						this.mainLoop.ArrowLeftImage.enabled = true;
						this.mainLoop.ArrowRightImage.enabled = true;
						// Under gyro control the gyro picture stands in for the joystick at base
						// -40 by 20, scaled to the screen.
						if ( this.mainLoop.VarControlsGyro == 1 ) {
							this.mainLoop.ControlsGyro.enabled = true;
							inset = this.mainLoop.ControlsGyro.pixelInset;
							inset.x = -40;
							this.mainLoop.ControlsGyro.pixelInset = inset;
							inset = this.mainLoop.ControlsGyro.pixelInset;
							inset.y = 20;
							this.mainLoop.ControlsGyro.pixelInset = inset;
							inset = this.mainLoop.ControlsGyro.pixelInset;
							inset.x = this.mainLoop.ControlsGyro.pixelInset.x * this.mainLoop.TScreenX;
							this.mainLoop.ControlsGyro.pixelInset = inset;
							inset = this.mainLoop.ControlsGyro.pixelInset;
							inset.y = this.mainLoop.ControlsGyro.pixelInset.y * this.mainLoop.TScreenY;
							this.mainLoop.ControlsGyro.pixelInset = inset;
						}
						else {
							this.mainLoop.JoystickOuterImage.enabled = true;
							this.mainLoop.JoystickImage.enabled = true;
						}
						// The scope button moves to base height 140 scaled; its old height, kept
						// in OldScopeButtonY, comes back when the controls screen closes.
						inset = this.mainLoop.ScopeButtonImage.pixelInset;
						inset.y = 140;
						this.mainLoop.ScopeButtonImage.pixelInset = inset;
						inset = this.mainLoop.ScopeButtonImage.pixelInset;
						inset.y = this.mainLoop.ScopeButtonImage.pixelInset.y * this.mainLoop.TScreenY;
						this.mainLoop.ScopeButtonImage.pixelInset = inset;
						this.mainLoop.BrakeButtonImage.enabled = true;
						this.mainLoop.ScopeButtonImage.enabled = true;
						// The return curve moves to base 20 by 130 for the preview; leaving the
						// preview puts it back at 410 by 255.
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.x = 20;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.y = 130;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.x = this.mainLoop.ReturnCurveImage.pixelInset.x * this.mainLoop.TScreenX;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						inset = this.mainLoop.ReturnCurveImage.pixelInset;
						inset.y = this.mainLoop.ReturnCurveImage.pixelInset.y * this.mainLoop.TScreenY;
						this.mainLoop.ReturnCurveImage.pixelInset = inset;
						this.mainLoop.ButtonSound.Play ();
					}
					else if ( this.mainLoop.MusicOnButtonImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						this.mainLoop.ButtonSound.Play ();
						// Flips music on or off. Turning it on restarts the theme from volume
						// zero.
						if ( this.mainLoop.MusicOn ) this.mainLoop.MusicOn = false;
						else this.mainLoop.MusicOn = true;
						if ( this.mainLoop.MusicOn ) {
							this.mainLoop.ThemeSound.volume = 0;
							this.mainLoop.ThemeSound.Play ();
						}
						// The stored value is the reverse of MusicOn: 0 means music on and 1 means
						// off.
						if ( this.mainLoop.MusicOn ) PlayerPrefs.SetInt ("ControlsMusicOn", 0);
						else PlayerPrefs.SetInt ("ControlsMusicOn", 1);
						if ( this.mainLoop.MusicOn ) this.mainLoop.MusicOffButtonImage.enabled = false;
						else this.mainLoop.MusicOffButtonImage.enabled = true;
					}
					else if ( this.mainLoop.ControlsInvertYArea.HitTest (this.mainLoop.IphoneTouchPos) && this.mainLoop.ControlsInvertYArea.enabled ) {
						// The image on show decides the new setting, which is then both stored and
						// copied into VarControlsInvertYOn.
						if ( this.mainLoop.ControlsInvertYOff.enabled ) {
							this.mainLoop.ControlsInvertYOff.enabled = false;
							this.mainLoop.ControlsInvertYOn.enabled = true;
							PlayerPrefs.SetInt ("ControlsInvertYOn", 1);
							this.mainLoop.VarControlsInvertYOn = 1;
						}
						else {
							this.mainLoop.ControlsInvertYOff.enabled = true;
							this.mainLoop.ControlsInvertYOn.enabled = false;
							PlayerPrefs.SetInt ("ControlsInvertYOn", 0);
							this.mainLoop.VarControlsInvertYOn = 0;
						}
						this.mainLoop.ButtonSound.Play ();
					}
					else if ( this.mainLoop.ControlsTaptoMoveArea.HitTest (this.mainLoop.IphoneTouchPos) ) {
						// Toggles between hold-to-move (0) and tap-to-move (1), reading the
						// current mode from the image on show.
						if ( this.mainLoop.ControlsTaptoMove.enabled ) {
							PlayerPrefs.SetInt ("ControlsTaptoMove", 0);
							this.mainLoop.VarControlsTaptoMove = 0;
							this.mainLoop.ControlsTaptoMove.enabled = false;
							this.mainLoop.ControlsTaptoStop.enabled = false;
							this.mainLoop.ControlsHoldDown.enabled = true;
							this.mainLoop.ControlsToMove.enabled = true;
						}
						else {
							PlayerPrefs.SetInt ("ControlsTaptoMove", 1);
							this.mainLoop.VarControlsTaptoMove = 1;
							this.mainLoop.ControlsTaptoMove.enabled = true;
							this.mainLoop.ControlsTaptoStop.enabled = true;
							this.mainLoop.ControlsHoldDown.enabled = false;
							this.mainLoop.ControlsToMove.enabled = false;
						}
						this.mainLoop.ButtonSound.Play ();
					}
					else {
						// Either arrow toggles the gyro, but only where the device can have it;
						// the early return stops the return-curve test below.
						if ( this.mainLoop.ControlsCanHaveGyro ) if ( this.mainLoop.ControlsArrowLeft.HitTest (this.mainLoop.IphoneTouchPos) || this.mainLoop.ControlsArrowRight.HitTest (this.mainLoop.IphoneTouchPos) ) {
							// Leaving the gyro brings back the joystick and the inverted-Y control
							// with its stored state.
							if ( this.mainLoop.ControlsGyro.enabled ) {
								PlayerPrefs.SetInt ("ControlsGyro", 0);
								this.mainLoop.VarControlsGyro = 0;
								this.mainLoop.ControlsGyro.enabled = false;
								this.mainLoop.ControlsJoy.enabled = true;
								this.mainLoop.ControlsJoyBall.enabled = true;
								this.mainLoop.ControlsInvertYArea.enabled = true;
								this.mainLoop.ControlsInvertYAxis.enabled = true;
								if ( this.mainLoop.VarControlsInvertYOn == 1 ) {
									this.mainLoop.ControlsInvertYOff.enabled = false;
									this.mainLoop.ControlsInvertYOn.enabled = true;
								}
								else {
									this.mainLoop.ControlsInvertYOff.enabled = true;
									this.mainLoop.ControlsInvertYOn.enabled = false;
								}
							}
							else {
								// Choosing the gyro hides both inverted-Y images whatever the
								// setting, since that option is not offered under the gyro.
								PlayerPrefs.SetInt ("ControlsGyro", 1);
								this.mainLoop.VarControlsGyro = 1;
								this.mainLoop.ControlsGyro.enabled = true;
								this.mainLoop.ControlsJoy.enabled = false;
								this.mainLoop.ControlsJoyBall.enabled = false;
								this.mainLoop.ControlsInvertYArea.enabled = false;
								this.mainLoop.ControlsInvertYAxis.enabled = false;
								if ( this.mainLoop.VarControlsInvertYOn == 1 ) {
									this.mainLoop.ControlsInvertYOff.enabled = false;
									this.mainLoop.ControlsInvertYOn.enabled = false;
								}
								else {
									this.mainLoop.ControlsInvertYOff.enabled = false;
									this.mainLoop.ControlsInvertYOn.enabled = false;
								}
							}
							this.mainLoop.ButtonSound.Play ();
							return false;
						}
						// The return curve saves the sensitivity mark's position and goes back to
						// the pause menu.
						if ( this.mainLoop.ReturnCurveImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							PlayerPrefs.SetInt ("ControlsMarkX", this.mainLoop.ControlsMarkX);
							this.mainLoop.ControlsInvertYArea.enabled = false;
							this.mainLoop.ControlsTaptoMoveArea.enabled = false;
							this.mainLoop.ControlsSensitivity.enabled = false;
							this.mainLoop.ControlsSensMarks.enabled = false;
							this.mainLoop.ControlsBookEndSt.enabled = false;
							this.mainLoop.ControlsBookEndFn.enabled = false;
							this.mainLoop.ControlsInvertYAxis.enabled = false;
							this.mainLoop.ControlsInvertYOff.enabled = false;
							this.mainLoop.ControlsInvertYOn.enabled = false;
							this.mainLoop.ControlsHoldDown.enabled = false;
							this.mainLoop.ControlsToMove.enabled = false;
							this.mainLoop.ControlsTaptoMove.enabled = false;
							this.mainLoop.ControlsTaptoStop.enabled = false;
							this.mainLoop.ControlsControlsSee.enabled = false;
							this.mainLoop.ControlsMark.enabled = false;
							this.mainLoop.ControlsArrowLeft.enabled = false;
							this.mainLoop.ControlsArrowRight.enabled = false;
							this.mainLoop.ControlsGyro.enabled = false;
							this.mainLoop.ControlsJoy.enabled = false;
							this.mainLoop.ControlsJoyBall.enabled = false;
							this.mainLoop.ControlsBrake.enabled = false;
							this.mainLoop.ControlsBorderImage.enabled = false;
							this.mainLoop.InControls = false;
							this.mainLoop.InPause = true;
							inset = this.mainLoop.ScopeButtonImage.pixelInset;
							// Restores the scope button height saved when the game was paused.
							inset.y = this.mainLoop.OldScopeButtonY;
							this.mainLoop.ScopeButtonImage.pixelInset = inset;
							// Resets the Controls entry to its unpressed grey, after the press
							// tinted it 0.75.
							this.mainLoop.ControlsImage.color = new Color (0.5f, 0.5f, 0.5f);
							this.mainLoop.ControlsViewImage.enabled = false;
							this.mainLoop.MusicOnButtonImage.enabled = false;
							this.mainLoop.MusicOffButtonImage.enabled = false;
							this.mainLoop.ReturnCurveImage.enabled = false;
							this.mainLoop.ShowReturnCurve = false;
							this.mainLoop.PauseJeepSafariImage.enabled = true;
							this.mainLoop.ResumeImage.enabled = true;
							this.mainLoop.ControlsImage.enabled = true;
							this.mainLoop.QuitImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = false;
							this.mainLoop.FireButtonImage.enabled = false;
							this.mainLoop.ArrowLeftImage.enabled = false;
							this.mainLoop.ArrowRightImage.enabled = false;
							if ( this.mainLoop.VarControlsGyro == 1 ) {
							}
							else {
								this.mainLoop.JoystickOuterImage.enabled = false;
								this.mainLoop.JoystickImage.enabled = false;
							}
							this.mainLoop.CoinImage.enabled = true;
							this.mainLoop.CoinText.enabled = true;
							this.mainLoop.BrakeButtonImage.enabled = false;
							this.mainLoop.ScopeButtonImage.enabled = false;
							// Puts the return curve back at its base 410 by 255, scaled, where the
							// pause screens expect it.
							inset = this.mainLoop.ReturnCurveImage.pixelInset;
							inset.x = 410;
							this.mainLoop.ReturnCurveImage.pixelInset = inset;
							inset = this.mainLoop.ReturnCurveImage.pixelInset;
							inset.y = 255;
							this.mainLoop.ReturnCurveImage.pixelInset = inset;
							inset = this.mainLoop.ReturnCurveImage.pixelInset;
							inset.x = this.mainLoop.ReturnCurveImage.pixelInset.x * this.mainLoop.TScreenX;
							this.mainLoop.ReturnCurveImage.pixelInset = inset;
							inset = this.mainLoop.ReturnCurveImage.pixelInset;
							inset.y = this.mainLoop.ReturnCurveImage.pixelInset.y * this.mainLoop.TScreenY;
							this.mainLoop.ReturnCurveImage.pixelInset = inset;
							this.mainLoop.BorderImage.enabled = true;
							this.mainLoop.DarkOverlayObj.active = true;
							this.mainLoop.PauseBoxObj.active = true;
							this.mainLoop.ButtonSound.Play ();
						}
						else {
						}
					}
					else if ( this.mainLoop.StatsScreen ) {
						if ( this.mainLoop.StatsScreenCount > 5 ) {
							// Banks the reward: CoinValue 100 with CoinsEarned 25 becomes 125.
							// This is the touch that makes CoinAddUp's count-up count for good,
							// and the coin icon drops back to its resting 0.6 alpha.
							this.mainLoop.CoinValue = this.mainLoop.CoinValue + this.mainLoop.CoinsEarned;
							this.mainLoop.CoinChingSound.Stop ();
							this.mainLoop.CoinText.text = this.mainLoop.CoinValue.ToString ("f0");
							color = this.mainLoop.CoinImage.color;
							color.a = 0.6f;
							this.mainLoop.CoinImage.color = color;
							this.mainLoop.StatsScreen = false;
							this.mainLoop.StatsScreenOb.active = false;
							// Turns back on the renderers that were off during the stats screen: 2
							// pterodactyl, 1 T-Rex, 3 raptor, 2 dilophosaurus and 2 triceratops.
							for ( int i = 0; i < 2; i++ ) this.mainLoop.PterdactylRenderer[i].enabled = true;
							for ( int i = 0; i < 1; i++ ) this.mainLoop.TRexRenderer[i].enabled = true;
							for ( int i = 0; i < 3; i++ ) this.mainLoop.RaptorRenderer[i].enabled = true;
							for ( int i = 0; i < 2; i++ ) this.mainLoop.DilophosaurusRenderer[i].enabled = true;
							for ( int i = 0; i < 2; i++ ) this.mainLoop.TriceratopsRenderer[i].enabled = true;
							// The skybox camera takes the main camera's field of view again, so
							// both show the same zoom.
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.OurCamera.fieldOfView;
							this.mainLoop.CameraObj.active = true;
							this.mainLoop.StatsAnimalNameText.enabled = false;
							this.mainLoop.StatsDistanceText.enabled = false;
							this.mainLoop.StatsMetresText.enabled = false;
							this.mainLoop.StatsWeightText.enabled = false;
							this.mainLoop.StatsRewardText.enabled = false;
							this.mainLoop.ReturnCurveImage.enabled = false;
							this.mainLoop.ShowReturnCurve = false;
							this.mainLoop.StatsBorderOb.active = false;
							this.mainLoop.StatsStatsBoxOb.active = false;
							this.mainLoop.StatsOverlayOb.active = false;
							this.mainLoop.StatsOverlayCubeOb.active = false;
							this.mainLoop.StatsTRexOb.active = false;
							this.mainLoop.StatsTRexBodyOb.active = false;
							this.mainLoop.StatsRaptorOb.active = false;
							this.mainLoop.StatsRaptorBodyOb.active = false;
							this.mainLoop.StatsTriceratopsOb.active = false;
							this.mainLoop.StatsTriceratopsBodyOb.active = false;
							this.mainLoop.StatsPterdactylOb.active = false;
							this.mainLoop.StatsPterdactylBodyOb.active = false;
							this.mainLoop.StatsParasaurolohusOb.active = false;
							this.mainLoop.StatsParasaurolohusBodyOb.active = false;
							this.mainLoop.StatsDilophosaurusOb.active = false;
							this.mainLoop.StatsDilophosaurusBodyOb.active = false;
							this.mainLoop.StatsJeepOb.active = true;
							if ( this.mainLoop.VarControlsGyro == 1 ) {
							}
							else {
								this.mainLoop.JoystickOuterImage.enabled = true;
								this.mainLoop.JoystickImage.enabled = true;
							}
							if ( this.mainLoop.ArrowsOn ) {
								this.mainLoop.ArrowLeftImage.enabled = true;
								this.mainLoop.ArrowRightImage.enabled = true;
							}
							this.mainLoop.ScopeButtonImage.enabled = true;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							// The scope comes back shown. The gun icon is drawn only when a gun is
							// unlocked, and the elephant gun also shows its bullet count.
							if ( this.mainLoop.GunUnlocked ) {
								this.mainLoop.ScopeGunAreaImage.enabled = true;
								if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
								else {
									this.mainLoop.ScopeElephantGunImage.enabled = true;
									this.mainLoop.ScopeBulletsImage.enabled = true;
									this.mainLoop.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.mainLoop.HuntTypeDrive ) {
								this.mainLoop.FireButtonBigImage.enabled = true;
								this.mainLoop.BrakeButtonImage.enabled = false;
								this.mainLoop.JeepAnimation [this.mainLoop.JeepAnimation.clip.name].speed = 0.7f;
							}
							// Same dangling-else binding as at the gate screen, but here only a
							// single-player game puts back the saved jeep speed; a multiplayer
							// game leaves the jeep as it is.
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) {
								this.mainLoop.FireButtonImage.enabled = true;
								if ( this.mainLoop.MultiplayerGame ) if ( this.mainLoop.MPTypePassenger ) {
									if ( this.mainLoop.MPDriverDroppedOut ) this.mainLoop.BrakeButtonImage.enabled = true;
								}
								else this.mainLoop.BrakeButtonImage.enabled = true;
								else {
									this.mainLoop.BrakeButtonImage.enabled = true;
									this.mainLoop.JeepAnimation [this.mainLoop.JeepAnimation.clip.name].speed = this.mainLoop.PauseJeepSpeed;
								}
							}
							// Animations resume at speed 1, and living parasaurolohus states 2 to
							// 5 get their own speeds back.
							this.mainLoop.AnimalSpeed = 1;
							this.mainLoop.PauseAnimalAnimations ();
							this.mainLoop.iLoop = 2;
							for ( ; this.mainLoop.iLoop < 5; this.mainLoop.iLoop++ ) if ( !this.mainLoop.ParasaurolohusDead[this.mainLoop.iLoop] ) this.mainLoop.ParasaurolohusAniState[this.mainLoop.iLoop].speed = this.mainLoop.ParasaurolohusSpeed[this.mainLoop.iLoop];
							if ( !this.mainLoop.ParasaurolohusDead[5] ) this.mainLoop.ParasaurolohusAniState[5].speed = this.mainLoop.ParasaurolohusSpeed[5];
							// Clears HitSomething so the next shot starts without an earlier hit.
							this.mainLoop.HitSomething = false;
							this.mainLoop.ButtonSound.Play ();
						}
					}
					else if ( this.mainLoop.InPause ) if ( this.mainLoop.ResumeImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						// Each pause button tints brighter, sets its Going… flag and starts the
						// closing wait (OutPause from 0), during which touches are dropped.
						this.mainLoop.ResumeImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.mainLoop.GoingResume = true;
						this.mainLoop.InPause = false;
						this.mainLoop.OutPause = true;
						this.mainLoop.OutPauseWait = 0;
						this.mainLoop.ButtonSound.Play ();
					}
					else if ( this.mainLoop.ControlsImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						this.mainLoop.ControlsImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.mainLoop.GoingControls = true;
						this.mainLoop.InPause = false;
						this.mainLoop.OutPause = true;
						this.mainLoop.OutPauseWait = 0;
						this.mainLoop.ButtonSound.Play ();
					}
					else if ( this.mainLoop.QuitImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						this.mainLoop.QuitImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.mainLoop.GoingQuit = true;
						this.mainLoop.InPause = false;
						this.mainLoop.OutPause = true;
						this.mainLoop.OutPauseWait = 0;
						this.mainLoop.ButtonSound.Play ();
					}
					else {
					}
					else if ( !this.mainLoop.HuntTypeDrive && this.mainLoop.BrakeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						// A multiplayer passenger cannot drive while the driver is still in.
						if ( this.mainLoop.MultiplayerGame && this.mainLoop.MPTypePassenger && !this.mainLoop.MPDriverDroppedOut ) return false;
						// In tap-to-move mode the brake button flips moving and stopping; in
						// hold-down mode a touch always starts the jeep. Below a speed of 0.03 the
						// start sound plays, otherwise the rev sound.
						if ( this.mainLoop.VarControlsTaptoMove != 0 ) if ( this.mainLoop.JeepSpeeding ) this.mainLoop.JeepSpeeding = false;
						else {
							this.mainLoop.JeepSpeeding = true;
							this.mainLoop.JeepEngineStartVal = 0;
							if ( !(this.mainLoop.JeepSpeedVal >= 0.03f)) this.mainLoop.JeepStartSound.Play ();
							else this.mainLoop.JeepRevSound.Play ();
						}
						else {
							this.mainLoop.JeepSpeeding = true;
							this.mainLoop.JeepEngineStartVal = 0;
							if ( !(this.mainLoop.JeepSpeedVal >= 0.03f)) this.mainLoop.JeepStartSound.Play ();
							else this.mainLoop.JeepRevSound.Play ();
						}
						// While the driver is still in a multiplayer game, the new state is sent
						// to the other players as "1" for moving or "0" for stopped.
						if ( this.mainLoop.MultiplayerGame && !this.mainLoop.MPDriverDroppedOut ) if ( this.mainLoop.JeepSpeeding ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "JeepSpeed", "1", true);
						else GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "JeepSpeed", "0", true);
					}
					else if ( this.mainLoop.ArrowLeftImage.enabled && this.mainLoop.ArrowLeftImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						if ( this.mainLoop.MultiplayerGame && this.mainLoop.MPTypePassenger && !this.mainLoop.MPDriverDroppedOut ) return false;
						this.mainLoop.ButtonSound.Play ();
						// Turning clears every set path stage from 1 to 8 and marks a left turn at
						// it; the right arrow does the same with a right turn.
						this.mainLoop.ArrowsTurnOff ();
						this.mainLoop.iLoop = 1;
						for ( ; this.mainLoop.iLoop < 9; this.mainLoop.iLoop++ ) if ( this.mainLoop.JeepPathStage[this.mainLoop.iLoop] ) {
							this.mainLoop.JeepCrossRoadsLeft[this.mainLoop.iLoop] = true;
							this.mainLoop.JeepPathStage[this.mainLoop.iLoop] = false;
						}
						// Other players get "1" for left; the right arrow sends "2".
						if ( this.mainLoop.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "Arrows", "1", true);
					}
					else if ( this.mainLoop.ArrowRightImage.enabled && this.mainLoop.ArrowRightImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
						if ( this.mainLoop.MultiplayerGame && this.mainLoop.MPTypePassenger && !this.mainLoop.MPDriverDroppedOut ) return false;
						this.mainLoop.ButtonSound.Play ();
						this.mainLoop.ArrowsTurnOff ();
						this.mainLoop.iLoop = 1;
						for ( ; this.mainLoop.iLoop < 9; this.mainLoop.iLoop++ ) if ( this.mainLoop.JeepPathStage[this.mainLoop.iLoop] ) {
							this.mainLoop.JeepCrossRoadsRight[this.mainLoop.iLoop] = true;
							this.mainLoop.JeepPathStage[this.mainLoop.iLoop] = false;
						}
						if ( this.mainLoop.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "Arrows", "2", true);
					}
					else if ( this.mainLoop.GunScreen ) {
						// The rifle (GunType 1) can always be chosen; the view goes back to the
						// scope at ZoomLength, undoing the gun screen's 45.
						if ( this.mainLoop.GunRiffleAreaImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							this.mainLoop.GunScreen = false;
							this.mainLoop.ScopeGunAreaImage.enabled = true;
							this.mainLoop.GunRiffleAreaImage.enabled = false;
							this.mainLoop.GunElephantAreaImage.enabled = false;
							this.mainLoop.GunType = 1;
							this.mainLoop.ScopeElephantGunImage.enabled = false;
							this.mainLoop.ScopeGunImage.enabled = true;
							this.mainLoop.GunOverlayImage.active = false;
							this.mainLoop.GunRiffleName.enabled = false;
							this.mainLoop.GunElephantName.enabled = false;
							this.mainLoop.GunElephantBulletsAm.enabled = false;
							this.mainLoop.GunBoxLeftObj.active = false;
							this.mainLoop.GunBoxRightObj.active = false;
							this.mainLoop.GunRiffleObj.active = false;
							this.mainLoop.GunElephantObj.active = false;
							this.mainLoop.GunRiffleAniObj.active = false;
							this.mainLoop.GunElephantAniObj.active = false;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = true;
							if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
							this.mainLoop.ScopeButtonImage.enabled = true;
							this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.ButtonSound.Play ();
						}
						// The elephant gun (GunType 2) can be chosen only while it has bullets
						// left.
						if ( this.mainLoop.GunElephantAreaImage.HitTest (this.mainLoop.IphoneTouchPos) && this.mainLoop.GunElphantBullets > 0 ) {
							this.mainLoop.GunScreen = false;
							this.mainLoop.ScopeGunAreaImage.enabled = true;
							this.mainLoop.GunRiffleAreaImage.enabled = false;
							this.mainLoop.GunElephantAreaImage.enabled = false;
							this.mainLoop.GunType = 2;
							this.mainLoop.ScopeElephantGunImage.enabled = true;
							this.mainLoop.ScopeGunImage.enabled = false;
							this.mainLoop.GunOverlayImage.active = false;
							this.mainLoop.GunRiffleName.enabled = false;
							this.mainLoop.GunElephantName.enabled = false;
							this.mainLoop.ScopeBulletsImage.enabled = true;
							this.mainLoop.ScopeBulletsNo.enabled = true;
							this.mainLoop.GunElephantBulletsAm.enabled = false;
							this.mainLoop.GunBoxLeftObj.active = false;
							this.mainLoop.GunBoxRightObj.active = false;
							this.mainLoop.GunRiffleObj.active = false;
							this.mainLoop.GunElephantObj.active = false;
							this.mainLoop.GunRiffleAniObj.active = false;
							this.mainLoop.GunElephantAniObj.active = false;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = true;
							if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
							this.mainLoop.ScopeButtonImage.enabled = true;
							if ( this.mainLoop.GunUnlocked ) {
								this.mainLoop.ScopeGunAreaImage.enabled = true;
								if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
								else {
									this.mainLoop.ScopeElephantGunImage.enabled = true;
									this.mainLoop.ScopeBulletsImage.enabled = true;
									this.mainLoop.ScopeBulletsNo.enabled = true;
								}
							}
							this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.ButtonSound.Play ();
						}
						// Any touch off the brake and the joystick closes the gun screen and keeps
						// the current gun.
						if ( !this.mainLoop.BrakeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) && !this.mainLoop.JoystickImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							this.mainLoop.GunScreen = false;
							this.mainLoop.ScopeGunAreaImage.enabled = true;
							this.mainLoop.GunRiffleAreaImage.enabled = false;
							this.mainLoop.GunElephantAreaImage.enabled = false;
							this.mainLoop.GunOverlayImage.active = false;
							this.mainLoop.GunRiffleName.enabled = false;
							this.mainLoop.GunElephantName.enabled = false;
							if ( this.mainLoop.GunType == 2 ) {
								this.mainLoop.ScopeBulletsImage.enabled = true;
								this.mainLoop.ScopeBulletsNo.enabled = true;
							}
							this.mainLoop.GunElephantBulletsAm.enabled = false;
							this.mainLoop.GunBoxLeftObj.active = false;
							this.mainLoop.GunBoxRightObj.active = false;
							this.mainLoop.GunRiffleObj.active = false;
							this.mainLoop.GunElephantObj.active = false;
							this.mainLoop.GunRiffleAniObj.active = false;
							this.mainLoop.GunElephantAniObj.active = false;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = true;
							if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
							this.mainLoop.ScopeButtonImage.enabled = true;
							if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
							else this.mainLoop.ScopeElephantGunImage.enabled = true;
							this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.ButtonSound.Play ();
						}
					}
					else {
						// The gun icon opens the gun screen only while it is shown. The view
						// widens to 45, and the return stops the fire and scope tests.
						if ( this.mainLoop.ScopeGunImage.enabled || this.mainLoop.ScopeElephantGunImage.enabled ) if ( this.mainLoop.ScopeGunAreaImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							this.mainLoop.GunScreen = true;
							this.mainLoop.GunRiffleAreaImage.enabled = true;
							this.mainLoop.GunElephantAreaImage.enabled = true;
							this.mainLoop.ScopeGunImage.enabled = false;
							this.mainLoop.ScopeElephantGunImage.enabled = false;
							this.mainLoop.ScopeGunAreaImage.enabled = false;
							this.mainLoop.GunOverlayImage.active = true;
							this.mainLoop.ScopeBulletsImage.enabled = false;
							this.mainLoop.ScopeBulletsNo.enabled = false;
							this.mainLoop.GunRiffleName.enabled = true;
							this.mainLoop.GunElephantName.enabled = true;
							this.mainLoop.GunElephantBulletsAm.enabled = true;
							this.mainLoop.GunBoxLeftObj.active = true;
							this.mainLoop.GunBoxRightObj.active = true;
							this.mainLoop.GunRiffleObj.active = true;
							this.mainLoop.GunElephantObj.active = true;
							this.mainLoop.GunRiffleAniObj.active = true;
							this.mainLoop.GunElephantAniObj.active = true;
							this.mainLoop.ScopeImage.enabled = false;
							this.mainLoop.ScopeZoomImage.enabled = false;
							this.mainLoop.TouchZoomImage.enabled = false;
							this.mainLoop.FireButtonImage.enabled = false;
							this.mainLoop.FireButtonBigImage.enabled = false;
							this.mainLoop.ScopeButtonImage.enabled = false;
							this.mainLoop.OurCamera.fieldOfView = 45;
							this.mainLoop.CameraSkyBox.fieldOfView = 45;
							this.mainLoop.ButtonSound.Play ();
							return false;
						}
						// Touching either fire button fires; the return that follows ends the pass
						// whether or not a shot went off.
						if ( this.mainLoop.FireButtonImage.enabled || this.mainLoop.FireButtonBigImage.enabled ) if ( this.mainLoop.FireButtonImage.HitTest (this.mainLoop.IphoneTouchPos) || this.mainLoop.FireButtonBigImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							// An elephant gun with no bullets does nothing.
							if ( this.mainLoop.GunType == 2 && this.mainLoop.GunElphantBullets == 0 ) return false;
							// Fire is allowed only after MinTimeBetweenPlays has passed since the
							// last shot: with a 1-second gap and a last shot at 10, the next one
							// comes after 11.
							if ( !(Time.time <= this.mainLoop.MinTimeBetweenPlays + this.mainLoop.TimeSinceLastPlay) ) {
								if ( this.mainLoop.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "PlayerFire", "1", true);
								// The bullet object is switched off and on around the move, so it
								// starts again from the camera's position and rotation.
								this.mainLoop.BulletObj.active = false;
								this.mainLoop.BulletFiring = true;
								this.mainLoop.BulletTransform.position = this.mainLoop.CameraTransform.position;
								this.mainLoop.BulletTransform.rotation = this.mainLoop.CameraTransform.rotation;
								this.mainLoop.BulletObj.active = true;
								this.mainLoop.BulletPartRend.enabled = false;
								this.mainLoop.DetectionObj.active = true;
								this.mainLoop.DetectionWaterObj.active = true;
																// The bullet camera takes over only if the shot
																// would hit something on the bullet layers between
																// 12 and 300 units away; otherwise the main camera
																// stays.
																if ( Physics.Raycast (this.mainLoop.BulletTransform.position, this.mainLoop.BulletTransform.forward, out hit, 300, this.mainLoop.BulletLayerMask) && !(hit.distance <= 12)) {
									this.mainLoop.BulletCameraObj.active = true;
									this.mainLoop.CameraObj.active = false;
									this.mainLoop.CameraGUI.enabled = false;
									this.mainLoop.BulletPartRend.enabled = true;
								}
								// Resets the bullet's flight: speed 2, distance and height 0, and
								// a 90-degree bullet camera view.
								this.mainLoop.BulletSpeed = 2;
								this.mainLoop.BulletDistance = 0;
								this.mainLoop.BulletHeight = 0;
								this.mainLoop.BulletCamFieldView = 90;
								this.mainLoop.BulletCamera.fieldOfView = this.mainLoop.BulletCamFieldView;
								this.mainLoop.BulletCamViewAm = 0;
								this.mainLoop.BulletSlowMo = false;
								this.mainLoop.Bullet60ImageObj.active = false;
								this.mainLoop.BulletImageObj.active = false;
								if ( this.mainLoop.GunType == 2 ) this.mainLoop.Bullet60ImageObj.active = true;
								else this.mainLoop.BulletImageObj.active = true;
								this.mainLoop.ZoomSound.Stop ();
								this.mainLoop.ZoomSfx = false;
								// The elephant gun fires at pitch 0.9, the rifle at 1.
								if ( this.mainLoop.GunType == 2 ) {
									this.mainLoop.FireSound.pitch = 0.9f;
									this.mainLoop.FireSound.Play ();
								}
								else {
									this.mainLoop.FireSound.pitch = 1;
									this.mainLoop.FireSound.Play ();
								}
								this.mainLoop.FireButtonImage.enabled = false;
								this.mainLoop.FireButtonBigImage.enabled = false;
								this.mainLoop.TimeSinceLastPlay = Time.time;
								// Each elephant gun shot spends a bullet and stores the count;
								// both counters are then redrawn, as in "x 4".
								if ( this.mainLoop.GunType == 2 ) {
									if ( this.mainLoop.GunElphantBullets > 0 ) {
										this.mainLoop.GunElphantBullets--;
										PlayerPrefs.SetInt ("GunElphantBullets", this.mainLoop.GunElphantBullets);
									}
									this.mainLoop.GunElephantBulletsAm.text = System.String.Concat ("x ", this.mainLoop.GunElphantBullets.ToString ("f0"));
									this.mainLoop.ScopeBulletsNo.text = this.mainLoop.GunElphantBullets.ToString ("f0");
								}
								// Under the gyro, motion input stops while the shot is in flight.
								if ( this.mainLoop.VarControlsGyro == 1 ) DeviceMotionBinding.stop ();
								this.mainLoop.HitSomething = false;
							}
							return false;
						}
						// The else that follows binds to the !DisplayScope test, so touching the
						// scope button while the scope is up does nothing; the next else belongs
						// to the scope-button test.
						if ( this.mainLoop.ScopeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) ) if ( !this.mainLoop.DisplayScope ) {
							// Brings up the scope at ZoomLength with the fire button for the hunt
							// type, and the gun picker if a gun is unlocked.
							this.mainLoop.ScopeZooming = true;
							this.mainLoop.DisplayScope = true;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							if ( this.mainLoop.GunUnlocked ) {
								this.mainLoop.ScopeGunAreaImage.enabled = true;
								if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
								else {
									this.mainLoop.ScopeElephantGunImage.enabled = true;
									this.mainLoop.ScopeBulletsImage.enabled = true;
									this.mainLoop.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = false;
							this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
						}
						else {
						}
						else if ( this.mainLoop.TouchZoomImage.enabled && this.mainLoop.TouchZoomImage.HitTest (this.mainLoop.IphoneTouchPos) && !this.mainLoop.ScopeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
							this.mainLoop.ScopeZooming = true;
							this.mainLoop.DisplayScope = true;
							this.mainLoop.ScopeImage.enabled = true;
							this.mainLoop.ScopeZoomImage.enabled = true;
							if ( this.mainLoop.GunUnlocked ) {
								this.mainLoop.ScopeGunAreaImage.enabled = true;
								if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
								else {
									this.mainLoop.ScopeElephantGunImage.enabled = true;
									this.mainLoop.ScopeBulletsImage.enabled = true;
									this.mainLoop.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
							if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
							this.mainLoop.TouchZoomImage.enabled = false;
							this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
							this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
							// The test passes for any height except exactly 32 below the scope
							// button's inset; when it passes, the touch height is stored to begin
							// drag-zooming.
							if ( this.mainLoop.IphoneTouchPos.y > this.mainLoop.ScopeButtonImage.pixelInset.y - 32 || !(this.mainLoop.IphoneTouchPos.y >= this.mainLoop.ScopeButtonImage.pixelInset.y - 32)) {
								this.mainLoop.ZoomTouch = true;
								this.mainLoop.ZoomTouchPo = this.mainLoop.IphoneTouchPos.y;
							}
						}
						else {
							// On the scope's zoom strip a touch brings up the scope if needed,
							// then begins drag-zooming and returns, so the close test below is
							// skipped.
							if ( this.mainLoop.ScopeZoomImage.enabled && this.mainLoop.ScopeZoomImage.HitTest (this.mainLoop.IphoneTouchPos) && !this.mainLoop.ScopeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
								if ( !this.mainLoop.DisplayScope ) {
									this.mainLoop.ScopeZooming = true;
									this.mainLoop.DisplayScope = true;
									this.mainLoop.ScopeImage.enabled = true;
									this.mainLoop.ScopeZoomImage.enabled = true;
									if ( this.mainLoop.HuntTypeDrive ) this.mainLoop.FireButtonBigImage.enabled = true;
									if ( this.mainLoop.HuntTypeHunt || this.mainLoop.HuntTypeExplore ) this.mainLoop.FireButtonImage.enabled = true;
									if ( this.mainLoop.GunUnlocked ) {
										this.mainLoop.ScopeGunAreaImage.enabled = true;
										if ( this.mainLoop.GunType == 1 ) this.mainLoop.ScopeGunImage.enabled = true;
										else {
											this.mainLoop.ScopeElephantGunImage.enabled = true;
											this.mainLoop.ScopeBulletsImage.enabled = true;
											this.mainLoop.ScopeBulletsNo.enabled = true;
										}
									}
									this.mainLoop.ScopeZoomImage.enabled = true;
									this.mainLoop.TouchZoomImage.enabled = false;
									this.mainLoop.OurCamera.fieldOfView = this.mainLoop.ZoomLength;
									this.mainLoop.CameraSkyBox.fieldOfView = this.mainLoop.ZoomLength;
								}
								if ( this.mainLoop.IphoneTouchPos.y > this.mainLoop.ScopeButtonImage.pixelInset.y - 32 || !(this.mainLoop.IphoneTouchPos.y >= this.mainLoop.ScopeButtonImage.pixelInset.y - 32)) {
									this.mainLoop.ZoomTouch = true;
									this.mainLoop.ZoomTouchPo = this.mainLoop.IphoneTouchPos.y;
									return false;
								}
							}
							// With the scope up, a touch anywhere off the brake and joystick puts
							// the scope away and widens the view back to 45.
							if ( this.mainLoop.ScopeImage.enabled && !this.mainLoop.BrakeButtonImage.HitTest (this.mainLoop.IphoneTouchPos) && !this.mainLoop.JoystickImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
								this.mainLoop.DisplayScope = false;
								// Under the gyro, motion input is reset as the scope closes.
								if ( this.mainLoop.VarControlsGyro == 1 ) DeviceMotionBinding.reset ();
								this.mainLoop.ScopeImage.enabled = false;
								this.mainLoop.FireButtonImage.enabled = false;
								this.mainLoop.FireButtonBigImage.enabled = false;
								this.mainLoop.ScopeZoomImage.enabled = false;
								this.mainLoop.GunScreen = false;
								this.mainLoop.ScopeGunImage.enabled = false;
								this.mainLoop.ScopeElephantGunImage.enabled = false;
								this.mainLoop.ScopeGunAreaImage.enabled = false;
								this.mainLoop.ScopeBulletsImage.enabled = false;
								this.mainLoop.ScopeBulletsNo.enabled = false;
								this.mainLoop.TouchZoomImage.enabled = true;
								this.mainLoop.OurCamera.fieldOfView = 45;
								this.mainLoop.CameraSkyBox.fieldOfView = 45;
								this.mainLoop.ZoomTouch = false;
							}
							else if ( this.mainLoop.IphoneTapCount >= 2 && !this.mainLoop.JoystickImage.HitTest (this.mainLoop.IphoneTouchPos) && !this.mainLoop.JoystickOuterImage.HitTest (this.mainLoop.IphoneTouchPos) ) {
								this.mainLoop.ButtonSound.Play ();
								this.mainLoop.InPause = true;
								this.mainLoop.ZoomSound.Stop ();
								this.mainLoop.JoyReset ();
								this.mainLoop.FadeOutImage.enabled = false;
								this.mainLoop.ResumeImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.mainLoop.ControlsImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.mainLoop.QuitImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.mainLoop.DarkOverlayObj.active = true;
								this.mainLoop.BorderImage.enabled = true;
								this.mainLoop.PauseBoxObj.active = true;
								this.mainLoop.PauseJeepSafariImage.enabled = true;
								this.mainLoop.ResumeImage.enabled = true;
								this.mainLoop.ControlsImage.enabled = true;
								this.mainLoop.QuitImage.enabled = true;
								if ( this.mainLoop.VarControlsGyro == 1 ) DeviceMotionBinding.stop ();
								else {
									this.mainLoop.JoystickOuterImage.enabled = false;
									this.mainLoop.JoystickImage.enabled = false;
								}
								this.mainLoop.FireButtonImage.enabled = false;
								this.mainLoop.FireButtonBigImage.enabled = false;
								this.mainLoop.BrakeButtonImage.enabled = false;
								this.mainLoop.ScopeButtonImage.enabled = false;
								this.mainLoop.ScopeZoomImage.enabled = false;
								this.mainLoop.TouchZoomImage.enabled = false;
								this.mainLoop.ScopeGunImage.enabled = false;
								this.mainLoop.ScopeElephantGunImage.enabled = false;
								this.mainLoop.ScopeGunAreaImage.enabled = false;
								this.mainLoop.ScopeBulletsImage.enabled = false;
								this.mainLoop.ScopeBulletsNo.enabled = false;
								this.mainLoop.GunRiffleAreaImage.enabled = false;
								this.mainLoop.GunElephantAreaImage.enabled = false;
								this.mainLoop.GunOverlayImage.active = false;
								this.mainLoop.GunRiffleName.enabled = false;
								this.mainLoop.GunElephantName.enabled = false;
								this.mainLoop.GunElephantBulletsAm.enabled = false;
								this.mainLoop.GunBoxLeftObj.active = false;
								this.mainLoop.GunBoxRightObj.active = false;
								this.mainLoop.GunRiffleObj.active = false;
								this.mainLoop.GunElephantObj.active = false;
								this.mainLoop.GunRiffleAniObj.active = false;
								this.mainLoop.GunElephantAniObj.active = false;
								this.mainLoop.ScopeImage.enabled = false;
								// Stores the scope button's height so the controls screen can move
								// it and later put it back.
								this.mainLoop.OldScopeButtonY = this.mainLoop.ScopeButtonImage.pixelInset.y;
								// A multiplayer game stops here, so the jeep and animals keep
								// moving while the menu shows.
								if ( this.mainLoop.MultiplayerGame ) return false;
								// Stores the jeep's speed for resuming, then stops it along with
								// its sounds.
								this.mainLoop.PauseJeepSpeed = this.mainLoop.JeepSpeedVal;
								this.mainLoop.JeepAnimation [this.mainLoop.JeepAnimation.clip.name].speed = 0;
								this.mainLoop.JeepMoveSound.Stop ();
								this.mainLoop.JeepBridgeSound.Stop ();
								this.mainLoop.ArrowLeftImage.enabled = false;
								this.mainLoop.ArrowRightImage.enabled = false;
								this.mainLoop.GreatShotImage.enabled = false;
								this.mainLoop.GreatOneMoreImage.enabled = false;
								this.mainLoop.GreatTwoMoreImage.enabled = false;
								// Speed 0 holds every animal animation still, and parasaurolohus
								// states 2 to 5 are stopped separately.
								this.mainLoop.AnimalSpeed = 0;
								this.mainLoop.PauseAnimalAnimations ();
								this.mainLoop.iLoop = 2;
								for ( ; this.mainLoop.iLoop < 5; this.mainLoop.iLoop++ ) this.mainLoop.ParasaurolohusAniState[this.mainLoop.iLoop].speed = 0;
								this.mainLoop.ParasaurolohusAniState[5].speed = 0;
							}
							else this.YieldDefault (1);
						}
					}
				}
				// All paths that did not yield end here, finishing the enumeration in this one
				// call.
				return false;
			}
		}
	}
}
