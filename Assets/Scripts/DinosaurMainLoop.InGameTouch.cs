using UnityEngine;
using System.Collections;

public partial class DinosaurMainLoop : MonoBehaviour {
	internal sealed partial class f : Boo.Lang.GenericGenerator<WWW> {
		internal sealed partial class g : Boo.Lang.GenericGeneratorEnumerator<WWW>, IEnumerator {
			public override bool MoveNext ()
			{
				switch ( this._state ) {
				case 1:
					return false;
				case 2:
					if ( q.error != null ) this.ck.CantFindInternet = true;
					if ( this.ck.CantFindInternet ) {
						this.ck.NoInternetObj.active = true;
						this.ck.TrailsPleaseWait.enabled = false;
						this.ck.TrailsCheckingConnection.enabled = false;
						this.ck.TrailsRefreshOverlayGUI.enabled = false;
						this.ck.SubmitScoresObj.active = false;
						this.ck.TrailUnableSubmit.enabled = true;
						this.ck.TrailNoInternetConnection.enabled = true;
						this.ck.ReturnCurveImage.enabled = true;
						this.ck.NoInternetFound = true;
						this.ck.TRexDieSound.Play ();
					}
					else {
						this.ck.InSubmitScores = false;
						this.ck.TrailsPleaseWait.enabled = false;
						this.ck.TrailsCheckingConnection.enabled = false;
						this.ck.TrailsRefreshOverlayGUI.enabled = false;
						this.ck.SubmitScoresObj.active = true;
						this.ck.InEnterName = true;
						this.ck.EnterNameWord.enabled = true;
						this.ck.EnterNameKeyb = iPhoneKeyboard.Open (string.Empty, iPhoneKeyboardType.NamePhonePad, false, false, false);
					}
					this.ck.ButtonSound.Play ();
					return false;
				}
				if ( this.ck.AndroidFreeAdScreen ) {
					this.ck.ButtonSound.Play ();
					if ( this.ck.AndroidFreeAdTouchArea.HitTest (this.ck.IphoneTouchPos) ) Application.OpenURL ("market://details?id=com.example.dinosaursafari");
					this.ck.AndroidFreeAdScreen = false;
					this.ck.MenuInit ();
					this.ck.MenuTypeScreen = true;
					this.ck.QuitGame = true;
					return false;
				}
				if ( this.ck.OutPause ) return false;
				if ( this.ck.BloodSplash ) return false;
				if ( this.ck.InSubmitScores ) {
					if ( this.ck.NoInternetFound ) {
						if ( this.ck.ReturnCurveImage.HitTest (this.ck.IphoneTouchPos) && this.ck.ReturnCurveImage.enabled ) {
							this.ck.NoInternetObj.active = false;
							this.ck.TrailUnableSubmit.enabled = false;
							this.ck.TrailNoInternetConnection.enabled = false;
							this.ck.TrailsRefreshOverlayGUI.enabled = false;
							this.ck.ReturnCurveImage.enabled = false;
							this.ck.ShowReturnCurve = false;
							this.ck.SubmitScoresObj.active = true;
							this.ck.SubmitYesEmblemObj.active = true;
							this.ck.SubmitNoEmblemObj.active = true;
							if ( this.ck.GotToTrialEnd ) {
								this.ck.SubmitYourTimeWord.enabled = true;
								this.ck.SubmitYourScoreWord.enabled = false;
							}
							else {
								this.ck.SubmitYourTimeWord.enabled = false;
								this.ck.SubmitYourScoreWord.enabled = true;
							}
							this.ck.SubmitYesWord.enabled = true;
							this.ck.SubmitNoWord.enabled = true;
							this.ck.SubmitYesAreaGUI.enabled = true;
							this.ck.SubmitNoAreaGUI.enabled = true;
							this.ck.NoInternetFound = false;
						}
						return false;
					}
					if ( this.ck.SubmitYesAreaGUI.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.SubmitYesEmblemObj.active = false;
						this.ck.SubmitNoEmblemObj.active = false;
						this.ck.SubmitYourTimeWord.enabled = false;
						this.ck.SubmitYourScoreWord.enabled = false;
						this.ck.SubmitYesWord.enabled = false;
						this.ck.SubmitNoWord.enabled = false;
						this.ck.SubmitYesAreaGUI.enabled = false;
						this.ck.SubmitNoAreaGUI.enabled = false;
						this.ck.SubmitScoresObj.active = false;
						this.ck.TrailsPleaseWait.enabled = true;
						this.ck.TrailsCheckingConnection.enabled = true;
						this.ck.TrailsRefreshOverlayGUI.enabled = true;
						this.ck.CantFindInternet = false;
						if ( Application.internetReachability == NetworkReachability.NotReachable ) this.ck.CantFindInternet = true;
						q = new WWW (this.ck.CheckIfInternetUrl);
						return this.Yield (2, q);
					}
					if ( this.ck.SubmitNoAreaGUI.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.ButtonSound.Play ();
						this.ck.InSubmitScores = false;
						this.ck.SubmitYesEmblemObj.active = false;
						this.ck.SubmitNoEmblemObj.active = false;
						this.ck.SubmitYourTimeWord.enabled = false;
						this.ck.SubmitYourScoreWord.enabled = false;
						this.ck.SubmitYesWord.enabled = false;
						this.ck.SubmitNoWord.enabled = false;
						this.ck.SubmitYesAreaGUI.enabled = false;
						this.ck.SubmitNoAreaGUI.enabled = false;
						this.ck.SubmitScoresObj.active = false;
						this.ck.TrailsCameraObj.active = false;
						this.ck.LightLensFlare.brightness = 4;
						this.ck.TrailsBorder.active = false;
						this.ck.TrailsOverlay.active = false;
						this.ck.iLoop = 4;
						for ( ; this.ck.iLoop < 7; this.ck.TrailsAnimalBodyObj[this.ck.iLoop].active = false, this.ck.iLoop = checked(this.ck.iLoop + 1) ) this.ck.TrailsAnimalObj[this.ck.iLoop].active = false;
						this.ck.MenuInit ();
						this.ck.QuitGame = true;
					}
					return false;
				}
				if ( this.ck.InGateAchievement ) {
					if ( this.ck.AchieveFlashCount > 3 ) {
						this.ck.InGateAchievement = false;
						this.ck.iLoop = 0;
						for ( ; this.ck.iLoop < 8; this.ck.iLoop = checked(this.ck.iLoop + 1) ) this.ck.GateAchieveObj[this.ck.iLoop].active = false;
						if ( this.ck.LowGradeGame ) this.ck.GateAchieveAnimation.Stop ();
						this.ck.StatsScreenOb.active = false;
						this.ck.CameraObj.active = true;
						this.ck.ReturnCurveImage.enabled = false;
						this.ck.ShowReturnCurve = false;
						this.ck.StatsBorderOb.active = false;
						this.ck.StatsJeepOb.active = true;
						if ( this.ck.BulletFiring ) {
							this.ck.BulletObj.active = true;
							this.ck.BulletCameraObj.active = true;
							if ( this.ck.GunType == 2 ) this.ck.Bullet60ImageObj.active = true;
							else this.ck.BulletImageObj.active = true;
							this.ck.BulletPartRend.enabled = true;
						}
						else {
							if ( this.ck.DisplayScope ) {
								this.ck.ScopeImage.enabled = true;
								this.ck.ScopeZoomImage.enabled = true;
								if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
								if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
								if ( this.ck.GunUnlocked ) {
									this.ck.ScopeGunAreaImage.enabled = true;
									if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
									else {
										this.ck.ScopeElephantGunImage.enabled = true;
										this.ck.ScopeBulletsImage.enabled = true;
										this.ck.ScopeBulletsNo.enabled = true;
									}
								}
							}
							this.ck.TouchZoomImage.enabled = true;
							if ( this.ck.VarControlsGyro == 1 ) {
							}
							else {
								this.ck.JoystickOuterImage.enabled = true;
								this.ck.JoystickImage.enabled = true;
							}
							if ( this.ck.ArrowsOn ) {
								this.ck.ArrowLeftImage.enabled = true;
								this.ck.ArrowRightImage.enabled = true;
							}
							this.ck.ScopeButtonImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) {
								if ( this.ck.MultiplayerGame ) if ( this.ck.MPTypePassenger ) {
									if ( this.ck.MPDriverDroppedOut ) this.ck.BrakeButtonImage.enabled = true;
								}
								else this.ck.BrakeButtonImage.enabled = true;
								else this.ck.BrakeButtonImage.enabled = true;
								this.ck.JeepAnimation [this.ck.JeepAnimation.clip.name].speed = this.ck.PauseJeepSpeed;
							}
							if ( this.ck.HuntTypeDrive ) {
								this.ck.BrakeButtonImage.enabled = false;
								this.ck.JeepAnimation [this.ck.JeepAnimation.clip.name].speed = 0.7f;
							}
						}
						this.ck.AnimalSpeed = 1;
						this.ck.PauseAnimalAnimations ();
						this.ck.iLoop = 2;
						for ( ; this.ck.iLoop < 5; this.ck.iLoop = checked(this.ck.iLoop + 1) ) if ( !this.ck.ParasaurolohusDead[this.ck.iLoop] ) this.ck.ParasaurolohusAniState[this.ck.iLoop].speed = this.ck.ParasaurolohusSpeed[this.ck.iLoop];
						if ( !this.ck.ParasaurolohusDead[5] ) this.ck.ParasaurolohusAniState[5].speed = this.ck.ParasaurolohusSpeed[5];
						this.ck.GateObj[0].active = true;
						this.ck.GateObj[1].active = true;
						this.ck.GateObj[2].active = true;
						if ( this.ck.TrophyEmblemUnlocked[8] ) this.ck.GateObj[3].active = false;
						else this.ck.GateObj[3].active = true;
						if ( this.ck.TrophyEmblemUnlocked[9] ) this.ck.GateObj[4].active = false;
						else this.ck.GateObj[4].active = true;
						if ( this.ck.TrophyEmblemUnlocked[10] ) this.ck.GateObj[5].active = false;
						else this.ck.GateObj[5].active = true;
						if ( this.ck.TrophyEmblemUnlocked[11] ) this.ck.GateObj[6].active = false;
						else this.ck.GateObj[6].active = true;
						if ( this.ck.TrophyEmblemUnlocked[12] ) this.ck.GateObj[7].active = false;
						else this.ck.GateObj[7].active = true;
						if ( this.ck.TrophyEmblemUnlocked[8] ) {
							this.aa = 0;
							this.ab = this.ck.GateFadeMaterial[1].color;
							this.ab.a = this.aa;
							this.ck.GateFadeMaterial[1].color = this.ab;
						}
						if ( this.ck.TrophyEmblemUnlocked[9] ) {
							this.ac = 0;
							this.ad = this.ck.GateFadeMaterial[2].color;
							this.ad.a = this.ac;
							this.ck.GateFadeMaterial[2].color = this.ad;
						}
						if ( this.ck.TrophyEmblemUnlocked[10] ) {
							this.ae = 0;
							this.af = this.ck.GateFadeMaterial[3].color;
							this.af.a = this.ae;
							this.ck.GateFadeMaterial[3].color = this.af;
						}
						if ( this.ck.TrophyEmblemUnlocked[11] ) {
							this.ag = 0;
							this.ah = this.ck.GateFadeMaterial[4].color;
							this.ah.a = this.ag;
							this.ck.GateFadeMaterial[4].color = this.ah;
						}
						if ( this.ck.TrophyEmblemUnlocked[12] ) {
							this.ai = 0;
							this.aj = this.ck.GateFadeMaterial[5].color;
							this.aj.a = this.ai;
							this.ck.GateFadeMaterial[5].color = this.aj;
						}
						this.ck.ButtonSound.Play ();
					}
				}
				else {
					if ( this.ck.BulletFiring ) return false;
					if ( this.ck.TrailEnded ) {
						if ( this.ck.TrailEndTypeWait >= 100 ) if ( this.ck.AndroidVersion ) {
							this.ck.TrailEnded = false;
							if ( this.ck.AndroidFreeVersion ) {
								this.ck.AndroidFreeAdScreen = true;
								this.ck.AndroidFreeAdImage.enabled = true;
								this.ck.AndroidFreeAdTouchArea.enabled = true;
							}
							else {
								this.ck.MenuInit ();
								if ( this.ck.AndroidVersion ) this.ck.MenuTypeScreen = true;
								this.ck.QuitGame = true;
							}
						}
						else {
							this.ck.InSubmitScores = true;
							this.ck.SkyBoxTransform.position = this.ck.TrailsCameraTransform.position;
							this.ck.SkyBoxTransform.rotation = this.ck.TrailsCameraTransform.rotation;
							this.ck.CameraSkyBox.fieldOfView = 45;
							this.ck.TrailEnded = false;
							this.ck.FadingIn = true;
							this.ck.FadeSpeed = 0.025f;
							this.ck.Alpha = 0.5f;
							this.ck.FadeDir = -1;
							this.ak = this.ck.Alpha;
							this.al = this.ck.FadeOutImage.color;
							this.al.a = this.ak;
							this.ck.FadeOutImage.color = this.al;
							this.ck.FadeOutImage.enabled = true;
							this.ck.MenuTerrainSetUp ();
							this.ck.SubmitLeaderBoardSetUp ();
							this.ck.StatsBorderOb.active = false;
							this.ck.StatsStatsBoxOb.active = false;
							this.ck.StatsOverlayOb.active = false;
							this.ck.StatsOverlayCubeOb.active = false;
							this.ck.StatsJeepOb.active = false;
							this.ck.TrailSafariWordImage.enabled = false;
							this.ck.TrailEndWordText.enabled = false;
							this.ck.TrailTimeWordText.enabled = false;
							this.ck.TrailTimeText.enabled = false;
							this.ck.CoinImage.enabled = false;
							this.ck.CoinText.enabled = false;
							this.ck.ReturnCurveImage.enabled = false;
							this.ck.ShowReturnCurve = false;
							this.ck.SubmitScoresObj.active = true;
							this.ck.SubmitYesEmblemObj.active = true;
							this.ck.SubmitNoEmblemObj.active = true;
							if ( this.ck.GotToTrialEnd ) this.ck.SubmitYourTimeWord.enabled = true;
							else {
								this.ck.SubmitYourTimeWord.enabled = false;
								this.ck.SubmitYourScoreWord.enabled = true;
							}
							this.ck.SubmitYesWord.enabled = true;
							this.ck.SubmitNoWord.enabled = true;
							this.ck.SubmitYesAreaGUI.enabled = true;
							this.ck.SubmitNoAreaGUI.enabled = true;
							if ( !this.ck.LowGradeGame ) this.ck.TrailsWillowObj.active = true;
							this.ck.StatsScreenOb.active = false;
							this.ck.TrailsCameraObj.active = true;
							this.ck.LightLensFlare.brightness = 1.5f;
							this.ck.TrailsBorder.active = true;
							this.ck.TrailsOverlay.active = true;
							this.ck.iLoop = 4;
							for ( ; this.ck.iLoop < 7; this.ck.TrailsAnimalBodyObj[this.ck.iLoop].active = true, this.ck.iLoop = checked(this.ck.iLoop + 1) ) this.ck.TrailsAnimalObj[this.ck.iLoop].active = true;
							this.ck.CameraObj.active = false;
							this.ck.CameraSkyBox.fieldOfView = 45;
							this.ck.ButtonSound.Play ();
						}
					}
					else if ( this.ck.InControlsView ) {
						this.ck.InControlsView = false;
						this.ck.InControls = true;
						this.ck.TouchZoomImage.enabled = false;
						this.ck.FireButtonImage.enabled = false;
						this.ck.ArrowLeftImage.enabled = false;
						this.ck.ArrowRightImage.enabled = false;
						if ( this.ck.VarControlsGyro == 1 ) {
						}
						else {
							this.ck.JoystickOuterImage.enabled = false;
							this.ck.JoystickImage.enabled = false;
						}
						this.ck.BrakeButtonImage.enabled = false;
						this.ck.ScopeButtonImage.enabled = false;
						this.ck.CoinImage.enabled = false;
						this.ck.CoinText.enabled = false;
						this.ck.MenuControlsViewImage.enabled = false;
						this.am = 410;
						this.an = this.ck.ReturnCurveImage.pixelInset;
						this.an.x = this.am;
						this.ck.ReturnCurveImage.pixelInset = this.an;
						this.ao = 255;
						this.ap = this.ck.ReturnCurveImage.pixelInset;
						this.ap.y = this.ao;
						this.ck.ReturnCurveImage.pixelInset = this.ap;
						this.aq = this.ck.ReturnCurveImage.pixelInset.x * this.ck.TScreenX;
						this.ar = this.ck.ReturnCurveImage.pixelInset;
						this.ar.x = this.aq;
						this.ck.ReturnCurveImage.pixelInset = this.ar;
						this.at = this.ck.ReturnCurveImage.pixelInset.y * this.ck.TScreenY;
						this.au = this.ck.ReturnCurveImage.pixelInset;
						this.au.y = this.at;
						this.ck.ReturnCurveImage.pixelInset = this.au;
						this.av = 118;
						this.aw = this.ck.ControlsGyro.pixelInset;
						this.aw.x = this.av;
						this.ck.ControlsGyro.pixelInset = this.aw;
						this.ax = 150;
						this.ay = this.ck.ControlsGyro.pixelInset;
						this.ay.y = this.ax;
						this.ck.ControlsGyro.pixelInset = this.ay;
						this.az = this.ck.ControlsGyro.pixelInset.x * this.ck.TScreenX;
						this.ba = this.ck.ControlsGyro.pixelInset;
						this.ba.x = this.az;
						this.ck.ControlsGyro.pixelInset = this.ba;
						this.bb = this.ck.ControlsGyro.pixelInset.y * this.ck.TScreenY;
						this.bc = this.ck.ControlsGyro.pixelInset;
						this.bc.y = this.bb;
						this.ck.ControlsGyro.pixelInset = this.bc;
						this.ck.ControlsInvertYArea.enabled = true;
						this.ck.ControlsTaptoMoveArea.enabled = true;
						this.ck.ControlsSensitivity.enabled = true;
						this.ck.ControlsSensMarks.enabled = true;
						this.ck.ControlsBookEndSt.enabled = true;
						this.ck.ControlsBookEndFn.enabled = true;
						this.ck.ControlsInvertYAxis.enabled = true;
						if ( this.ck.VarControlsInvertYOn == 1 ) {
							this.ck.ControlsInvertYOff.enabled = false;
							this.ck.ControlsInvertYOn.enabled = true;
						}
						else {
							this.ck.ControlsInvertYOff.enabled = true;
							this.ck.ControlsInvertYOn.enabled = false;
						}
						if ( this.ck.VarControlsTaptoMove == 0 ) {
							this.ck.ControlsTaptoMove.enabled = false;
							this.ck.ControlsTaptoStop.enabled = false;
							this.ck.ControlsHoldDown.enabled = true;
							this.ck.ControlsToMove.enabled = true;
						}
						else {
							this.ck.ControlsTaptoMove.enabled = true;
							this.ck.ControlsTaptoStop.enabled = true;
							this.ck.ControlsHoldDown.enabled = false;
							this.ck.ControlsToMove.enabled = false;
						}
						if ( this.ck.VarControlsGyro == 0 ) {
							this.ck.ControlsGyro.enabled = false;
							this.ck.ControlsJoy.enabled = true;
							this.ck.ControlsJoyBall.enabled = true;
						}
						else {
							this.ck.ControlsGyro.enabled = true;
							this.ck.ControlsJoy.enabled = false;
							this.ck.ControlsJoyBall.enabled = false;
						}
						this.ck.ControlsControlsSee.enabled = true;
						this.ck.ControlsMark.enabled = true;
						if ( this.ck.ControlsCanHaveGyro ) {
							this.ck.ControlsArrowLeft.enabled = true;
							this.ck.ControlsArrowRight.enabled = true;
						}
						else {
							this.ck.ControlsArrowLeft.enabled = false;
							this.ck.ControlsArrowRight.enabled = false;
						}
						this.ck.MusicOnButtonImage.enabled = true;
						if ( this.ck.MusicOn ) this.ck.MusicOffButtonImage.enabled = false;
						else this.ck.MusicOffButtonImage.enabled = true;
						this.ck.ControlsBrake.enabled = true;
						this.ck.ButtonSound.Play ();
					}
					else if ( this.ck.InControls ) if ( this.ck.ControlsControlsSee.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.InControlsView = true;
						this.ck.ControlsInvertYArea.enabled = false;
						this.ck.ControlsTaptoMoveArea.enabled = false;
						this.ck.ControlsSensitivity.enabled = false;
						this.ck.ControlsSensMarks.enabled = false;
						this.ck.ControlsBookEndSt.enabled = false;
						this.ck.ControlsBookEndFn.enabled = false;
						this.ck.ControlsInvertYAxis.enabled = false;
						this.ck.ControlsInvertYOff.enabled = false;
						this.ck.ControlsInvertYOn.enabled = false;
						this.ck.ControlsHoldDown.enabled = false;
						this.ck.ControlsToMove.enabled = false;
						this.ck.ControlsTaptoMove.enabled = false;
						this.ck.ControlsTaptoStop.enabled = false;
						this.ck.ControlsControlsSee.enabled = false;
						this.ck.ControlsMark.enabled = false;
						this.ck.ControlsArrowLeft.enabled = false;
						this.ck.ControlsArrowRight.enabled = false;
						this.ck.ControlsGyro.enabled = false;
						this.ck.ControlsJoy.enabled = false;
						this.ck.ControlsJoyBall.enabled = false;
						this.ck.ControlsBrake.enabled = false;
						this.ck.MusicOnButtonImage.enabled = false;
						this.ck.MusicOffButtonImage.enabled = false;
						this.ck.MenuControlsViewImage.enabled = true;
						this.ck.CoinImage.enabled = true;
						this.ck.CoinText.enabled = true;
						this.ck.TouchZoomImage.enabled = true;
						this.ck.FireButtonImage.enabled = true;
						this.ck.ArrowLeftImage.enabled = true;
						this.ck.ArrowRightImage.enabled = true;
						if ( this.ck.VarControlsGyro == 1 ) {
							this.ck.ControlsGyro.enabled = true;
							this.bd = -40;
							this.be = this.ck.ControlsGyro.pixelInset;
							this.be.x = this.bd;
							this.ck.ControlsGyro.pixelInset = this.be;
							this.bf = 20;
							this.bg = this.ck.ControlsGyro.pixelInset;
							this.bg.y = this.bf;
							this.ck.ControlsGyro.pixelInset = this.bg;
							this.bh = this.ck.ControlsGyro.pixelInset.x * this.ck.TScreenX;
							this.bi = this.ck.ControlsGyro.pixelInset;
							this.bi.x = this.bh;
							this.ck.ControlsGyro.pixelInset = this.bi;
							this.bj = this.ck.ControlsGyro.pixelInset.y * this.ck.TScreenY;
							this.bk = this.ck.ControlsGyro.pixelInset;
							this.bk.y = this.bj;
							this.ck.ControlsGyro.pixelInset = this.bk;
						}
						else {
							this.ck.JoystickOuterImage.enabled = true;
							this.ck.JoystickImage.enabled = true;
						}
						this.bl = 140;
						this.bm = this.ck.ScopeButtonImage.pixelInset;
						this.bm.y = this.bl;
						this.ck.ScopeButtonImage.pixelInset = this.bm;
						this.bn = this.ck.ScopeButtonImage.pixelInset.y * this.ck.TScreenY;
						this.bo = this.ck.ScopeButtonImage.pixelInset;
						this.bo.y = this.bn;
						this.ck.ScopeButtonImage.pixelInset = this.bo;
						this.ck.BrakeButtonImage.enabled = true;
						this.ck.ScopeButtonImage.enabled = true;
						this.bp = 20;
						this.bq = this.ck.ReturnCurveImage.pixelInset;
						this.bq.x = this.bp;
						this.ck.ReturnCurveImage.pixelInset = this.bq;
						this.br = 130;
						this.bs = this.ck.ReturnCurveImage.pixelInset;
						this.bs.y = this.br;
						this.ck.ReturnCurveImage.pixelInset = this.bs;
						this.bt = this.ck.ReturnCurveImage.pixelInset.x * this.ck.TScreenX;
						this.bu = this.ck.ReturnCurveImage.pixelInset;
						this.bu.x = this.bt;
						this.ck.ReturnCurveImage.pixelInset = this.bu;
						this.bv = this.ck.ReturnCurveImage.pixelInset.y * this.ck.TScreenY;
						this.bw = this.ck.ReturnCurveImage.pixelInset;
						this.bw.y = this.bv;
						this.ck.ReturnCurveImage.pixelInset = this.bw;
						this.ck.ButtonSound.Play ();
					}
					else if ( this.ck.MusicOnButtonImage.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.ButtonSound.Play ();
						if ( this.ck.MusicOn ) this.ck.MusicOn = false;
						else this.ck.MusicOn = true;
						if ( this.ck.MusicOn ) {
							this.ck.ThemeSound.volume = 0;
							this.ck.ThemeSound.Play ();
						}
						if ( this.ck.MusicOn ) PlayerPrefs.SetInt ("ControlsMusicOn", 0);
						else PlayerPrefs.SetInt ("ControlsMusicOn", 1);
						if ( this.ck.MusicOn ) this.ck.MusicOffButtonImage.enabled = false;
						else this.ck.MusicOffButtonImage.enabled = true;
					}
					else if ( this.ck.ControlsInvertYArea.HitTest (this.ck.IphoneTouchPos) ) {
						if ( this.ck.ControlsInvertYOff.enabled ) {
							this.ck.ControlsInvertYOff.enabled = false;
							this.ck.ControlsInvertYOn.enabled = true;
							PlayerPrefs.SetInt ("ControlsInvertYOn", 1);
							this.ck.VarControlsInvertYOn = 1;
						}
						else {
							this.ck.ControlsInvertYOff.enabled = true;
							this.ck.ControlsInvertYOn.enabled = false;
							PlayerPrefs.SetInt ("ControlsInvertYOn", 0);
							this.ck.VarControlsInvertYOn = 0;
						}
						this.ck.ButtonSound.Play ();
					}
					else if ( this.ck.ControlsTaptoMoveArea.HitTest (this.ck.IphoneTouchPos) ) {
						if ( this.ck.ControlsTaptoMove.enabled ) {
							PlayerPrefs.SetInt ("ControlsTaptoMove", 0);
							this.ck.VarControlsTaptoMove = 0;
							this.ck.ControlsTaptoMove.enabled = false;
							this.ck.ControlsTaptoStop.enabled = false;
							this.ck.ControlsHoldDown.enabled = true;
							this.ck.ControlsToMove.enabled = true;
						}
						else {
							PlayerPrefs.SetInt ("ControlsTaptoMove", 1);
							this.ck.VarControlsTaptoMove = 1;
							this.ck.ControlsTaptoMove.enabled = true;
							this.ck.ControlsTaptoStop.enabled = true;
							this.ck.ControlsHoldDown.enabled = false;
							this.ck.ControlsToMove.enabled = false;
						}
						this.ck.ButtonSound.Play ();
					}
					else {
						if ( this.ck.ControlsCanHaveGyro ) if ( this.ck.ControlsArrowLeft.HitTest (this.ck.IphoneTouchPos) || this.ck.ControlsArrowRight.HitTest (this.ck.IphoneTouchPos) ) {
							if ( this.ck.ControlsGyro.enabled ) {
								PlayerPrefs.SetInt ("ControlsGyro", 0);
								this.ck.VarControlsGyro = 0;
								this.ck.ControlsGyro.enabled = false;
								this.ck.ControlsJoy.enabled = true;
								this.ck.ControlsJoyBall.enabled = true;
								this.ck.ControlsInvertYArea.enabled = true;
								this.ck.ControlsInvertYAxis.enabled = true;
								if ( this.ck.VarControlsInvertYOn == 1 ) {
									this.ck.ControlsInvertYOff.enabled = false;
									this.ck.ControlsInvertYOn.enabled = true;
								}
								else {
									this.ck.ControlsInvertYOff.enabled = true;
									this.ck.ControlsInvertYOn.enabled = false;
								}
							}
							else {
								PlayerPrefs.SetInt ("ControlsGyro", 1);
								this.ck.VarControlsGyro = 1;
								this.ck.ControlsGyro.enabled = true;
								this.ck.ControlsJoy.enabled = false;
								this.ck.ControlsJoyBall.enabled = false;
								this.ck.ControlsInvertYArea.enabled = false;
								this.ck.ControlsInvertYAxis.enabled = false;
								if ( this.ck.VarControlsInvertYOn == 1 ) {
									this.ck.ControlsInvertYOff.enabled = false;
									this.ck.ControlsInvertYOn.enabled = false;
								}
								else {
									this.ck.ControlsInvertYOff.enabled = false;
									this.ck.ControlsInvertYOn.enabled = false;
								}
							}
							this.ck.ButtonSound.Play ();
							return false;
						}
						if ( this.ck.ReturnCurveImage.HitTest (this.ck.IphoneTouchPos) ) {
							PlayerPrefs.SetInt ("ControlsMarkX", this.ck.ControlsMarkX);
							this.ck.ControlsInvertYArea.enabled = false;
							this.ck.ControlsTaptoMoveArea.enabled = false;
							this.ck.ControlsSensitivity.enabled = false;
							this.ck.ControlsSensMarks.enabled = false;
							this.ck.ControlsBookEndSt.enabled = false;
							this.ck.ControlsBookEndFn.enabled = false;
							this.ck.ControlsInvertYAxis.enabled = false;
							this.ck.ControlsInvertYOff.enabled = false;
							this.ck.ControlsInvertYOn.enabled = false;
							this.ck.ControlsHoldDown.enabled = false;
							this.ck.ControlsToMove.enabled = false;
							this.ck.ControlsTaptoMove.enabled = false;
							this.ck.ControlsTaptoStop.enabled = false;
							this.ck.ControlsControlsSee.enabled = false;
							this.ck.ControlsMark.enabled = false;
							this.ck.ControlsArrowLeft.enabled = false;
							this.ck.ControlsArrowRight.enabled = false;
							this.ck.ControlsGyro.enabled = false;
							this.ck.ControlsJoy.enabled = false;
							this.ck.ControlsJoyBall.enabled = false;
							this.ck.ControlsBrake.enabled = false;
							this.ck.ControlsBorderImage.enabled = false;
							this.ck.InControls = false;
							this.ck.InPause = true;
							this.bx = this.ck.OldScopeButtonY;
							this.bz = this.ck.ScopeButtonImage.pixelInset;
							this.bz.y = this.bx;
							this.ck.ScopeButtonImage.pixelInset = this.bz;
							this.ck.ControlsImage.color = new Color (0.5f, 0.5f, 0.5f);
							this.ck.ControlsViewImage.enabled = false;
							this.ck.MusicOnButtonImage.enabled = false;
							this.ck.MusicOffButtonImage.enabled = false;
							this.ck.ReturnCurveImage.enabled = false;
							this.ck.ShowReturnCurve = false;
							this.ck.PauseJeepSafariImage.enabled = true;
							this.ck.ResumeImage.enabled = true;
							this.ck.ControlsImage.enabled = true;
							this.ck.QuitImage.enabled = true;
							this.ck.TouchZoomImage.enabled = false;
							this.ck.FireButtonImage.enabled = false;
							this.ck.ArrowLeftImage.enabled = false;
							this.ck.ArrowRightImage.enabled = false;
							if ( this.ck.VarControlsGyro == 1 ) {
							}
							else {
								this.ck.JoystickOuterImage.enabled = false;
								this.ck.JoystickImage.enabled = false;
							}
							this.ck.CoinImage.enabled = true;
							this.ck.CoinText.enabled = true;
							this.ck.BrakeButtonImage.enabled = false;
							this.ck.ScopeButtonImage.enabled = false;
							this.ca = 410;
							this.cb = this.ck.ReturnCurveImage.pixelInset;
							this.cb.x = this.ca;
							this.ck.ReturnCurveImage.pixelInset = this.cb;
							this.cc = 255;
							this.cd = this.ck.ReturnCurveImage.pixelInset;
							this.cd.y = this.cc;
							this.ck.ReturnCurveImage.pixelInset = this.cd;
							this.ce = this.ck.ReturnCurveImage.pixelInset.x * this.ck.TScreenX;
							this.cf = this.ck.ReturnCurveImage.pixelInset;
							this.cf.x = this.ce;
							this.ck.ReturnCurveImage.pixelInset = this.cf;
							this.cg = this.ck.ReturnCurveImage.pixelInset.y * this.ck.TScreenY;
							this.ch = this.ck.ReturnCurveImage.pixelInset;
							this.ch.y = this.cg;
							this.ck.ReturnCurveImage.pixelInset = this.ch;
							this.ck.BorderImage.enabled = true;
							this.ck.DarkOverlayObj.active = true;
							this.ck.PauseBoxObj.active = true;
							this.ck.ButtonSound.Play ();
						}
						else {
						}
					}
					else if ( this.ck.StatsScreen ) {
						if ( this.ck.StatsScreenCount > 5 ) {
							this.ck.CoinValue = this.ck.CoinValue + this.ck.CoinsEarned;
							this.ck.CoinChingSound.Stop ();
							this.ck.CoinText.text = this.ck.CoinValue.ToString ("f0");
							this.ci = 0.6f;
							this.cj = this.ck.CoinImage.color;
							this.cj.a = this.ci;
							this.ck.CoinImage.color = this.cj;
							this.ck.StatsScreen = false;
							this.ck.StatsScreenOb.active = false;
							this.r = 0;
							for ( ; this.r < 2; this.r = checked(this.r + 1) ) this.ck.PterdactylRenderer[this.r].enabled = true;
							this.s = 0;
							for ( ; this.s < 1; this.s = checked(this.s + 1) ) this.ck.TRexRenderer[this.s].enabled = true;
							this.t = 0;
							for ( ; this.t < 3; this.t = checked(this.t + 1) ) this.ck.RaptorRenderer[this.t].enabled = true;
							this.u = 0;
							for ( ; this.u < 2; this.u = checked(this.u + 1) ) this.ck.DilophosaurusRenderer[this.u].enabled = true;
							this.v = 0;
							for ( ; this.v < 2; this.v = checked(this.v + 1) ) this.ck.TriceratopsRenderer[this.v].enabled = true;
							this.ck.CameraSkyBox.fieldOfView = this.ck.OurCamera.fieldOfView;
							this.ck.CameraObj.active = true;
							this.ck.StatsAnimalNameText.enabled = false;
							this.ck.StatsDistanceText.enabled = false;
							this.ck.StatsMetresText.enabled = false;
							this.ck.StatsWeightText.enabled = false;
							this.ck.StatsRewardText.enabled = false;
							this.ck.ReturnCurveImage.enabled = false;
							this.ck.ShowReturnCurve = false;
							this.ck.StatsBorderOb.active = false;
							this.ck.StatsStatsBoxOb.active = false;
							this.ck.StatsOverlayOb.active = false;
							this.ck.StatsOverlayCubeOb.active = false;
							this.ck.StatsTRexOb.active = false;
							this.ck.StatsTRexBodyOb.active = false;
							this.ck.StatsRaptorOb.active = false;
							this.ck.StatsRaptorBodyOb.active = false;
							this.ck.StatsTriceratopsOb.active = false;
							this.ck.StatsTriceratopsBodyOb.active = false;
							this.ck.StatsPterdactylOb.active = false;
							this.ck.StatsPterdactylBodyOb.active = false;
							this.ck.StatsParasaurolohusOb.active = false;
							this.ck.StatsParasaurolohusBodyOb.active = false;
							this.ck.StatsDilophosaurusOb.active = false;
							this.ck.StatsDilophosaurusBodyOb.active = false;
							this.ck.StatsJeepOb.active = true;
							if ( this.ck.VarControlsGyro == 1 ) {
							}
							else {
								this.ck.JoystickOuterImage.enabled = true;
								this.ck.JoystickImage.enabled = true;
							}
							if ( this.ck.ArrowsOn ) {
								this.ck.ArrowLeftImage.enabled = true;
								this.ck.ArrowRightImage.enabled = true;
							}
							this.ck.ScopeButtonImage.enabled = true;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							if ( this.ck.GunUnlocked ) {
								this.ck.ScopeGunAreaImage.enabled = true;
								if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
								else {
									this.ck.ScopeElephantGunImage.enabled = true;
									this.ck.ScopeBulletsImage.enabled = true;
									this.ck.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.ck.HuntTypeDrive ) {
								this.ck.FireButtonBigImage.enabled = true;
								this.ck.BrakeButtonImage.enabled = false;
								this.ck.JeepAnimation [this.ck.JeepAnimation.clip.name].speed = 0.7f;
							}
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) {
								this.ck.FireButtonImage.enabled = true;
								if ( this.ck.MultiplayerGame ) if ( this.ck.MPTypePassenger ) {
									if ( this.ck.MPDriverDroppedOut ) this.ck.BrakeButtonImage.enabled = true;
								}
								else this.ck.BrakeButtonImage.enabled = true;
								else {
									this.ck.BrakeButtonImage.enabled = true;
									this.ck.JeepAnimation [this.ck.JeepAnimation.clip.name].speed = this.ck.PauseJeepSpeed;
								}
							}
							this.ck.AnimalSpeed = 1;
							this.ck.PauseAnimalAnimations ();
							this.ck.iLoop = 2;
							for ( ; this.ck.iLoop < 5; this.ck.iLoop = checked(this.ck.iLoop + 1) ) if ( !this.ck.ParasaurolohusDead[this.ck.iLoop] ) this.ck.ParasaurolohusAniState[this.ck.iLoop].speed = this.ck.ParasaurolohusSpeed[this.ck.iLoop];
							if ( !this.ck.ParasaurolohusDead[5] ) this.ck.ParasaurolohusAniState[5].speed = this.ck.ParasaurolohusSpeed[5];
							this.ck.HitSomething = false;
							this.ck.ButtonSound.Play ();
						}
					}
					else if ( this.ck.InPause ) if ( this.ck.ResumeImage.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.ResumeImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.ck.GoingResume = true;
						this.ck.InPause = false;
						this.ck.OutPause = true;
						this.ck.OutPauseWait = 0;
						this.ck.ButtonSound.Play ();
					}
					else if ( this.ck.ControlsImage.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.ControlsImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.ck.GoingControls = true;
						this.ck.InPause = false;
						this.ck.OutPause = true;
						this.ck.OutPauseWait = 0;
						this.ck.ButtonSound.Play ();
					}
					else if ( this.ck.QuitImage.HitTest (this.ck.IphoneTouchPos) ) {
						this.ck.QuitImage.color = new Color (0.75f, 0.75f, 0.75f);
						this.ck.GoingQuit = true;
						this.ck.InPause = false;
						this.ck.OutPause = true;
						this.ck.OutPauseWait = 0;
						this.ck.ButtonSound.Play ();
					}
					else {
					}
					else if ( !this.ck.HuntTypeDrive && this.ck.BrakeButtonImage.HitTest (this.ck.IphoneTouchPos) ) {
						if ( this.ck.MultiplayerGame && this.ck.MPTypePassenger && !this.ck.MPDriverDroppedOut ) return false;
						if ( this.ck.VarControlsTaptoMove != 0 ) if ( this.ck.JeepSpeeding ) this.ck.JeepSpeeding = false;
						else {
							this.ck.JeepSpeeding = true;
							this.ck.JeepEngineStartVal = 0;
							if ( !(this.ck.JeepSpeedVal >= 0.03f)) this.ck.JeepStartSound.Play ();
							else this.ck.JeepRevSound.Play ();
						}
						else {
							this.ck.JeepSpeeding = true;
							this.ck.JeepEngineStartVal = 0;
							if ( !(this.ck.JeepSpeedVal >= 0.03f)) this.ck.JeepStartSound.Play ();
							else this.ck.JeepRevSound.Play ();
						}
						if ( this.ck.MultiplayerGame && !this.ck.MPDriverDroppedOut ) if ( this.ck.JeepSpeeding ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "JeepSpeed", "1", true);
						else GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "JeepSpeed", "0", true);
					}
					else if ( this.ck.ArrowLeftImage.enabled && this.ck.ArrowLeftImage.HitTest (this.ck.IphoneTouchPos) ) {
						if ( this.ck.MultiplayerGame && this.ck.MPTypePassenger && !this.ck.MPDriverDroppedOut ) return false;
						this.ck.ButtonSound.Play ();
						this.ck.ArrowsTurnOff ();
						this.ck.iLoop = 1;
						for ( ; this.ck.iLoop < 9; this.ck.iLoop = checked(this.ck.iLoop + 1) ) if ( this.ck.JeepPathStage[this.ck.iLoop] ) {
							this.ck.JeepCrossRoadsLeft[this.ck.iLoop] = true;
							this.ck.JeepPathStage[this.ck.iLoop] = false;
						}
						if ( this.ck.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "Arrows", "1", true);
					}
					else if ( this.ck.ArrowRightImage.enabled && this.ck.ArrowRightImage.HitTest (this.ck.IphoneTouchPos) ) {
						if ( this.ck.MultiplayerGame && this.ck.MPTypePassenger && !this.ck.MPDriverDroppedOut ) return false;
						this.ck.ButtonSound.Play ();
						this.ck.ArrowsTurnOff ();
						this.ck.iLoop = 1;
						for ( ; this.ck.iLoop < 9; this.ck.iLoop = checked(this.ck.iLoop + 1) ) if ( this.ck.JeepPathStage[this.ck.iLoop] ) {
							this.ck.JeepCrossRoadsRight[this.ck.iLoop] = true;
							this.ck.JeepPathStage[this.ck.iLoop] = false;
						}
						if ( this.ck.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "Arrows", "2", true);
					}
					else if ( this.ck.GunScreen ) {
						if ( this.ck.GunRiffleAreaImage.HitTest (this.ck.IphoneTouchPos) ) {
							this.ck.GunScreen = false;
							this.ck.ScopeGunAreaImage.enabled = true;
							this.ck.GunRiffleAreaImage.enabled = false;
							this.ck.GunElephantAreaImage.enabled = false;
							this.ck.GunType = 1;
							this.ck.ScopeElephantGunImage.enabled = false;
							this.ck.ScopeGunImage.enabled = true;
							this.ck.GunOverlayImage.active = false;
							this.ck.GunRiffleName.enabled = false;
							this.ck.GunElephantName.enabled = false;
							this.ck.GunElephantBulletsAm.enabled = false;
							this.ck.GunBoxLeftObj.active = false;
							this.ck.GunBoxRightObj.active = false;
							this.ck.GunRiffleObj.active = false;
							this.ck.GunElephantObj.active = false;
							this.ck.GunRiffleAniObj.active = false;
							this.ck.GunElephantAniObj.active = false;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							this.ck.TouchZoomImage.enabled = true;
							if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
							this.ck.ScopeButtonImage.enabled = true;
							this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
							this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
							this.ck.ButtonSound.Play ();
						}
						if ( this.ck.GunElephantAreaImage.HitTest (this.ck.IphoneTouchPos) && this.ck.GunElphantBullets > 0 ) {
							this.ck.GunScreen = false;
							this.ck.ScopeGunAreaImage.enabled = true;
							this.ck.GunRiffleAreaImage.enabled = false;
							this.ck.GunElephantAreaImage.enabled = false;
							this.ck.GunType = 2;
							this.ck.ScopeElephantGunImage.enabled = true;
							this.ck.ScopeGunImage.enabled = false;
							this.ck.GunOverlayImage.active = false;
							this.ck.GunRiffleName.enabled = false;
							this.ck.GunElephantName.enabled = false;
							this.ck.ScopeBulletsImage.enabled = true;
							this.ck.ScopeBulletsNo.enabled = true;
							this.ck.GunElephantBulletsAm.enabled = false;
							this.ck.GunBoxLeftObj.active = false;
							this.ck.GunBoxRightObj.active = false;
							this.ck.GunRiffleObj.active = false;
							this.ck.GunElephantObj.active = false;
							this.ck.GunRiffleAniObj.active = false;
							this.ck.GunElephantAniObj.active = false;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							this.ck.TouchZoomImage.enabled = true;
							if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
							this.ck.ScopeButtonImage.enabled = true;
							if ( this.ck.GunUnlocked ) {
								this.ck.ScopeGunAreaImage.enabled = true;
								if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
								else {
									this.ck.ScopeElephantGunImage.enabled = true;
									this.ck.ScopeBulletsImage.enabled = true;
									this.ck.ScopeBulletsNo.enabled = true;
								}
							}
							this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
							this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
							this.ck.ButtonSound.Play ();
						}
						if ( !this.ck.BrakeButtonImage.HitTest (this.ck.IphoneTouchPos) && !this.ck.JoystickImage.HitTest (this.ck.IphoneTouchPos) ) {
							this.ck.GunScreen = false;
							this.ck.ScopeGunAreaImage.enabled = true;
							this.ck.GunRiffleAreaImage.enabled = false;
							this.ck.GunElephantAreaImage.enabled = false;
							this.ck.GunOverlayImage.active = false;
							this.ck.GunRiffleName.enabled = false;
							this.ck.GunElephantName.enabled = false;
							if ( this.ck.GunType == 2 ) {
								this.ck.ScopeBulletsImage.enabled = true;
								this.ck.ScopeBulletsNo.enabled = true;
							}
							this.ck.GunElephantBulletsAm.enabled = false;
							this.ck.GunBoxLeftObj.active = false;
							this.ck.GunBoxRightObj.active = false;
							this.ck.GunRiffleObj.active = false;
							this.ck.GunElephantObj.active = false;
							this.ck.GunRiffleAniObj.active = false;
							this.ck.GunElephantAniObj.active = false;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							this.ck.TouchZoomImage.enabled = true;
							if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
							this.ck.ScopeButtonImage.enabled = true;
							if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
							else this.ck.ScopeElephantGunImage.enabled = true;
							this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
							this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
							this.ck.ButtonSound.Play ();
						}
					}
					else {
						if ( this.ck.ScopeGunImage.enabled || this.ck.ScopeElephantGunImage.enabled ) if ( this.ck.ScopeGunAreaImage.HitTest (this.ck.IphoneTouchPos) ) {
							this.ck.GunScreen = true;
							this.ck.GunRiffleAreaImage.enabled = true;
							this.ck.GunElephantAreaImage.enabled = true;
							this.ck.ScopeGunImage.enabled = false;
							this.ck.ScopeElephantGunImage.enabled = false;
							this.ck.ScopeGunAreaImage.enabled = false;
							this.ck.GunOverlayImage.active = true;
							this.ck.ScopeBulletsImage.enabled = false;
							this.ck.ScopeBulletsNo.enabled = false;
							this.ck.GunRiffleName.enabled = true;
							this.ck.GunElephantName.enabled = true;
							this.ck.GunElephantBulletsAm.enabled = true;
							this.ck.GunBoxLeftObj.active = true;
							this.ck.GunBoxRightObj.active = true;
							this.ck.GunRiffleObj.active = true;
							this.ck.GunElephantObj.active = true;
							this.ck.GunRiffleAniObj.active = true;
							this.ck.GunElephantAniObj.active = true;
							this.ck.ScopeImage.enabled = false;
							this.ck.ScopeZoomImage.enabled = false;
							this.ck.TouchZoomImage.enabled = false;
							this.ck.FireButtonImage.enabled = false;
							this.ck.FireButtonBigImage.enabled = false;
							this.ck.ScopeButtonImage.enabled = false;
							this.ck.OurCamera.fieldOfView = 45;
							this.ck.CameraSkyBox.fieldOfView = 45;
							this.ck.ButtonSound.Play ();
							return false;
						}
						if ( this.ck.FireButtonImage.enabled || this.ck.FireButtonBigImage.enabled ) if ( this.ck.FireButtonImage.HitTest (this.ck.IphoneTouchPos) || this.ck.FireButtonBigImage.HitTest (this.ck.IphoneTouchPos) ) {
							if ( this.ck.GunType == 2 && this.ck.GunElphantBullets == 0 ) return false;
							if ( !(Time.time <= this.ck.MinTimeBetweenPlays + this.ck.TimeSinceLastPlay) ) {
								if ( this.ck.MultiplayerGame ) GameCenterMultiplayerBinding.sendMessageToAllPeers ("DinosaurGCRecieveObject", "PlayerFire", "1", true);
								this.ck.BulletObj.active = false;
								this.ck.BulletFiring = true;
								this.ck.BulletTransform.position = this.ck.CameraTransform.position;
								this.ck.BulletTransform.rotation = this.ck.CameraTransform.rotation;
								this.ck.BulletObj.active = true;
								this.ck.BulletPartRend.enabled = false;
								this.ck.DetectionObj.active = true;
								this.ck.DetectionWaterObj.active = true;
								this.w = default(RaycastHit);
								if ( Physics.Raycast (this.ck.BulletTransform.position, this.ck.BulletTransform.forward, out this.w, 300, this.ck.BulletLayerMask) && !(this.w.distance <= 12)) {
									this.ck.BulletCameraObj.active = true;
									this.ck.CameraObj.active = false;
									this.ck.CameraGUI.enabled = false;
									this.ck.BulletPartRend.enabled = true;
								}
								this.ck.BulletSpeed = 2;
								this.ck.BulletDistance = 0;
								this.ck.BulletHeight = 0;
								this.ck.BulletCamFieldView = 90;
								this.ck.BulletCamera.fieldOfView = this.ck.BulletCamFieldView;
								this.ck.BulletCamViewAm = 0;
								this.ck.BulletSlowMo = false;
								this.ck.Bullet60ImageObj.active = false;
								this.ck.BulletImageObj.active = false;
								if ( this.ck.GunType == 2 ) this.ck.Bullet60ImageObj.active = true;
								else this.ck.BulletImageObj.active = true;
								this.ck.ZoomSound.Stop ();
								this.ck.ZoomSfx = false;
								if ( this.ck.GunType == 2 ) {
									this.ck.FireSound.pitch = 0.9f;
									this.ck.FireSound.Play ();
								}
								else {
									this.ck.FireSound.pitch = 1;
									this.ck.FireSound.Play ();
								}
								this.ck.FireButtonImage.enabled = false;
								this.ck.FireButtonBigImage.enabled = false;
								this.ck.TimeSinceLastPlay = Time.time;
								if ( this.ck.GunType == 2 ) {
									if ( this.ck.GunElphantBullets > 0 ) {
										this.ck.GunElphantBullets = checked(this.ck.GunElphantBullets - 1);
										PlayerPrefs.SetInt ("GunElphantBullets", this.ck.GunElphantBullets);
									}
									this.ck.GunElephantBulletsAm.text = System.String.Concat ("x ", this.ck.GunElphantBullets.ToString ("f0"));
									this.ck.ScopeBulletsNo.text = this.ck.GunElphantBullets.ToString ("f0");
								}
								if ( this.ck.VarControlsGyro == 1 ) DeviceMotionBinding.stop ();
								this.ck.HitSomething = false;
							}
							return false;
						}
						if ( this.ck.ScopeButtonImage.HitTest (this.ck.IphoneTouchPos) ) if ( !this.ck.DisplayScope ) {
							this.ck.ScopeZooming = true;
							this.ck.DisplayScope = true;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							if ( this.ck.GunUnlocked ) {
								this.ck.ScopeGunAreaImage.enabled = true;
								if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
								else {
									this.ck.ScopeElephantGunImage.enabled = true;
									this.ck.ScopeBulletsImage.enabled = true;
									this.ck.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
							this.ck.TouchZoomImage.enabled = false;
							this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
							this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
						}
						else {
						}
						else if ( this.ck.TouchZoomImage.enabled && this.ck.TouchZoomImage.HitTest (this.ck.IphoneTouchPos) && !this.ck.ScopeButtonImage.HitTest (this.ck.IphoneTouchPos) ) {
							this.ck.ScopeZooming = true;
							this.ck.DisplayScope = true;
							this.ck.ScopeImage.enabled = true;
							this.ck.ScopeZoomImage.enabled = true;
							if ( this.ck.GunUnlocked ) {
								this.ck.ScopeGunAreaImage.enabled = true;
								if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
								else {
									this.ck.ScopeElephantGunImage.enabled = true;
									this.ck.ScopeBulletsImage.enabled = true;
									this.ck.ScopeBulletsNo.enabled = true;
								}
							}
							if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
							if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
							this.ck.TouchZoomImage.enabled = false;
							this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
							this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
							if ( this.ck.IphoneTouchPos.y > this.ck.ScopeButtonImage.pixelInset.y - 32 || !(this.ck.IphoneTouchPos.y >= this.ck.ScopeButtonImage.pixelInset.y - 32)) {
								this.ck.ZoomTouch = true;
								this.ck.ZoomTouchPo = this.ck.IphoneTouchPos.y;
							}
						}
						else {
							if ( this.ck.ScopeZoomImage.enabled && this.ck.ScopeZoomImage.HitTest (this.ck.IphoneTouchPos) && !this.ck.ScopeButtonImage.HitTest (this.ck.IphoneTouchPos) ) {
								if ( !this.ck.DisplayScope ) {
									this.ck.ScopeZooming = true;
									this.ck.DisplayScope = true;
									this.ck.ScopeImage.enabled = true;
									this.ck.ScopeZoomImage.enabled = true;
									if ( this.ck.HuntTypeDrive ) this.ck.FireButtonBigImage.enabled = true;
									if ( this.ck.HuntTypeHunt || this.ck.HuntTypeExplore ) this.ck.FireButtonImage.enabled = true;
									if ( this.ck.GunUnlocked ) {
										this.ck.ScopeGunAreaImage.enabled = true;
										if ( this.ck.GunType == 1 ) this.ck.ScopeGunImage.enabled = true;
										else {
											this.ck.ScopeElephantGunImage.enabled = true;
											this.ck.ScopeBulletsImage.enabled = true;
											this.ck.ScopeBulletsNo.enabled = true;
										}
									}
									this.ck.ScopeZoomImage.enabled = true;
									this.ck.TouchZoomImage.enabled = false;
									this.ck.OurCamera.fieldOfView = this.ck.ZoomLength;
									this.ck.CameraSkyBox.fieldOfView = this.ck.ZoomLength;
								}
								if ( this.ck.IphoneTouchPos.y > this.ck.ScopeButtonImage.pixelInset.y - 32 || !(this.ck.IphoneTouchPos.y >= this.ck.ScopeButtonImage.pixelInset.y - 32)) {
									this.ck.ZoomTouch = true;
									this.ck.ZoomTouchPo = this.ck.IphoneTouchPos.y;
									return false;
								}
							}
							if ( this.ck.ScopeImage.enabled && !this.ck.BrakeButtonImage.HitTest (this.ck.IphoneTouchPos) && !this.ck.JoystickImage.HitTest (this.ck.IphoneTouchPos) ) {
								this.ck.DisplayScope = false;
								if ( this.ck.VarControlsGyro == 1 ) DeviceMotionBinding.reset ();
								this.ck.ScopeImage.enabled = false;
								this.ck.FireButtonImage.enabled = false;
								this.ck.FireButtonBigImage.enabled = false;
								this.ck.ScopeZoomImage.enabled = false;
								this.ck.GunScreen = false;
								this.ck.ScopeGunImage.enabled = false;
								this.ck.ScopeElephantGunImage.enabled = false;
								this.ck.ScopeGunAreaImage.enabled = false;
								this.ck.ScopeBulletsImage.enabled = false;
								this.ck.ScopeBulletsNo.enabled = false;
								this.ck.TouchZoomImage.enabled = true;
								this.ck.OurCamera.fieldOfView = 45;
								this.ck.CameraSkyBox.fieldOfView = 45;
								this.ck.ZoomTouch = false;
							}
							else if ( this.ck.IphoneTapCount >= 2 && !this.ck.JoystickImage.HitTest (this.ck.IphoneTouchPos) && !this.ck.JoystickOuterImage.HitTest (this.ck.IphoneTouchPos) ) {
								this.ck.ButtonSound.Play ();
								this.ck.InPause = true;
								this.ck.ZoomSound.Stop ();
								this.ck.JoyReset ();
								this.ck.FadeOutImage.enabled = false;
								this.ck.ResumeImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.ck.ControlsImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.ck.QuitImage.color = new Color (0.5f, 0.5f, 0.5f);
								this.ck.DarkOverlayObj.active = true;
								this.ck.BorderImage.enabled = true;
								this.ck.PauseBoxObj.active = true;
								this.ck.PauseJeepSafariImage.enabled = true;
								this.ck.ResumeImage.enabled = true;
								this.ck.ControlsImage.enabled = true;
								this.ck.QuitImage.enabled = true;
								if ( this.ck.VarControlsGyro == 1 ) DeviceMotionBinding.stop ();
								else {
									this.ck.JoystickOuterImage.enabled = false;
									this.ck.JoystickImage.enabled = false;
								}
								this.ck.FireButtonImage.enabled = false;
								this.ck.FireButtonBigImage.enabled = false;
								this.ck.BrakeButtonImage.enabled = false;
								this.ck.ScopeButtonImage.enabled = false;
								this.ck.ScopeZoomImage.enabled = false;
								this.ck.TouchZoomImage.enabled = false;
								this.ck.ScopeGunImage.enabled = false;
								this.ck.ScopeElephantGunImage.enabled = false;
								this.ck.ScopeGunAreaImage.enabled = false;
								this.ck.ScopeBulletsImage.enabled = false;
								this.ck.ScopeBulletsNo.enabled = false;
								this.ck.GunRiffleAreaImage.enabled = false;
								this.ck.GunElephantAreaImage.enabled = false;
								this.ck.GunOverlayImage.active = false;
								this.ck.GunRiffleName.enabled = false;
								this.ck.GunElephantName.enabled = false;
								this.ck.GunElephantBulletsAm.enabled = false;
								this.ck.GunBoxLeftObj.active = false;
								this.ck.GunBoxRightObj.active = false;
								this.ck.GunRiffleObj.active = false;
								this.ck.GunElephantObj.active = false;
								this.ck.GunRiffleAniObj.active = false;
								this.ck.GunElephantAniObj.active = false;
								this.ck.ScopeImage.enabled = false;
								this.ck.OldScopeButtonY = this.ck.ScopeButtonImage.pixelInset.y;
								if ( this.ck.MultiplayerGame ) return false;
								this.ck.PauseJeepSpeed = this.ck.JeepSpeedVal;
								this.ck.JeepAnimation [this.ck.JeepAnimation.clip.name].speed = 0;
								this.ck.JeepMoveSound.Stop ();
								this.ck.JeepBridgeSound.Stop ();
								this.ck.ArrowLeftImage.enabled = false;
								this.ck.ArrowRightImage.enabled = false;
								this.ck.GreatShotImage.enabled = false;
								this.ck.GreatOneMoreImage.enabled = false;
								this.ck.GreatTwoMoreImage.enabled = false;
								this.ck.AnimalSpeed = 0;
								this.ck.PauseAnimalAnimations ();
								this.ck.iLoop = 2;
								for ( ; this.ck.iLoop < 5; this.ck.iLoop = checked(this.ck.iLoop + 1) ) this.ck.ParasaurolohusAniState[this.ck.iLoop].speed = 0;
								this.ck.ParasaurolohusAniState[5].speed = 0;
							}
							else this.YieldDefault (1);
						}
					}
				}
				return false;
			}
		}
	}
}
