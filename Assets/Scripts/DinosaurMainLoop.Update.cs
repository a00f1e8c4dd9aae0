/*
 * Runs the per-frame loop of a touch-driven jeep safari shooter and handles the touch input that
 * feeds it. Update first waits until deltaTime seconds have passed since the previous frame. It
 * then routes touches to IphoneTouched, IphoneTouchEnd and IphoneTouchSwipe through the shared
 * fields IphoneTouchPos, FingerId and IphoneTapCount. After that it exits early for menu, stats,
 * pause and multiplayer states, or steps the jeep, camera, parachute and effects. The jeep rides
 * one looping animation clip: JeepPath reads the clip time to stop at crossroads, jump to branch
 * segments and report scores. SpeedJeepUp and SlowJeepDown set how fast that clip plays.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void  Update()
	{
		// Busy-waits on the real-time clock so that consecutive Updates are at least deltaTime
		// seconds apart, whatever the engine frame rate.
		curTime = Time.realtimeSinceStartup;
		while(curTime - oldTime < deltaTime){
			curTime = Time.realtimeSinceStartup;
		}
		oldTime = Time.realtimeSinceStartup;
		// Keyboard input is read only when no finger is down, so touch and keys do not fight over
		// the same state.
		if(Input.touchCount == 0) KeysUpdate();
		if(MenuScreen){
			MenuUpdate();
			return;
		}
		// Fades the theme music by 0.0125 per frame: rising from 0 to the 0.75 cap takes 60
		// frames, and falling to zero stops the source.
		if(MusicOn){
			if(!(ThemeSound.volume >= 0.75f)){
				ThemeSound.volume = ThemeSound.volume + 0.0125f;
			}
		}
		else{
			if(!(ThemeSound.volume <= 0)){
				ThemeSound.volume = ThemeSound.volume - 0.0125f;
			}
			else{
				ThemeSound.Stop();
			}
		}
		CheckCurveOn();
		if(Input.touchCount>0){
			// Every touch overwrites the shared IphoneTouchPos, FingerId and IphoneTapCount before
			// its handlers run, so handlers must read them at once or copy them.
			for(int i = 0; i<Input.touchCount; ++i){
				Touch touch = Input.GetTouch(i);
				IphoneTouchPos = touch.position;
				FingerId = touch.fingerId;
				IphoneTapCount = touch.tapCount;
				if(touch.phase == TouchPhase.Began){
					// Both coroutines start in the same frame for a new touch; IphoneTouched keeps
					// its own copy of the touch data across its yield.
					StartCoroutine(IphoneTouched());
					StartCoroutine(new GameIphoneTouched(this).GetEnumerator());
				}
				if(touch.phase == TouchPhase.Ended){
					IphoneTouchEnd();
				}
				if(touch.phase == TouchPhase.Moved){
					IphoneTouchSwipe();
				}
			}
		}
		else{
			// With no fingers down, the jeep stops accelerating unless tap-to-move is set or this
			// is a multiplayer passenger, and the joystick snaps back to centre.
			if(MultiplayerGame && MPTypePassenger){
			}else{
				if(VarControlsTaptoMove == 0){
					JeepSpeeding = false;
				}
			}
			JoyReset();
		}
		if(QuitGame){
			return;
		}
		if(AndroidFreeAdScreen){
			FadeIn();
		}
		if(InSubmitScores){
			FadeIn();
		}
		if(InEnterName){
			UserEnterName();
		}
		if(TrailEnded){
			TrailEndShow();
		}
		if(InGateAchievement){
			EmblemAchievementUpdate();
		}
		else{
			// The stats screen halts the single-player simulation, but in multiplayer MPUpdate
			// still runs so peers stay in sync.
			if(StatsScreen){
				StatsScreenUpdate();
				if(!MultiplayerGame){
					return;
				}
			}
			if(OutPause){
				OutOfPause();
			}
			if(MultiplayerGame){
				MPUpdate();
				return;
			}
			if(InPause || OutPause || InControls){
				return;
			}
			// TimeCount counts Updates and TrailTime counts groups of 31 of them, since the reset
			// happens when the count passes 30. The heartbeat sound ticks on the same beat.
			++TimeCount;
			if(TimeCount > 30){
				TimeCount = 0;
				TrailTime += 1;
				if(HeartBeat){
					HeartBeatSound.Play();
				}
			}
			// While a bullet is in flight the camera is left where it is.
			if(!BulletFiring){
				CameraUpdate();
			}
			// Throttle only applies outside drive mode; in drive mode JeepSpeedUp sets the clip
			// speed directly.
			if(!HuntTypeDrive){
				if(JeepSpeeding){
					SpeedJeepUp();
				}
				else{
					SlowJeepDown();
				}
			}
			JeepPath();
			if(BulletFiring){
				FireBullet();
			}
			AnimalBehaviourUpdate();
			GreatShotUpdate();
			JeepGlassSmash();
			BloodSplashing();
			BloodSlashing();
			BloodPosioning();
			ParachuteUpdate();
			if(ZoomTouch){
				ZoomTouchMotion();
			}
			TimeUpdateScene();
			CoinAdjust();
			FadeIn();
		}
	}
	/// <summary>
	/// Runs at the end of the frame the touch began. It applies that touch to the controls screen
	/// slider, the throttle or the joystick, unless an overlay or button has already claimed it.
	/// </summary>
	public virtual IEnumerator IphoneTouched (){
		// The Update loop may overwrite the shared touch fields for later touches before this
		// resumes, so the values are copied here and restored after the yield.
		Vector2 touchPos = IphoneTouchPos;
		object touchFingerId = FingerId;
		yield return new WaitForEndOfFrame();
		IphoneTouchPos = touchPos;
		FingerId = touchFingerId;
		if(InEnterName || InSubmitScores || TrailEnded || InGateAchievement){
			yield break;
		}
		if(BloodSplash){
			yield break;
		}
		if(AndroidFreeAdScreen){
			yield break;
		}
		if(ScopeButtonImage.HitTest(IphoneTouchPos)){
			yield break;
		}
		if(!BulletFiring){
			if(((SkillShots)SkillShotsTransform.GetComponent("SkillShots")).HitTest(IphoneTouchPos)){
				yield break;
			}
		}
		if(StatsScreen){
			yield break;
		}
		if(InControls){
			// Touches at or below 250 scaled pixels are ignored on the controls screen, leaving
			// only the band above that for the slider.
			if(!(IphoneTouchPos.y <= 250 * TScreenY)){
				ControlsMarkX = (int)IphoneTouchPos.x;
				// The slider x is clamped to 208 through 317 scaled pixels, which makes
				// ControlsSense range from about 0.31 to 1.76. For example, x = 250 with TScreenX
				// = 1 gives (250 - 185) * 0.01333, or about 0.87.
				ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX,208 * TScreenX,317 * TScreenX);
				ControlsSense = (-185 * TScreenX + ControlsMarkX) * 0.01333333f;
				Rect markInset = ControlsMark.pixelInset;
				markInset.x = ControlsMarkX;
				ControlsMark.pixelInset = markInset;
			}
			yield break;
		}
		if(!BulletFiring){
			// Any new touch that reaches this point starts the jeep accelerating; in multiplayer
			// the other peers are told with JeepSpeed "1".
			if(Input.touchCount>=1){
				JeepSpeeding = true;
				if(MultiplayerGame){
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","JeepSpeed","1",true);
				}
			}
			if(JoystickImage.HitTest(IphoneTouchPos)){
				JoystickMoveTouch = true;
				JoyFingerId = FingerId;
				Rect joyInset = JoystickImage.pixelInset;
				// The stick's inset sits 64 scaled pixels down-left of the finger and is clamped
				// to -64 through 32 on each axis, so it moves at most 96 pixels.
				joyInset.x = Mathf.Clamp(IphoneTouchPos.x - 64 * TScreenX,-(64 * TScreenX),32 * TScreenX);
				joyInset.y = Mathf.Clamp(IphoneTouchPos.y - 64 * TScreenY,-(64 * TScreenY),32 * TScreenY);
				JoystickImage.pixelInset = joyInset;
				JoyViewCalc();
			}
		}
	}
	/// <summary>
	/// Handles a lifted finger: stops the zoom sound, recentres the joystick if it was the stick's
	/// finger, handles a release on the brake, and ends a held zoom.
	/// </summary>
	public virtual void  IphoneTouchEnd (){
		if(TrailEnded || InSubmitScores){
			return;
		}
		if(ZoomSfx){
			ZoomSound.Stop();
			ZoomSfx = false;
		}
		// JoyFingerId and FingerId are object-typed, so they are compared by value through the Boo
		// runtime rather than by reference.
		if(RuntimeServices.EqualityOperator(JoyFingerId, FingerId)){
			JoyReset();
		}
		if(BrakeButtonImage.HitTest(IphoneTouchPos)){
			if(VarControlsTaptoMove == 0){
				JeepSpeeding = false;
			}
			// Peers are told the jeep stopped only if the brake actually cleared JeepSpeeding,
			// that is when tap-to-move is off.
			if(!JeepSpeeding && MultiplayerGame){
				GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","JeepSpeed","0",true);
			}
		}
		if(ScopeZoomImage.HitTest(IphoneTouchPos)){
			ZoomTouch = false;
		}
	}
	/// <summary>
	/// Handles a moving finger: the controls slider, the joystick drag and the scope zoom slider,
	/// each limited by the current screen state.
	/// </summary>
	public virtual void  IphoneTouchSwipe (){
		if(TrailEnded || InSubmitScores){
			return;
		}
		if(BloodSplash){
			return;
		}
		if(InControls){
			if(!(IphoneTouchPos.y <= 250 * TScreenY)){
				ControlsMarkX = (int)IphoneTouchPos.x;
				ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX,208 * TScreenX,317 * TScreenX);
				ControlsSense = (-185 * TScreenX + ControlsMarkX) * 0.01333333f;
				Rect markInset = ControlsMark.pixelInset;
				markInset.x = ControlsMarkX;
				ControlsMark.pixelInset = markInset;
			}
			return;
		}
		// InControls and TrailEnded are already handled above, so here only pause entry or exit
		// stops the swipe.
		if(InPause || OutPause || InControls || TrailEnded){
			return;
		}
		if(BulletFiring){
			return;
		}
		if(StatsScreen){
			JoyReset();
			return;
		}
		if(JoystickImage.HitTest(IphoneTouchPos)){
			JoystickMoveTouch = true;
			JoyFingerId = FingerId;
			Rect joyInset = JoystickImage.pixelInset;
			joyInset.x = Mathf.Clamp(IphoneTouchPos.x - 64 * TScreenX,-(64 * TScreenX),32 * TScreenX);
			joyInset.y = Mathf.Clamp(IphoneTouchPos.y - 64 * TScreenY,-(64 * TScreenY),32 * TScreenY);
			JoystickImage.pixelInset = joyInset;
			JoyViewCalc();
		}
		// Dragging the scope slider takes over from ZoomTouchMotion by clearing ZoomTouch, then
		// maps the slider height straight to the field of view.
		if(ScopeImage.enabled){
			if(ScopeButtonImage.HitTest(IphoneTouchPos)){
				ZoomTouch = false;
				Rect scopeInset = ScopeButtonImage.pixelInset;
				scopeInset.y = Mathf.Clamp(IphoneTouchPos.y - 32 * TScreenY,50 * TScreenY,188 * TScreenY);
				ScopeButtonImage.pixelInset = scopeInset;
				OldZoom = ZoomLength;
				// Maps slider height to the field of view: with TScreenY = 1, y = 50 gives 45
				// degrees, y = 100 gives about 29.2, and y = 188 would give about 1.3, which the
				// floor below raises to 4.
				ZoomLength = 45 - (ScopeButtonImage.pixelInset.y - 50 * TScreenY) / 3.155f;
				if(!(ZoomLength >= 4)){
					ZoomLength = 4;
				}
				OurCamera.fieldOfView = ZoomLength;
				CameraSkyBox.fieldOfView = ZoomLength;
				ZoomLengthLevel = ZoomLength;
				// ZoomChange is the absolute change in field of view this frame; the zoom sound
				// plays only while it is at least 0.25 degrees per frame.
				if(!(ZoomLength < OldZoom)){
					ZoomChange = ZoomLength - OldZoom;
				}
				else{
					ZoomChange = OldZoom - ZoomLength;
				}
				if(!(ZoomChange >= 0.25f)){
					ZoomSound.Stop();
					ZoomSfx = false;
				}
				else{
					if(!ZoomSfx){
						ZoomSfx = true;
						ZoomSound.Play();
					}
				}
			}
		}
	}
	/// <summary>
	/// Moves the scope slider 1 pixel per frame toward the height ZoomTouchPo - 32 * TScreenY, then
	/// applies the same field-of-view mapping as a swipe. A 1 pixel step changes zoom by about
	/// 0.317 degrees, which is above the 0.25 threshold, so the zoom sound plays while the slider
	/// moves.
	/// </summary>
	public virtual void  ZoomTouchMotion (){
		if(!(ScopeButtonImage.pixelInset.y >= ZoomTouchPo - 32 * TScreenY)){
			Rect raisedInset = ScopeButtonImage.pixelInset;
			raisedInset.y += 1;
			ScopeButtonImage.pixelInset = raisedInset;
		}
		if(!(ScopeButtonImage.pixelInset.y <= ZoomTouchPo - 32 * TScreenY)){
			Rect loweredInset = ScopeButtonImage.pixelInset;
			loweredInset.y -= 1;
			ScopeButtonImage.pixelInset = loweredInset;
		}
		Rect scopeInset = ScopeButtonImage.pixelInset;
		scopeInset.y = Mathf.Clamp(scopeInset.y,50 * TScreenY,188 * TScreenY);
		ScopeButtonImage.pixelInset = scopeInset;
		OldZoom = ZoomLength;
		ZoomLength = 45 - (ScopeButtonImage.pixelInset.y - 50 * TScreenY) / 3.155f;
		if(!(ZoomLength >= 4)){
			ZoomLength = 4;
		}
		OurCamera.fieldOfView = ZoomLength;
		CameraSkyBox.fieldOfView = ZoomLength;
		ZoomLengthLevel = ZoomLength;
		if(!(ZoomLength < OldZoom)){
			ZoomChange = ZoomLength - OldZoom;
		}
		else{
			ZoomChange = OldZoom - ZoomLength;
		}
		if(!(ZoomChange >= 0.25f)){
			ZoomSound.Stop();
			ZoomSfx = false;
		}
		else{
			if(!ZoomSfx){
				ZoomSfx = true;
				ZoomSound.Play();
			}
		}
	}
	/// <summary>
	/// JeepCrossRoads is set even for a multiplayer passenger whose driver is still present; in
	/// that case the turn arrows stay hidden so only the driver chooses.
	/// </summary>
	public virtual void  ArrowsTurnOn (){
		JeepCrossRoads = true;
		if(MultiplayerGame && MPTypePassenger && !MPDriverDroppedOut){
			return;
		}
		ArrowsOn = true;
		ArrowLeftImage.enabled = true;
		ArrowRightImage.enabled = true;
	}
	public virtual void  ArrowsTurnOff (){
		ArrowsOn = false;
		JeepCrossRoads = false;
		ArrowLeftImage.enabled = false;
		ArrowRightImage.enabled = false;
	}
	/// <summary>
	/// Steps a supply drop: it falls at 0.1 units per frame from height 90, and a downward ray of
	/// 0.35 units against DinosaurLayerMask lands it. It then stays on the ground for a random 500
	/// to 4999 frames, disappears, and reappears after another random wait of the same range.
	/// </summary>
	public virtual void  ParachuteUpdate (){
		RaycastHit hit;
		if(ParachuteAlive){
			if(ParachuteAir){
				Vector3 parachutePos = ParachuteTransform.position;
				parachutePos.y -= 0.1f;
				ParachuteTransform.position = parachutePos;
				if(Physics.Raycast(ParachuteTransform.position,-Vector3.up,out hit,0.35f,DinosaurLayerMask)){
					// A ray hit on BoxOnTunnelTransform does not count as landing, so the drop
					// keeps falling past it.
					if(hit.transform != BoxOnTunnelTransform){
						ParachuteAir = false;
						ParachuteTopObj.active = false;
						ParachuteGround = true;
						HeartBeatSound.Play();
					}
				}
				// A drop that misses all ground and falls below y = -30 is removed without landing
				// and rescheduled.
				if(!(ParachuteTransform.position.y >= -30)){
					ParachuteAir = false;
					ParachuteGround = false;
					ParachuteTopObj.active = false;
					ParachuteCreateObj.active = false;
					ParachuteColObj.active = false;
					ParachuteAlive = false;
					ParachuteAppearWait = UnityEngine.Random.Range(500,5000);
				}
			}
			if(ParachuteGround){
				--ParachuteLandWait;
				if(ParachuteLandWait <= 0){
					ParachuteGround = false;
					ParachuteCreateObj.active = false;
					ParachuteColObj.active = false;
					ParachuteAlive = false;
					ParachuteAppearWait = UnityEngine.Random.Range(500,5000);
				}
			}
		}
		else{
			--ParachuteAppearWait;
			if(ParachuteAppearWait <= 0){
				ParachuteAlive = true;
				// Each new drop spawns at height 90, with x in -140 to 110 and z in -25 to 45.
				Vector3 parachutePos = ParachuteTransform.position;
				parachutePos.y = 90;
				parachutePos.z = UnityEngine.Random.Range(-25f,45f);
				parachutePos.x = UnityEngine.Random.Range(-140f,110f);
				ParachuteTransform.position = parachutePos;
				ParachuteAir = true;
				ParachuteGround = false;
				ParachuteTopObj.active = true;
				ParachuteCreateObj.active = true;
				ParachuteColObj.active = true;
				ParachuteLandWait = UnityEngine.Random.Range(500,5000);
			}
		}
	}
	/// <summary>
	/// Runs once a crossroads choice has been taken. It reports the run time and coin total for
	/// whichever hunt modes are set, shows the checkpoint banner and hides the arrows.
	/// </summary>
	public virtual void  JeepSpeedUp (){
		if(HuntTypeDrive){
			JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		}
		CheckPointSave = true;
		if(HuntTypeHunt){
			GameCenterBinding.reportScore(Convert.ToInt64(TrailTime),"Dinosaur_Safari_Hunt_Time");
			GameCenterBinding.reportScore(Convert.ToInt64(CoinValue),"Dinosaur_Safari_Hunt_Score");
		}
		if(HuntTypeDrive){
			GameCenterBinding.reportScore(Convert.ToInt64(TrailTime),"Dinosaur_Safari_Drive_Time");
			GameCenterBinding.reportScore(Convert.ToInt64(CoinValue),"Dinosaur_Safari_Drive_Score");
		}
		if(HuntTypeExplore){
			GameCenterBinding.reportScore(Convert.ToInt64(TrailTime),"Dinosaur_Safari_Explore_Time");
			GameCenterBinding.reportScore(Convert.ToInt64(CoinValue),"Dinosaur_Safari_Explore_Score");
		}
		ArrowsTurnOff();
	}
	/// <summary>
	/// Fades the checkpoint banner by 0.005 alpha per frame; from the 0.5 it is reset to, that
	/// takes 100 frames, after which it is hidden and made ready for reuse.
	/// </summary>
	public virtual void  CheckpointSaveUpdate (){
		if(CheckPointSave){
			CheckpointSaveImage.enabled = true;
			Color saveColor = CheckpointSaveImage.color;
			saveColor.a -= 0.005f;
			CheckpointSaveImage.color = saveColor;
			if(!(CheckpointSaveImage.color.a > 0)){
				CheckpointSaveImage.enabled = false;
				CheckPointSave = false;
				saveColor = CheckpointSaveImage.color;
				saveColor.a = 0.5f;
				CheckpointSaveImage.color = saveColor;
			}
		}
	}
	public virtual void  JeepPath (){
		// All route logic works on the clip time in seconds; the branch and loop points below are
		// fixed times on this one clip.
		JeepTime = JeepAnimation[JeepAnimation.clip.name].time;
		// In the Android free version the rest of the route logic is skipped every frame, and the
		// ad screen appears once the clip reaches 60 seconds.
		if(AndroidVersion){
			if(AndroidFreeVersion){
				if(JeepTime >= 60){
					AndroidFreeAdScreen = true;
					((Behaviour)AndroidFreeAdImage).enabled = true;
					((Behaviour)AndroidFreeAdTouchArea).enabled = true;
				}
				return;
			}
		}
		// While no crossroads is pending, each of stages 1 to 8 arms when the clip time is inside
		// its open window (for example 62 to 73 for stage 1) and no turn has been chosen there
		// yet; arming raises the arrows.
		if(!JeepCrossRoads){
			if(!JeepCrossRoadsLeft[1]){
				if(!JeepCrossRoadsRight[1]){
					if(!(JeepTime <= 62)){
						if(!(JeepTime >= 73)){
							JeepPathStage[1] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[2]){
				if(!JeepCrossRoadsRight[2]){
					if(!(JeepTime <= 145)){
						if(!(JeepTime >= 150)){
							JeepPathStage[2] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[3]){
				if(!JeepCrossRoadsRight[3]){
					if(!(JeepTime <= 358)){
						if(!(JeepTime >= 370)){
							JeepPathStage[3] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[4]){
				if(!JeepCrossRoadsRight[4]){
					if(!(JeepTime <= 668)){
						if(!(JeepTime >= 671)){
							JeepPathStage[4] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[5]){
				if(!JeepCrossRoadsRight[5]){
					if(!(JeepTime <= 385)){
						if(!(JeepTime >= 393)){
							JeepPathStage[5] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[6]){
				if(!JeepCrossRoadsRight[6]){
					if(!(JeepTime <= 145)){
						if(!(JeepTime >= 150)){
							JeepPathStage[6] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[7]){
				if(!JeepCrossRoadsRight[7]){
					if(!(JeepTime <= 638)){
						if(!(JeepTime >= 644)){
							JeepPathStage[7] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
			if(!JeepCrossRoadsLeft[8]){
				if(!JeepCrossRoadsRight[8]){
					if(!(JeepTime <= 748)){
						if(!(JeepTime >= 755)){
							JeepPathStage[8] = true;
							ArrowsTurnOn();
						}
					}
				}
			}
		}else{
			// With a crossroads pending, the jeep halts at an armed stage's stop time (73, 150,
			// 370, 671, 393, 150, 644 or 755) and is pinned there until a direction is chosen.
			if(JeepPathStage[1]){
				if(!(JeepTime < 73)){
					// The speed check makes the snap to the stop time happen once, not on every
					// frame while halted.
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 73;
						JeepTime = 73;
					}
				}
			}
			if(JeepPathStage[2]){
				if(!(JeepTime < 150)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 150;
						JeepTime = 150;
					}
				}
			}
			if(JeepPathStage[3]){
				if(!(JeepTime < 370)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 370;
						JeepTime = 370;
					}
				}
			}
			if(JeepPathStage[4]){
				if(!(JeepTime < 671)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 671;
						JeepTime = 671;
					}
				}
			}
			if(JeepPathStage[5]){
				if(!(JeepTime < 393)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 393;
						JeepTime = 393;
					}
				}
			}
			if(JeepPathStage[6]){
				if(!(JeepTime < 150)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 150;
						JeepTime = 150;
					}
				}
			}
			if(JeepPathStage[7]){
				if(!(JeepTime < 644)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 644;
						JeepTime = 644;
					}
				}
			}
			if(JeepPathStage[8]){
				if(!(JeepTime < 755)){
					if(JeepAnimation[JeepAnimation.clip.name].speed != 0){
						JeepAnimation[JeepAnimation.clip.name].speed = 0;
						JeepAnimation[JeepAnimation.clip.name].time = 755;
						JeepTime = 755;
					}
				}
			}
		}
		// A chosen turn takes effect once the clip is at or past that stage's stop time. Some
		// turns jump the clip to another segment (left at stage 1 goes to 334), others carry on
		// along the clip; both then call JeepSpeedUp.
		if(JeepCrossRoadsLeft[1]){
			if(!(JeepTime < 73)){
				JeepAnimation[JeepAnimation.clip.name].time = 334;
				JeepCrossRoadsLeft[1] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[1]){
			if(!(JeepTime < 73)){
				JeepCrossRoadsRight[1] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[2]){
			if(!(JeepTime < 150)){
				JeepCrossRoadsLeft[2] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[2]){
			if(!(JeepTime < 150)){
				JeepAnimation[JeepAnimation.clip.name].time = 713;
				JeepCrossRoadsRight[2] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[3]){
			if(!(JeepTime < 370)){
				JeepCrossRoadsLeft[3] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[3]){
			if(!(JeepTime < 370)){
				JeepAnimation[JeepAnimation.clip.name].time = 657;
				JeepCrossRoadsRight[3] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[4]){
			if(!(JeepTime < 671)){
				JeepAnimation[JeepAnimation.clip.name].time = 705;
				JeepCrossRoadsLeft[4] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[4]){
			if(!(JeepTime < 671)){
				JeepCrossRoadsRight[4] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[5]){
			if(!(JeepTime < 393)){
				JeepCrossRoadsLeft[5] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[5]){
			if(!(JeepTime < 393)){
				JeepAnimation[JeepAnimation.clip.name].time = 422;
				JeepCrossRoadsRight[5] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[6]){
			if(!(JeepTime < 150)){
				JeepCrossRoadsLeft[6] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[6]){
			if(!(JeepTime < 150)){
				JeepAnimation[JeepAnimation.clip.name].time = 713;
				JeepCrossRoadsRight[6] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[7]){
			if(!(JeepTime < 644)){
				JeepAnimation[JeepAnimation.clip.name].time = 777;
				JeepCrossRoadsLeft[7] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[7]){
			if(!(JeepTime < 644)){
				JeepCrossRoadsRight[7] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsLeft[8]){
			if(!(JeepTime < 755)){
				JeepAnimation[JeepAnimation.clip.name].time = 883;
				JeepCrossRoadsLeft[8] = false;
				JeepSpeedUp();
			}
		}
		if(JeepCrossRoadsRight[8]){
			if(!(JeepTime < 755)){
				JeepCrossRoadsRight[8] = false;
				JeepSpeedUp();
			}
		}
		// Each of these one-second windows marks the end of a segment and jumps back into the
		// route; for example, reaching 421 to 422 continues from 214.
		if(!(JeepTime < 421)){
			if(!(JeepTime >= 422)){
				JeepAnimation[JeepAnimation.clip.name].time = 214;
			}
		}
		if(!(JeepTime < 521)){
			if(!(JeepTime >= 522)){
				JeepAnimation[JeepAnimation.clip.name].time = 177;
			}
		}
		if(!(JeepTime < 704)){
			if(!(JeepTime >= 705)){
				JeepAnimation[JeepAnimation.clip.name].time = 337;
			}
		}
		if(!(JeepTime < 880)){
			if(!(JeepTime >= 881)){
				JeepAnimation[JeepAnimation.clip.name].time = 681;
			}
		}
		if(!(JeepTime < 774)){
			if(!(JeepTime >= 775)){
				JeepAnimation[JeepAnimation.clip.name].time = 82;
			}
		}
		if(!(JeepTime < 712)){
			if(!(JeepTime >= 713)){
				JeepAnimation[JeepAnimation.clip.name].time = 137;
			}
		}
		if(!(JeepTime < 889)){
			if(!(JeepTime >= 890)){
				JeepAnimation[JeepAnimation.clip.name].time = 662;
			}
		}
		CheckpointSaveUpdate();
	}
	/// <summary>
	/// Coasts the jeep: speed drops 0.015 per frame above 0.8 and 0.005 below it. From 1.0 it
	/// reaches 0.8 in about 14 frames, then takes about 158 more frames to pass 0.01, where it
	/// snaps to zero and the engine sounds stop.
	/// </summary>
	public virtual void  SlowJeepDown (){
		// The engine volume follows the speed value while it is still audible.
		if(!(JeepMoveSound.volume <= 0)){
			JeepMoveSound.volume = JeepSpeedVal;
		}
		if(!(JeepSpeedVal <= 0.01f)){
			if(!(JeepSpeedVal <= 0.8f)){
				JeepSpeedVal -= 0.015f;
			}
			else{
				JeepSpeedVal -= 0.005f;
			}
			if(!(JeepSpeedVal >= 0.01f)){
				JeepSpeedVal = 0;
				JeepSlowing = false;
				JeepMoveSound.Stop();
				JeepBridgeSound.Stop();
			}
			JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;
		}
	}
	/// <summary>
	/// JeepEngineStartVal counts up to 33 as an engine-start delay; the move sound starts at 32,
	/// along with the bridge sound if the clip is between 56 and 65 seconds.
	/// </summary>
	public virtual void  SpeedJeepUp (){
		if(JeepEngineStartVal < 33){
			JeepEngineStartVal = JeepEngineStartVal + 1;
		}
		if(JeepEngineStartVal == 32){
			JeepMoveSound.Play();
			if(!(JeepTime <= 56)){
				if(!(JeepTime >= 65)){
					JeepBridgeSound.Play();
				}
			}
		}
		if(JeepEngineStartVal >= 33){
			if(!(JeepMoveSound.volume >= 1)){
				JeepMoveSound.volume = JeepMoveSound.volume + 0.1f;
			}
			// Speed rises 0.02 per frame until it reaches JeepMaxSpeed, so it can end up to 0.02
			// above it.
			if(!(JeepSpeedVal >= JeepMaxSpeed)){
				JeepSpeedVal += 0.02f;
				JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;
			}
		}
	}
	/// <summary>
	/// Turns the joystick knob offset into a look input: horizontal offset drives position.y, which
	/// CameraUpdate applies to yaw, and vertical offset drives position.x, which it applies to
	/// pitch.
	/// </summary>
	public virtual void  JoyViewCalc (){
		if(StatsScreen){
			JoyReset();
			return;
		}
		position.y = (-guiCenter.x + (JoystickImage.pixelInset.x + guiTouchOffset.x))/guiTouchOffset.x;
		position.x = (-guiCenter.y + (JoystickImage.pixelInset.y + guiTouchOffset.y))/guiTouchOffset.y;
		if(VarControlsInvertYOn == 0){
			// This expression equals -position.x, so the vertical axis is inverted when the invert
			// setting is 0.
			position.x = position.x - position.x - position.x;
		}
		float h = Mathf.Abs(position.x);
		float v = Mathf.Abs(position.y);
		// Inputs below the dead zone become zero. With normalize on, the rest is rescaled to start
		// from zero: a dead zone of 0.2 and an input of 0.6 give (0.6 - 0.2) / 0.8 = 0.5.
		if(!(h >= deadZone.x)){
			position.x = 0;
		}
		else{
			if(normalize){
				position.x = Mathf.Sign(position.x) * (h - deadZone.x) / (1 - deadZone.x);
			}
		}
		if(!(v >= deadZone.y)){
			position.y = 0;
		}
		else{
			if(normalize){
				position.y = Mathf.Sign(position.y) * (v - deadZone.y) / (1 - deadZone.y);
			}
		}
	}
	/// <summary>
	/// Puts the knob back at defaultRect and recomputes position from it; here the vertical axis is
	/// negated whatever the invert setting.
	/// </summary>
	public virtual void  JoyReset (){
		JoystickImage.pixelInset = defaultRect;
		position.y = (-guiCenter.x + (JoystickImage.pixelInset.x + guiTouchOffset.x))/guiTouchOffset.x;
		position.x = (-guiCenter.y + (JoystickImage.pixelInset.y + guiTouchOffset.y))/guiTouchOffset.y;
		position.x = position.x - position.x - position.x;
	}
	public virtual void  CameraUpdate (){
		float zoomScale;
		if(DisplayScope){
			// Slows turning while zoomed through the scope: at ZoomLength 4 and ControlsSense 1
			// the scale is 42 / 3 = 14. Zoomed out the scale falls below 1 and is raised to 1, so
			// turning is never faster than normal.
			zoomScale = (46 - ZoomLength) / (3 * ControlsSense);
			if(!(zoomScale >= 1)){
				zoomScale = 1;
			}
		}
		else{
			zoomScale = 1;
		}
		// In gyro mode the raw device rotation rate replaces the joystick input, with its y axis
		// negated.
		if(VarControlsGyro == 1){
			Vector3 gyro = DeviceMotionBinding.getRawGyroData();
			position.x = gyro.x;
			position.y = gyro.y;
			position.y = position.y - position.y - position.y;
		}
		Vector2 turn = position;
		turn.x *= RotationSpeed.x / zoomScale;
		turn.y *= RotationSpeed.y / zoomScale;
		turn *= Time.deltaTime;
		Vector3 cameraAngles = CameraTransform.eulerAngles;
		float yaw = cameraAngles.y;
		float pitch = cameraAngles.x;
		yaw += turn.y;
		pitch += turn.x;
		// Euler x from Unity is in 0 to 360. After the turn is added, values between 150 and 280
		// snap to 280, values over 360 wrap, and values between 28 and 150 snap to 28. That keeps
		// pitch between 80 degrees up and 28 degrees down.
		if(!(pitch >= 280)){
			if(!(pitch <= 150)){
				pitch = 280;
			}
		}
		if(!(pitch <= 360)){
			pitch -= 360;
		}
		if(!(pitch <= 28)){
			if(!(pitch >= 150)){
				pitch = 28;
			}
		}
		Quaternion cameraRotation = Quaternion.Euler(pitch,yaw,0);
		CameraTransform.rotation = cameraRotation;
		// In multiplayer the passenger views from the left pivot and the driver from the right
		// pivot; single player always uses the right pivot.
		if(MultiplayerGame){
			if(MPTypePassenger){
				CameraTransform.position = CamPivotLeftTransform.position;
			}
			else{
				CameraTransform.position = CamPivotRightTransform.position;
			}
		}
		else{
			CameraTransform.position = CamPivotRightTransform.position;
		}
		if(MultiplayerGame){
			// Yaw and pitch are sent to peers on separate frames, when MPFrameDelay is 3 or 6, as
			// text with four decimals.
			if(MPFrameDelay == 3){
				MessageContent = yaw.ToString("f4");
				GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","ShooterXAngle",MessageContent,false);
			}
			if(MPFrameDelay == 6){
				MessageContent = pitch.ToString("f4");
				GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","ShooterYAngle",MessageContent,false);
			}
		}
	}
}
