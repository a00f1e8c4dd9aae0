/*
 * Turns one frame of mouse and key input into camera rotation and game-state changes. The first
 * part always runs: it turns the mouse axes into a yaw and pitch change, damped by the current
 * zoom, and writes the result to the main camera. The second part is one if/else-if chain, so at
 * most one branch runs per call. The trail-end, "a", "l" and "k" branches are tested before the
 * screen flags, so those keys act whatever screen is showing. After them come the multiplayer
 * connect and type screens, the menu screen, and finally the in-game controls. The branches mostly
 * toggle shared image, object and flag fields that other methods of this class read.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
  /// <summary>
  /// Returns early in three places: during the trail-end wait, after a type choice on the menu type
  /// screen, and when an elephant-gun shot has no bullets.
  /// </summary>
  public virtual void KeysUpdate(){
      //###################### LOOK/SCOPE AROUND #########################
		
		
		float zoomScale = (46 - ZoomLength) / 3;
   	 	if (zoomScale < 1){
   	 		zoomScale = 1;
   	 		}
   
   	// The factor is applied here and again with RotationSpeed below, so turning falls with its
   	// square: at zoomScale 14 a mouse move turns the camera 1/196 as much as it does unzoomed.
   	float MoveX = 1.5f / zoomScale;
   	float MoveY = 1.5f / zoomScale;
      // Horizontal mouse movement feeds the y (yaw) component and vertical movement feeds x
      // (pitch).
      position.y = MoveX * Input.GetAxis("Mouse X");
      position.x = MoveY * Input.GetAxis("Mouse Y");
		
		Vector2 scaledPosition = position;
		scaledPosition.x =	scaledPosition.x * (RotationSpeed.x/zoomScale);
		scaledPosition.y =	scaledPosition.y * (RotationSpeed.y/zoomScale);
		
  		// Scaling by frame time keeps the turn rate independent of frame rate.
  		scaledPosition *= Time.deltaTime;
		
	
		// Starts from the camera's current Euler angles, which Unity reports in the 0 to 360
		// range, so pitch limits are tested against that range.
		Vector3 cameraAngles = CameraTransform.eulerAngles;
		
		float CamYRot = cameraAngles.y;
		float CamXRot = cameraAngles.x;
		
  	CamYRot += scaledPosition.y; 	
  	CamXRot += scaledPosition.x;
  	
  	// Pitch is kept between 280 (80 degrees up) and 28 (28 degrees down). A value in the upper gap
  	// snaps to 280 (200 becomes 280), one above 360 wraps (365 becomes 5), and one in the lower
  	// gap snaps to 28 (30 becomes 28).
  	if (CamXRot < 280 && CamXRot > 150){
  		CamXRot = 280;
  	}
   	if (CamXRot > 360){
  		CamXRot = CamXRot - 360;
  	}
   	if (CamXRot > 28 && CamXRot < 150){
  		CamXRot = 28;
  	}
  	
    // Roll is always forced to 0, so only yaw and pitch carry over between frames.
    Quaternion cameraDirection = Quaternion.Euler(CamXRot, CamYRot, 0);
    CameraTransform.rotation = cameraDirection;
	
	
//#################### KEY CONTROLS #########################	
		
		if ( TrailEnded && Input.GetKeyDown("r")){
			// Until the wait counter reaches 100, pressing "r" exits the whole method, so no other
			// key or branch is handled in that frame.
			if (TrailEndTypeWait < 100){ return;}
			//-------------------ANDROID DEMO BIT --------------------
			// get RETURN TO MENU
			if (AndroidVersion == true){
				// On Android the trail end leads either to the ad screen in the free version or
				// back to the menu type screen.
				TrailEnded = false;
				//-------------------ANDROID FREE TIME ----------
				if (AndroidFreeVersion == true){
					AndroidFreeAdScreen = true;
					AndroidFreeAdImage.enabled = true;
				}
				//-------------------ANDROID FREE TIME ----------
				else{
					// MenuInit runs before MenuTypeScreen is set.
					MenuInit();
					if (AndroidVersion == true){
						MenuTypeScreen = true;
					}
					QuitGame = true;
				}
			}
			//--------------------------ANDROID DEMO BIT END ---------- 
			else{
			// Outside Android the trail end moves to the submit-scores screen, shown through the
			// trails camera.
			InSubmitScores = true;
			// The skybox camera copies the trails camera's pose so the sky lines up with the new
			// view.
			SkyBoxTransform.position = TrailsCameraTransform.position;
			SkyBoxTransform.rotation = TrailsCameraTransform.rotation;
			CameraSkyBox.fieldOfView = 45;
		
			TrailEnded = false;
			FadingIn = true;
			FadeSpeed = 0.025f;
			// The fade starts half-transparent, and the alpha is pushed to the image at once so
			// the first frame already shows it.
			Alpha = 0.5f;
			FadeDir = ScreenFade.Mode.In;
			Color fadeColor = FadeOutImage.color;
			fadeColor.a = Alpha;
			FadeOutImage.color = fadeColor;
			FadeOutImage.enabled = true;
			
			MenuTerrainSetUp();
			SubmitLeaderBoardSetUp();
			
			StatsBorderOb.active = false;
			StatsStatsBoxOb.active = false;
			StatsOverlayOb.active = false;
			StatsOverlayCubeOb.active = false;
			StatsJeepOb.active = false;
		
			TrailSafariWordImage.enabled = false;
			TrailEndWordText.enabled = false;	
			TrailTimeWordText.enabled = false;
			TrailTimeText.enabled = false;	
			CoinImage.enabled = false;
			CoinText.enabled = false;
			
			ReturnCurveImage.enabled = false;
			ShowReturnCurve = false;
			
			SubmitScoresObj.active = true;
			SubmitYesEmblemObj.active = true;
			SubmitNoEmblemObj.active = true;
			// A finished trail shows the time caption; otherwise the score caption is shown
			// instead.
			if(GotToTrialEnd){SubmitYourTimeWord.enabled = true;}
			else{SubmitYourTimeWord.enabled = false;SubmitYourScoreWord.enabled = true;}
			SubmitYesWord.enabled = true;
			SubmitNoWord.enabled = true;
			SubmitYesAreaGUI.enabled = true;
			SubmitNoAreaGUI.enabled = true;
			
			if (LowGradeGame == false){TrailsWillowObj.active = true;}
			
			StatsScreenOb.active = false;
			TrailsCameraObj.active = true;
			LightLensFlare.brightness = 1.5f;
			TrailsBorder.active = true;
			TrailsOverlay.active = true;
			// Only animal slots 4 to 6 are switched on for this screen.
			for (iLoop = 4; iLoop < 7; iLoop++){
				TrailsAnimalObj[iLoop].active = true;
				TrailsAnimalBodyObj[iLoop].active = true;
			}
			
			// The main camera is turned off because the trails camera has taken over the view.
			CameraObj.active = false;
			CameraSkyBox.fieldOfView = 45;
			ButtonSound.Play();
			
		}
		}
		//------------ 
		else if (Input.GetKeyDown("a")){
			
			// Hides the leaderboard rows in slots 1 to 6, then the slider and tab controls, and
			// lets TrailBoxShrink take over the box.
			for (iLoop = 1; iLoop < 7; iLoop++){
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
			
			TrailBoxShrink = true;
			
			TrailsRefreshText.enabled = false;
			
			ReturnCurveImage.enabled = false;
			ShowReturnCurve = false;
			// Clearing RefreshedScores lets the scores be fetched again later.
			RefreshedScores = false;
			
			ButtonSound.Play();
		
		}
		//--------------------------
		else if (Input.GetKeyDown("l")){
			
			// Opens the trophy screen: hides every menu image, then builds the emblem display.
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
		
		Rect curveInset = ReturnCurveImage.pixelInset;
		// The curve image position is given for a reference layout and scaled per axis, so with
		// TScreenX 2 it sits at x 32.
		curveInset.x = 16 * TScreenX;
		curveInset.y = 130 * TScreenY;
		ReturnCurveImage.pixelInset = curveInset;
		
		ReturnCurveImage.enabled = true;
		
		LightLensFlare.brightness = 1.0f;
		
		TrailBoxShrink = false;
		
		// Each blue trophy box starts with a z scale of 0, flat along z.
		Vector3 topScale = TrophyTopBlueTransform.localScale;
		topScale.z = 0;
		TrophyTopBlueTransform.localScale = topScale;
		Vector3 midScale = TrophyMidBlueTransform.localScale;
		midScale.z = 0;
		TrophyMidBlueTransform.localScale = midScale;
		Vector3 botScale = TrophyBotBlueTransform.localScale;
		botScale.z = 0;
		TrophyBotBlueTransform.localScale = botScale;
		
		TrophyTopBlueBox.active = true;
		TrophyMidBlueBox.active = true;
		TrophyBotBlueBox.active = true;
		
		TrophyBorder.active = true;
		TrophyOverlay.active = true;
		
		// Emblems 1 to 7: each index shows exactly one of its unlocked or locked object pairs,
		// chosen by TrophyEmblemUnlocked.
		for (iLoop = 1; iLoop < 8; iLoop++){
			EmblemObj[iLoop].active = true;
			if (TrophyEmblemUnlocked[iLoop] == true){
				EmblemAnimalObj[iLoop].active = true;
				EmblemAnimalBodyObj[iLoop].active = true;
				EmblemAnimalLockedObj[iLoop].active= false;
				EmblemAnimalLockedBodyObj[iLoop].active= false;
			} else{
				EmblemAnimalLockedObj[iLoop].active= true;
				EmblemAnimalLockedBodyObj[iLoop].active= true;
				EmblemAnimalObj[iLoop].active = false;
				EmblemAnimalBodyObj[iLoop].active = false;	
			}
		}
		
		// Both the unlocked and locked Dilophosaurus trophy models are set to the same point in
		// their idle clip.
		TrophyDILOPHOSAURUSAni["DilophosaurusIdle"].time = 2.5f;
		TrophyDILOPHOSAURUSLockAni["DilophosaurusIdle"].time = 2.5f;
		
		
		
		
		for (iLoop = 1; iLoop < 8; iLoop++){
			// Locked emblems 1 to 7 show their count text.
			if (TrophyEmblemUnlocked[iLoop] == false){TrophyEmblemCountText[iLoop].enabled = true;}
			
		}
		//--------GATES-----
		for (iLoop = 8; iLoop < 12; iLoop++){
			if (TrophyEmblemUnlocked[iLoop] == false){TrophyEmblemGateCross[iLoop].enabled = true;}
			
		}
		
		
		// Clears the pending press flags so the menu press handling does not fire after the key.
		InButtonPress = false;
		InTrophiesPress = false;
		
		}
		//----------------------
		else if (Input.GetKeyDown("k")){
			// Opens the trails leaderboard screen; the same menu images as for trophies are hidden
			// first.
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
		if (LowGradeGame == false){TrailsWillowObj.active = true;}
		TrailsCameraObj.active = true;
		// Lens flare brightness differs between screens: 0 here, 1.0 on trophies, 1.5 on submit
		// scores.
		LightLensFlare.brightness = 0;
		TrailsBorder.active = true;
		TrailsOverlay.active = true;
		TrailsBox.active = true;
		TrailsEmblemObj.active = true;
		
		for (iLoop = 4; iLoop < 7; iLoop++){
				TrailsAnimalObj[iLoop].active = true;
				TrailsAnimalBodyObj[iLoop].active = true;
			}
		
		// The trails box starts with a z scale of 0, flat along z.
		Vector3 trailsBoxScale = TrailsBoxTransform.localScale;
		trailsBoxScale.z = 0;
		TrailsBoxTransform.localScale = trailsBoxScale;
		
		TrailsRankedNo.enabled = true;
		TrailsRankedGUI.enabled = true;
		// Leaderboard contents are updated once the ranked number and image are showing.
		LeaderBoardsUpdate();
		InButtonPress = false;
		InTrailsPress = false;
		
		
		// The return curve moves to the other reference position, (410, -5), scaled the same way
		// as on the trophy screen.
		Rect curveInset = ReturnCurveImage.pixelInset;
		curveInset.x = 410 * TScreenX;
		curveInset.y = -5 * TScreenY;
		ReturnCurveImage.pixelInset = curveInset;
		
		
		
		}
	//----------------------
	else if(MPConnectScreen == true){
		// On the multiplayer connect screen only "r" is handled: it returns to the menu.
		if (Input.GetKeyDown("r")){
			
			ButtonSound.Play();
			MenuInit();
			}
	
	
	}
	//----------------------
	else if(MPTypeScreen == true){
		// "6" picks passenger and "7" picks co-driver; SelectedMPType is set in both cases.
		if (Input.GetKeyDown("6")){
			
			ButtonSound.Play();
			MPTypePassenger = true;
			SelectedMPType = true;
			}
		
		else if (Input.GetKeyDown("7")){
			
			ButtonSound.Play();
			MPTypeCoDriver = true;
			SelectedMPType = true;
			
		
		}
		}
		//-------------------------
		//------------- ANDROID MENU CONTROLS ----------
	else if(MenuScreen == true){	
		//------------ ANDROID TYPE SCREEN CONTROLS -----
		if (MenuTypeScreen == true){
			
			// Each hunt-type key counts only while its image is visible, and returning after a
			// choice stops the "r", "t", "s" and "m" checks for that frame.
			if (Input.GetKeyDown("1") && MenuTypeHuntImage.enabled){
			
			ButtonSound.Play();
			HuntTypeHunt = true;
			SelectedHuntType = true;
			return;
		
			}
			else if (Input.GetKeyDown("2") && MenuTypeDriveImage.enabled){
			
			ButtonSound.Play();
			HuntTypeDrive = true;
			SelectedHuntType = true;
			return;
		
			}
			else if (Input.GetKeyDown("3") && MenuTypeExploreImage.enabled){
			
			ButtonSound.Play();
			HuntTypeExplore = true;
			SelectedHuntType = true;
			return;
		
			}
			
		}
		//------------ ANDROID TYPE SCREEN CONTROLS END-----
	if (Input.GetKeyDown("r")){
			
			// If no type key was taken, the general menu keys below are still read on the type
			// screen.
			ButtonSound.Play();
			MenuInit();
			}
			
		else if (Input.GetKeyDown("t") && MainStartScreen == true){
			// "t" works only on the start screen and dims the touch image to 70 percent grey.
			ButtonSound.Play();
			TouchToStartImage.enabled = true;
			TouchToStartImage.color = new Color(0.7f, 0.7f, 0.7f);
			MainStartScreen = false;
			StopStartToPress = true;
			InButtonPress = true;
			// Resetting InButtonWait restarts the wait before the pending menu press is acted on.
			InButtonWait = 0;
			InMainMenuPress = true;
			
			// Android undoes the pending press and goes straight to the hunt-type screen.
			if (AndroidVersion == true){
				InMainMenuPress = false;
				InButtonPress = false;
				MainStartScreen = false;
				MenuInit();
				MenuTypeScreen = true;
				
			}
			}
			
		else if (Input.GetKeyDown("s")){
			//iPhone vars
			MenuSinglePlayImage.color = new Color(0.7f, 0.7f, 0.7f);
			// "s" and "m" differ only in which image is dimmed and in GameTypeHunt: true for "s",
			// false for "m".
			GameTypeHunt = true;
			InButtonPress = true;
			InButtonWait = 0;
			//
			ButtonSound.Play();
			GameTypeChoosen = true;
			InMainMenu = false;
			}
		else if (Input.GetKeyDown("m")){
			//iPhone vars
			MenuMultiplayerImage.color = new Color(0.7f, 0.7f, 0.7f);
			GameTypeHunt = false;
			InButtonPress = true;
			InButtonWait = 0;
			//
			ButtonSound.Play();
			GameTypeChoosen = true;
			InMainMenu = false;
			}
	}
	
	//---------ANDROID MENU CONTROLS END ----------
		else{
		//########################## IN GAME CONTROLS ################
		
	if (BulletFiring == true){return;}
	// In-game keys are ignored while a bullet is in flight (BulletFiring) or after the trail has
	// ended.
	if (TrailEnded == true){return;}
	
	// Leaving the stats screen with space is allowed only once StatsScreenCount is above 5.
	if (StatsScreen == true){
		//################ STATS SCREEN ##############################
		if (Input.GetKeyDown("space") && StatsScreenCount > 5){
			
			// The coins earned are added to the total, shown without decimals, and the coin icon
			// is brought back at 0.6 alpha.
			CoinValue = CoinValue + CoinsEarned;
			CoinChingSound.Stop();
			CoinText.text = CoinValue.ToString("f0");
			Color coinColor = CoinImage.color;
			coinColor.a = 0.6f;
			CoinImage.color = coinColor;
		
			StatsScreen = false;
			StatsScreenOb.active = false;
			// The skybox camera's field of view is set back to the main camera's, so the current
			// zoom is kept.
			CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
		
			CameraObj.active = true;
			StatsAnimalNameText.enabled = false;
			StatsDistanceText.enabled = false;
			StatsMetresText.enabled = false;
			StatsWeightText.enabled = false;
			StatsRewardText.enabled = false;
			ReturnCurveImage.enabled = false;
		
			ShowReturnCurve = false;
			
			StatsBorderOb.active = false;
			StatsStatsBoxOb.active = false;
			StatsOverlayOb.active = false;
			StatsOverlayCubeOb.active = false;
		
			StatsParasaurolohusOb.active = false;
			StatsParasaurolohusBodyOb.active = false;
			StatsTRexOb.active = false;
			StatsTRexBodyOb.active = false;
			StatsRaptorOb.active = false;
			StatsRaptorBodyOb.active = false;
			StatsTriceratopsOb.active = false;
			StatsTriceratopsBodyOb.active = false;
		 	StatsPterdactylOb.active = false;
		 	StatsPterdactylBodyOb.active = false;
		 	StatsParasaurolohusOb.active = false;
		 	StatsParasaurolohusBodyOb.active = false;
		 	StatsDilophosaurusOb.active = false;
		 	StatsDilophosaurusBodyOb.active = false;
		 	
		 	
		 	StatsJeepOb.active = true;
		 	
		 	// With VarControlsGyro set to 1 the on-screen joystick stays hidden.
		 	if (VarControlsGyro == 1){}
		 	else{
				JoystickOuterImage.enabled = true;
				JoystickImage.enabled = true;
			}
			
			if (ArrowsOn){
				ArrowLeftImage.enabled = true;
			 	ArrowRightImage.enabled = true;
			
			}
			
						
		 	ScopeButtonImage.enabled = true;
		 	ScopeImage.enabled = true;
		 	ScopeZoomImage.enabled = true;
		 	// The gun HUD appears only once the gun is unlocked; GunType 1 shows the plain gun,
		 	// and any other value shows the elephant gun with its bullet count.
		 	if (GunUnlocked){
		 		ScopeGunAreaImage.enabled = true;
		 		if (GunType == 1){
		 			ScopeGunImage.enabled = true;
		 			
		 			}
		 		else{
		 			ScopeElephantGunImage.enabled = true;
		 			ScopeBulletsImage.enabled = true;
		 			ScopeBulletsNo.enabled = true;
		 		}
		 		}
		 		
		 	
		 	// Outside drive mode the brake shows for single player and co-driver, but for a
		 	// passenger only once the driver has dropped out.
		 	if (HuntTypeDrive == false){
		 		FireButtonImage.enabled = true;
		 		if (MultiplayerGame == true){
		 			if (MPTypePassenger == true){
		 				if (MPDriverDroppedOut == true){
		 					BrakeButtonImage.enabled = true;
		 				}
		 			}
		 			else{
						BrakeButtonImage.enabled = true;
		 			}
		 		}
		 		else{
					BrakeButtonImage.enabled = true;
		 		}
		 		// Outside drive mode the jeep animation gets back its saved PauseJeepSpeed; drive
		 		// mode uses a fixed 0.7.
		 		JeepAnimation[JeepAnimation.clip.name].speed = PauseJeepSpeed;
		 	}		
		 	else{
		 		FireButtonBigImage.enabled = true;
		 		BrakeButtonImage.enabled = false;
		 		JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		 		}
		 	
		 	
		 	// These renderer loops use fixed counts (2, 2, 3, 2, 2), so each array needs at least
		 	// that many entries.
		 	for (int num = 0 ; num < 2; num++){
				PterdactylRenderer[num].enabled = true;
				}
				for (int num = 0 ; num < 2; num++){
				TRexRenderer[num].enabled = true;
				}
				for (int num = 0 ; num < 3; num++){
				RaptorRenderer[num].enabled = true;
				}
				for (int num = 0 ; num < 2; num++){
				DilophosaurusRenderer[num].enabled = true;
				}
				for (int num = 0 ; num < 2; num++){
				TriceratopsRenderer[num].enabled = true;
				}
				
				// AnimalSpeed is set to 1 before PauseAnimalAnimations is called.
				AnimalSpeed = 1;
				PauseAnimalAnimations();
				
				// Together with the check for slot 5, this restores the stored speed of each
				// living Parasaurolophus in slots 2 to 5.
				for (iLoop = 2; iLoop < 5; iLoop++){
					if (ParasaurolohusDead[iLoop] == false){
						ParasaurolohusAniState[iLoop].speed = ParasaurolohusSpeed[iLoop];
					}
				}
				if (ParasaurolohusDead[5] == false){
						ParasaurolohusAniState[5].speed = ParasaurolohusSpeed[5];
				}
		 	
		 	// HitSomething is cleared so the next shot starts fresh.
		 	HitSomething = false;
		 	
		 	ButtonSound.Play();
			
			}
		}
	
		//################ STATS SCREEN END ##############################	
		
		//################ ARROW TURNING ##############################	
		// only ask if arrows are on
		else if (ArrowLeftImage.enabled == true && Input.GetKeyDown("e")){
			// "e" counts only while the left arrow is shown, so the turn keys do nothing outside a
			// crossroads.
			ButtonSound.Play();
			
			ArrowsTurnOff();
			
			// Every path stage that is set (slots 1 to 8) becomes a left turn at that crossroads
			// and is cleared.
			for (iLoop = 1; iLoop < 9; iLoop++){
				if (JeepPathStage[iLoop] == true){
					JeepCrossRoadsLeft[iLoop] = true;
					JeepPathStage[iLoop] = false;
				}
			}
		}
		else if (ArrowRightImage.enabled == true && Input.GetKeyDown("r")){
			// "r" takes the right turn the same way; when TrailEnded is false it is not taken by
			// the trail-end branch.
			ButtonSound.Play();
			ArrowsTurnOff();
					for (iLoop = 1; iLoop < 9; iLoop++){
						if (JeepPathStage[iLoop] == true){
							JeepCrossRoadsRight[iLoop] = true;
							JeepPathStage[iLoop] = false;
						}
					}
		}
		
		else{
		//---------------- ARROW TURNING END ------
	
		if (Input.GetKeyDown("b")){
			// A non-zero VarControlsTaptoMove makes "b" a toggle; with 0, "b" must be held, and
			// releasing it stops the jeep.
			if (VarControlsTaptoMove != 0){
			
			if (JeepSpeeding == false){
					JeepSpeeding = true;
					// Engine start is reset, and the sound depends on current speed: 0.03 or more
					// plays the rev sound, anything lower plays the start sound.
					JeepEngineStartVal = 0;
					if (JeepSpeedVal >= 0.03f){
						JeepRevSound.Play();
						
						}
					else{
						JeepStartSound.Play();
						}
					
					
					
				}
				else if(JeepSpeeding == true){
					
					
					JeepSpeeding = false;
					
				}
			
			}
			else{
			JeepSpeeding = true;
			JeepEngineStartVal = 0;
			if (JeepSpeedVal >= 0.03f){
						JeepRevSound.Play();
						
						}
			else{
						JeepStartSound.Play();
						}
			}
		}
		
		
		if ((Input.GetKeyUp("b")) && (VarControlsTaptoMove == 0)){
				
				JeepSpeeding = false;
		
				}
				
		// Space toggles the scope, showing or hiding its HUD as one group.
		if (Input.GetKeyDown("space")){
				if (DisplayScope == false ){
				
					 //ZOOM SCOPE
					 	ScopeZooming = true;
						DisplayScope = true;
						ScopeImage.enabled = true;
					 	ScopeZoomImage.enabled = true;
					 	if (GunUnlocked){
					 		ScopeGunAreaImage.enabled = true;
					 		if (GunType == 1){
					 			ScopeGunImage.enabled = true;
					 			
					 		}
					 		else{
					 			ScopeElephantGunImage.enabled = true;
					 			ScopeBulletsImage.enabled = true;
					 			ScopeBulletsNo.enabled = true;
					 		}
					 	}
					 	
					 	
					 	if (HuntTypeDrive == false){
					 		FireButtonImage.enabled = true;
					 	}
					 	else {
					 		FireButtonBigImage.enabled = true;
					 	}
					 	TouchZoomImage.enabled = false;
					 	// Turning the scope on restores the last zoom, so it opens at the same
					 	// ZoomLength it was left at.
					 	OurCamera.fieldOfView = ZoomLength;
						CameraSkyBox.fieldOfView = ZoomLength;
				}
					
				else{
		
					DisplayScope = false;
					ScopeImage.enabled = false;
				
					FireButtonImage.enabled = false;
					FireButtonBigImage.enabled = false;
					
					ScopeZoomImage.enabled = false;
					GunScreen = false;
				 	ScopeGunImage.enabled = false;
				 	ScopeElephantGunImage.enabled = false;
				 	ScopeGunAreaImage.enabled = false;
				 	ScopeBulletsImage.enabled = false;
					ScopeBulletsNo.enabled = false;
					TouchZoomImage.enabled = true;
				
					// Closing the scope always goes back to a 45 degree view for both cameras.
					OurCamera.fieldOfView = 45;
					CameraSkyBox.fieldOfView = 45;
					ZoomTouch = false;
				}
				
		
			}
			//ANIMAL REACTIONS TO DEAD
							if (Input.GetKeyDown("8")){
								// Keys 8, 9, 0 and "o" set off animal events directly: the
								// pterodactyl dies and is worth 80 coins, raptors 1 and 2 die, and
								// Dilophosaurus 1 is made to attack.
								StatsWeightText.text = AnimalPterdactylKillWeight;
								CoinsEarned = 80;
								PterdactylAnimation[0].CrossFade("PteradactylDie");
								PterdactylDying[0] = true;
								ShotSomething();
								PterdactylColObj[0].active = false;
							} 
							if (Input.GetKeyDown("9")){
								// A running raptor plays the roll death; otherwise it plays the
								// plain death.
								if (RaptorRun[1] == true){
								RaptorAnimation[1].CrossFade("RaptorRollDie");
								}
								else{
								RaptorAnimation[1].CrossFade("RaptorDie");
								}
								RaptorDying[1] = true;
								ShotSomething();
								RaptorDieSound.Play();
							}
							if (Input.GetKeyDown("0")){
								if (RaptorRun[2] == true){
								RaptorAnimation[2].CrossFade("RaptorRollDie");
								}
								else{
								RaptorAnimation[2].CrossFade("RaptorDie");
								}
								RaptorDying[2] = true;
								ShotSomething();
								RaptorDieSound.Play();
							} 
							if (Input.GetKeyDown("o")){
								DilophosaurusAnimation[1].CrossFade("DilophosaurusRun");
								DilophosaurusRun[1] = true;
								 // Both the run and attack flags are set, and the attack crossfade
								 // is requested last.
								 RayLengthTimes = 4;
								DilophosaurusIdle[1] = false; 
								DilophosaurusWalkLook[1] = false;
								DilophosaurusWalk[1] = false;
								DilophosaurusRunLeap[1] = false;
								DilophosaurusFaceJeep[1].position = DilophosaurusLookAt[1].position;
					
								DilophosaurusAnimation[1].CrossFade("DilophosaurusAttack");
								DilophosaurusAttack[1] = true;
								DilophosaurusDieSound.Play();
							}
					
			
			// EASIER ZOOM BUTTONS
			if (Input.GetKey("v") && DisplayScope == true){
				// Holding "v" raises the zoom slider 2 pixels per frame and "c" lowers it, within
				// 50 to 188.
				ZoomKeyY = ZoomKeyY + 2;
				ZoomTouch = false;
				ZoomKeyY = Mathf.Clamp(ZoomKeyY , 50, 188);
			
				Rect scopeInset = ScopeButtonImage.pixelInset;
				scopeInset.y = ZoomKeyY;
				ScopeButtonImage.pixelInset = scopeInset;
				ZoomKeyY = (int)ScopeButtonImage.pixelInset.y;
			
				OldZoom = ZoomLength;
				// Slider height becomes field of view: y 50 gives 45, and y 188 gives 45 -
				// 138/3.155 ≈ 1.26, which is raised to 4. So everything above about y 179.4 is the
				// same 4.
				ZoomLength = 45 - ((ScopeButtonImage.pixelInset.y - 50) / 3.155f);
				if (ZoomLength < 4){
					ZoomLength = 4;
					}
			
				OurCamera.fieldOfView = ZoomLength;
				CameraSkyBox.fieldOfView = ZoomLength;
				ZoomLengthLevel = ZoomLength;
				// The zoom sound plays while each frame's change is at least 0.25. A 2-pixel step
				// changes the view by about 0.63, so the sound plays while moving and stops once
				// the slider hits a limit.
				if (ZoomLength >= OldZoom){ZoomChange = ZoomLength - OldZoom;}
				else{ZoomChange = OldZoom - ZoomLength;}
				if (ZoomChange < 0.25f){ZoomSound.Stop();ZoomSfx = false;}
				else if (ZoomSfx == false){
				ZoomSfx = true;
				ZoomSound.Play();
				}
			}
			if (Input.GetKey("c") && DisplayScope == true){
				ZoomKeyY = ZoomKeyY - 2;
				ZoomTouch = false;
				ZoomKeyY = Mathf.Clamp(ZoomKeyY , 50, 188);
			
				Rect scopeInset = ScopeButtonImage.pixelInset;
				scopeInset.y = ZoomKeyY;
				ScopeButtonImage.pixelInset = scopeInset;
				ZoomKeyY = (int)ScopeButtonImage.pixelInset.y;
			
				OldZoom = ZoomLength;
				ZoomLength = 45 - ((ScopeButtonImage.pixelInset.y - 50) / 3.155f);
				if (ZoomLength < 4){
					ZoomLength = 4;
					}
			
				OurCamera.fieldOfView = ZoomLength;
				CameraSkyBox.fieldOfView = ZoomLength;
				ZoomLengthLevel = ZoomLength;
				if (ZoomLength >= OldZoom){ZoomChange = ZoomLength - OldZoom;}
				else{ZoomChange = OldZoom - ZoomLength;}
				if (ZoomChange < 0.25f){ZoomSound.Stop();ZoomSfx = false;}
				else if (ZoomSfx == false){
				ZoomSfx = true;
				ZoomSound.Play();
				}
			}
			// Releasing either zoom key always stops the zoom sound.
			if (Input.GetKeyUp("c") || Input.GetKeyUp("v")){
				 	ZoomSound.Stop();
				 	ZoomSfx = false;
			}
			
			if (Input.GetMouseButtonDown(0) && DisplayScope == true){
				
				// The elephant gun (GunType 2) cannot fire with no bullets left.
				if (GunType == 2){
					if (GunElphantBullets == 0){
						return;
						}
					}
				
				// A new shot needs MinTimeBetweenPlays seconds to have passed since the last shot.
				if (Time.time > (MinTimeBetweenPlays + TimeSinceLastPlay)){
				//NO SHOOTING WHEN ANIMATIONS ON
				
				BulletObj.active =false;
				// While BulletFiring is true, the check at the top of the in-game branch blocks
				// all in-game keys.
				BulletFiring = true;
				
			// The bullet starts at the camera's position and rotation, so it flies along the line
			// of sight.
			BulletTransform.position = CameraTransform.position;
			BulletTransform.rotation = CameraTransform.rotation;
			BulletObj.active =true;
			BulletPartRend.enabled = false;
					// BULLET COLLIDER
			DetectionObj.active = true;
			DetectionWaterObj.active = true;
				RaycastHit bulletHit;
			// The bullet camera takes over only when the 300-unit ray on BulletLayerMask hits
			// something more than 12 units away; a near hit or a miss keeps the main camera.
			if (Physics.Raycast(BulletTransform.position, BulletTransform.forward, out bulletHit, 300, BulletLayerMask)){
				if (bulletHit.distance > 12){
				BulletCameraObj.active = true;
				CameraObj.active = false;
				CameraGUI.enabled = false;
				BulletPartRend.enabled = true;
				
				}
			}
					
					// Jeep velocity and spin are zeroed and the bullet flight values are reset for
					// the new shot.
					JeepSpeedVelocity = 0;
					GetJeepSpin = 0;
					
					BulletSpeed = 2;
					BulletDistance = 0;
		 			BulletHeight = 0;
					BulletCamFieldView = 90;
					BulletCamera.fieldOfView = BulletCamFieldView;
					BulletCamViewAm = 0;
					BulletSlowMo = false;
					
					Bullet60ImageObj.active = false;
					BulletImageObj.active = false;
					if (GunType == 2){Bullet60ImageObj.active = true;}
					else{BulletImageObj.active = true;}
				
				ZoomSound.Stop();
				ZoomSfx = false;
				if (GunType == 2){
					// The elephant gun fires at a lower pitch (0.9) than the other gun (1).
					FireSound.pitch = 0.9f;
					FireSound.Play();
				}
				else{
					FireSound.pitch = 1;
					FireSound.Play();
				}
				FireButtonImage.enabled = false;
				FireButtonBigImage.enabled = false;
				// The shot time is stored for the cooldown check above.
				TimeSinceLastPlay = Time.time;
				
				if (GunType == 2){
					// Elephant bullets are spent one per shot and saved through PlayerPrefs, and
					// both counters show the new number.
					if (GunElphantBullets > 0){
						GunElphantBullets = GunElphantBullets - 1;
						PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
					}
					GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
					ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
					
					}
				
				// With gyro controls on, device motion is stopped when a shot is fired.
				if (VarControlsGyro == 1){DeviceMotionBinding.stop();}
				HitSomething = false;
				
				}
				
			}
			
		}
	}
}

}
