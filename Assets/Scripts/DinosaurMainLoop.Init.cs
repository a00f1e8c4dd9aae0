/*
 * Prepares the game for play and for the main menu by setting fields on the shared partial class.
 * StartInit sets up the animals, fixed display strings, score request addresses and frame timing.
 * It then picks gyro support and a lighter rendering path from the device generation. MenuInit
 * returns every screen element, sound, flag and camera to the state the menu expects. It hides the
 * in-game, stats, trails, trophy and controls overlays, fades menu buttons, and enables only the
 * buttons the platform allows. Then it switches from the game cameras to the menu cameras.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Loads offline scores before the leaderboard setup. The high-score address is built after
	/// both. Gyro support is decided before the low-grade rendering branch, and the two checks use
	/// different device lists.
	/// </summary>
	public virtual void  StartInit ()
	{
		MenuRaptorSFXWait = 100;
		AnimalsSetUp();
		
		// Kill weights are kept as ready-formatted display strings, thousands separators included,
		// so they are shown as they are and never computed.
		AnimalTRexKillWeight = "14,940 lb";
		AnimalRaptorKillWeight = "400 lb";
		AnimalTriceratopsKillWeight = "20,400 lb";
		AnimalPterdactylKillWeight = "75 lb";
		
		// The submit address ends in a query separator, so parameters can be appended straight
		// onto it.
		NewaddScoreUrl = "http://scores.example/xml_dinosaursafari_submit_score.php?";
		// Fixed step per frame. For example, a frameRate of 30 gives about 0.0333 seconds. Because
		// 1.0f makes this float division, a frameRate of 0 gives infinity rather than an
		// exception.
		deltaTime = 1.0f / frameRate;
		// realtimeSinceStartup is not scaled by Time.timeScale, so this baseline measures
		// wall-clock time even while game time is slowed or paused.
		oldTime = Time.realtimeSinceStartup;

		GetOfflineScores ();
		
		SubmitLeaderBoardSetUp();
		
		// The query carries the device identifier, so each high-score request is tied to this
		// device.
		highscoreUrl = "http://scores.example/xml_dinosaursafari_highscore.php?serial=" + SystemInfo.deviceUniqueIdentifier;
		
		
		// Cleared first so that only the oldest-device branch below can set it to true.
		LowGradeGame = false;
		
		// The listed generations get no gyro option, and every other non-Android generation
		// enables it. This list is wider than the low-grade list below. iPad1Gen, iPhone3GS and
		// iPodTouch3Gen lose the gyro but keep full rendering.
		if (!AndroidVersion)
		{
			if (iPhoneSettings.generation == iPhoneGeneration.iPad1Gen || 
			iPhoneSettings.generation == iPhoneGeneration.iPhone || 
			iPhoneSettings.generation == iPhoneGeneration.iPhone3G ||
			iPhoneSettings.generation == iPhoneGeneration.iPhone3GS ||
			iPhoneSettings.generation == iPhoneGeneration.iPodTouch1Gen ||
			iPhoneSettings.generation == iPhoneGeneration.iPodTouch2Gen ||
			iPhoneSettings.generation == iPhoneGeneration.iPodTouch3Gen )
			{
				ControlsCanHaveGyro = false;
			}
			else
			{
				ControlsCanHaveGyro = true;
				// Inverts whatever raw-gyro setting the binding currently reports instead of
				// assigning a fixed value. The outcome therefore depends on the binding's state
				// when StartInit runs.
				DeviceMotionBinding.setReturnRawGyroData(!DeviceMotionBinding.returnRawGyroData);
			}
		}
		// This check runs after the branch above, so ControlsCanHaveGyro is assigned on both
		// platforms, and Android always ends with it false.
		if (AndroidVersion) ControlsCanHaveGyro = false;
		
		
		if (!AndroidVersion)
		{
			// Only these four generations get the low-grade path. It turns GameLight on and
			// TreeLight and the water movement script off, then swaps scene renderers to cheaper
			// materials.
			if (iPhoneSettings.generation == iPhoneGeneration.iPhone || iPhoneSettings.generation == iPhoneGeneration.iPhone3G ||
					iPhoneSettings.generation == iPhoneGeneration.iPodTouch1Gen ||	iPhoneSettings.generation == iPhoneGeneration.iPodTouch2Gen)
			{
				LowGradeGame = true;
				GameLight.enabled = true;
				TreeLight.enabled = false;
				WaterMoveScript.enabled = false;

				SkyBoxLowRenderer.material = SkyBoxLowMaterial;

				// Only slots 6 to 10 and 15 to 25 receive the low material, and every other slot
				// keeps its own. The array must hold at least 26 entries.
				MainAreaLowRenderer[6].material = MainAreaLowMaterial;
				MainAreaLowRenderer[7].material = MainAreaLowMaterial;
				MainAreaLowRenderer[8].material = MainAreaLowMaterial;
				MainAreaLowRenderer[9].material = MainAreaLowMaterial;
				MainAreaLowRenderer[10].material = MainAreaLowMaterial;
				MainAreaLowRenderer[15].material = MainAreaLowMaterial;
				MainAreaLowRenderer[16].material = MainAreaLowMaterial;
				MainAreaLowRenderer[17].material = MainAreaLowMaterial;
				MainAreaLowRenderer[18].material = MainAreaLowMaterial;
				MainAreaLowRenderer[19].material = MainAreaLowMaterial;
				MainAreaLowRenderer[20].material = MainAreaLowMaterial;
				MainAreaLowRenderer[21].material = MainAreaLowMaterial;
				MainAreaLowRenderer[22].material = MainAreaLowMaterial;
				MainAreaLowRenderer[23].material = MainAreaLowMaterial;
				MainAreaLowRenderer[24].material = MainAreaLowMaterial;
				MainAreaLowRenderer[25].material = MainAreaLowMaterial;

				// Slots 26 to 31 are replaced, so SuvAreaLowRenderer needs at least 32 entries.
				SuvAreaLowRenderer[26].material = SuvAreaLowMaterial;
				SuvAreaLowRenderer[27].material = SuvAreaLowMaterial;
				SuvAreaLowRenderer[28].material = SuvAreaLowMaterial;
				SuvAreaLowRenderer[29].material = SuvAreaLowMaterial;
				SuvAreaLowRenderer[30].material = SuvAreaLowMaterial;
				SuvAreaLowRenderer[31].material = SuvAreaLowMaterial;

				// iLoop is a class field rather than a local, so the loop leaves it at 10, and
				// other methods that read it see that value.
				for (iLoop = 0; iLoop < 10; iLoop++)
				{
					BillBambooLowRenderer[iLoop].material = BillBambooLowMaterial;
				}

				// Starts at 1, so slot 0 of BillMimLowRenderer keeps its material. The array needs
				// at least 4 entries.
				for (iLoop = 1; iLoop < 4; iLoop++)
				{
					BillMimLowRenderer[iLoop].material = BillMimLowMaterial;
				}
			}
		}			
	}
	
	
	/// <summary>
	/// Resets the UI, flags, sounds, overlays and cameras to the main-menu state. It uses the
	/// fields and helpers of this class, and its final camera swap leaves only the menu cameras
	/// active.
	/// </summary>
	public virtual void  MenuInit ()
	{
		ParachuteTopObj.active = false;
		ParachuteCreateObj.active = false;
		ParachuteColObj.active = false;
		
		TRexWalkSound.Stop();
		
	
		//>>>>>>>>>>>>>>>>> SET UP 


		for (iLoop = 0; iLoop < 6; iLoop++)
		{
			// Six Parasaurolohus slots are reset to "0", so each of these text arrays needs at
			// least six entries.
			ParasaurolohusPathTimeText[iLoop].text = "0";
			ParasaurolohusNearJeepText[iLoop].text = "0";
			ParasaurolohusJunctionText[iLoop].text = "0";
			
			ParasaurolohusRndStateText[iLoop].text = "0";
			ParasaurolohusRndActivateText[iLoop].text = "0";
			ParasaurolohusIdleText[iLoop].text = "0";
			ParasaurolohusWalkText[iLoop].text = "0";
			ParasaurolohusRunText[iLoop].text = "0";
			ParasaurolohusDyingText[iLoop].text = "0";
		}
		
		// A single loop of two slots covers the Pterdactyl, Triceratops and TRex text arrays, so
		// each needs at least two entries.
		for (iLoop = 0; iLoop < 2; iLoop++)
		{
			PterdactylFlapText[iLoop].text = "0";
			PterdactylGlideText[iLoop].text = "0";
			PterdactylDyingText[iLoop].text = "0";
			PterdactylSpawnNoText[iLoop].text = "0";
			PterdactylRotationText[iLoop].text = "0";
			
			
			TriceratopsDyingText[iLoop].text = "0";
			TriceratopsIdleText[iLoop].text = "0";
			TriceratopsWalkText[iLoop].text = "0";
			TriceratopsLeftText[iLoop].text = "0";
			TriceratopsSpawnNoText[iLoop].text = "0";
			TriceratopsRotationText[iLoop].text = "0";
			
			TRexDyingText[iLoop].text = "0";
			TRexIdleText[iLoop].text = "0";
			TRexWalkText[iLoop].text = "0";
			TRexLeftText[iLoop].text = "0";
			TRexSpawnNoText[iLoop].text = "0";
			TRexRotationText[iLoop].text = "0";
		}
		
		// Raptor and Dilophosaurus share three slots each.
		for (iLoop = 0; iLoop < 3; iLoop++)
		{
			RaptorRunLeapText[iLoop].text = "0";
			RaptorIdleText[iLoop].text = "0";
			RaptorRunText[iLoop].text = "0";
			RaptorWalkText[iLoop].text = "0";
			RaptorLeftText[iLoop].text = "0";
			RaptorSpawnNoText[iLoop].text = "0";
			RaptorDyingText[iLoop].text = "0";
			RaptorRotationText[iLoop].text = "0";
			
			DilophosaurusRunLeapText[iLoop].text = "0";
			DilophosaurusIdleText[iLoop].text = "0";
			DilophosaurusRunText[iLoop].text = "0";
			DilophosaurusWalkText[iLoop].text = "0";
			DilophosaurusLeftText[iLoop].text = "0";
			DilophosaurusSpawnNoText[iLoop].text = "0";
			DilophosaurusDyingText[iLoop].text = "0";
			DilophosaurusRotationText[iLoop].text = "0";
		}

		
		DilophosaurusPosionObj[0].active = false;
		DilophosaurusPosionObj[1].active = false;
		
		CoinUpdateText.text = "0";
		MultiplayerGame = false;
		AHowManyConnectedText.text = "0";
		
		AnimalSetupOverText.text = "0";
		AnimalPassSetupOverText.text = "0";
		PassReadyToRecieveText.text = "0";
		PassMessageRecievedText.text = "0";
		PassReadyToRecieve = false;
		PlayerFireText.text = "0";
		
		// The multiplayer counters and role flags start from zero, so a new connection search does
		// not inherit counts from an earlier session.
		MPPassConnectCount = 0;
		MPReadyCheckCount = 0;
		PlayersConnected = 0;
		MPConnectionFind = false;
		MPPassengerImage.enabled = false;
		MPCoDriverImage.enabled = false;
		
		MPConnectScreen = false;
		PleaseWaitImage.enabled = false;
		
		CheckpointSaveImage.enabled = false;
		
		MPTypePassenger = false;
		MPTypeCoDriver = false;
		MPTypeScreen = false;
		
		SelectedMPType = false;
		
		MenuTypeScreen = false;
		
		SelectedHuntType = false;
		
		MenuTypeHuntImage.enabled = false;
		MenuTypeDriveImage.enabled = false;
		MenuTypeExploreImage.enabled = false;
		
		// pixelInset is a Rect struct, so it is copied, edited and assigned back. Writing to the
		// property's field directly would not compile. For example, a TScreenY of 2 gives a height
		// of 130 pixels.
		Rect inset = MenuTypeHuntImage.pixelInset;
		inset.height = 65 * TScreenY;
		MenuTypeHuntImage.pixelInset = inset;
		
		inset = MenuTypeDriveImage.pixelInset;
		inset.height = 65 * TScreenY;
		MenuTypeDriveImage.pixelInset = inset;
		
		inset = MenuTypeExploreImage.pixelInset;
		inset.height = 65 * TScreenY;
		MenuTypeExploreImage.pixelInset = inset;
		
		// Color is also a struct, handled the same copy-edit-assign way. Alpha 0.5 leaves the
		// three game-type buttons half transparent until one is chosen.
		Color fadeColor = MenuTypeHuntImage.color;
		fadeColor.a = 0.5f;
		MenuTypeHuntImage.color = fadeColor;
		fadeColor = MenuTypeDriveImage.color;
		fadeColor.a = 0.5f;
		MenuTypeDriveImage.color = fadeColor;
		fadeColor = MenuTypeExploreImage.color;
		fadeColor.a = 0.5f;
		MenuTypeExploreImage.color = fadeColor;
		

		MenuSingleHeaderImage.enabled = false;
		MenuMultiplayerHdImage.enabled = false;
	
		MPLeftmanLegsObj.active = true;
		MPLeftmanBodyObj.active = true;
		MPRightmanLegsOb.active = false;
		MPRightmanBodyObj.active = false;
		
		ButtonFadeAm = 0.5f;
		HuntTypeHunt = false;
		HuntTypeDrive = false;
		HuntTypeExplore = false;
		

		// The three-argument Color constructor sets alpha to 1. The following block must run after
		// these lines to bring each alpha back to 0.5, and reversing the order would leave the
		// buttons opaque.
		TouchToStartImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f); 
		MenuTrailsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuSinglePlayImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuMultiplayerImage.color = new Color(0.5f, 0.5f, 0.5f);
		
		
		fadeColor = TouchToStartImage.color;
		fadeColor.a = 0.5f;
		TouchToStartImage.color = fadeColor;
		fadeColor = MenuControlsImage.color;
		fadeColor.a = 0.5f;
		MenuControlsImage.color = fadeColor;
		fadeColor = MenuTrophiesImage.color;
		fadeColor.a = 0.5f;
		MenuTrophiesImage.color = fadeColor;
		fadeColor = MenuTrailsImage.color;
		fadeColor.a = 0.5f;
		MenuTrailsImage.color = fadeColor;
		fadeColor = MenuSinglePlayImage.color;
		fadeColor.a = 0.5f;
		MenuSinglePlayImage.color = fadeColor;
		fadeColor = MenuMultiplayerImage.color;
		fadeColor.a = 0.5f;
		MenuMultiplayerImage.color = fadeColor;
		
		TrailsCameraObj.active = false;
			
		// This changes the material itself, so every renderer that uses JeepGlassMaterial shows
		// glass at alpha 0.21.
		fadeColor = JeepGlassMaterial.color;
		fadeColor.a = 0.21f;
		JeepGlassMaterial.color = fadeColor;
		
		CameraTransform.rotation = CameraMenu0Trans.rotation;
		OurCamera.fieldOfView = 45;
		
		CameraObj.active = true;
		// Copies the main camera's field of view after it is set to 45, so the skybox camera
		// matches it. Running this first would copy the old value.
		CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
		
		FPSImage.enabled = false;


		JustUnlockedEmblem = 0;
		TrailTabDisplay = true;
		// The two trail tabs get different alphas, 0.25 for the trail tab and 0.11 for the score
		// tab, so the trail tab starts as the brighter one.
		fadeColor = TrailTabTrailObj.color;
		fadeColor.a = 0.25f;
		TrailTabTrailObj.color = fadeColor;
		fadeColor = TrailTabScoreObj.color;
		fadeColor.a = 0.11f;
		TrailTabScoreObj.color = fadeColor;

		NoInternetFound	= false;

		

		FadeInSetup();

		MenuTerrainSetUp();
		
		GetOfflineTrophies ();
		

		TrailBoxShrink = false;
		InSubmitScores = false;
		RefreshedScores = false;
		
		TrailStNo = 0;
		TrailScrollWait = 0;
		
		// The current and old slider positions start equal, so any difference taken between them
		// is zero on the first frame.
		SliderBallY = 65;
		HighScoreSliderY = 65; 
		OldHighScoreSliderY = 65; 
		
		IphoneTouchY = 65;
		inset = TrailSliderBallGUI.pixelInset;
		// The y value of 245 is in raw pixels and is not scaled by TScreenY, unlike the menu
		// button heights above.
		inset.y = 245;
		TrailSliderBallGUI.pixelInset = inset;
		
		

		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f);
		
		TrophyBorder.active = false;
		TrophyOverlay.active = false;

		// Emblem slots run from 1 to 7 and slot 0 is left untouched. The gate crosses below use
		// only slots 8 to 11.
		for (iLoop = 1; iLoop < 8; iLoop++)
		{
			EmblemObj[iLoop].active = false;	
			EmblemAnimalObj[iLoop].active = false;
			EmblemAnimalBodyObj[iLoop].active = false;	
			EmblemAnimalLockedObj[iLoop].active = false;
			EmblemAnimalLockedBodyObj[iLoop].active = false;	
		}
		
		
		for (iLoop = 1; iLoop < 8; iLoop++)
		{
			TrophyEmblemCountText[iLoop].enabled = false ;	
		}

		for (iLoop = 8; iLoop < 12; iLoop++)
		{
			TrophyEmblemGateCross[iLoop].enabled  = false ;	
		}

		TrophyTopBlueBox.active = false;
		TrophyMidBlueBox.active = false;
		TrophyBotBlueBox.active = false;
		
		LightLensFlare.brightness = 4;

		MenuTrailsImage.color = new Color(0.5f, 0.5f, 0.5f);
	
		TrailsEmblemObj.active = false;

		TrailsRefreshText.enabled = false;
		TrailsRankedNo.enabled = false;
		TrailsRankedGUI.enabled = false;

		for (iLoop = 1; iLoop < 7; iLoop++)
		{
			TrailsNoText[iLoop].enabled = false;
			TrailsNameText[iLoop].enabled = false;
			TrailsGunGUI[iLoop].enabled = false;
			TrailsScoreText[iLoop].enabled = false;
		}

		TrailSliderGUI.enabled = false;
		TrailSliderBallGUI.enabled = false;
		TrailTabScoreWord.enabled = false;
		TrailTabTrailWord.enabled = false;
		TrailTabScoreObj.enabled = false;
		TrailTabTrailObj.enabled = false;

		ControlsBorderImage.enabled = false;


		
		// All 1000 TimeStage flags are cleared, so the array must have at least 1000 entries.
		for (iLoop = 0; iLoop < 1000; iLoop++)
		{
			TimeStage[iLoop] = false;
		}
		
		
		ZoomSound.Stop();
		RiverSound.Stop();
		WaterFallSound.Stop();
		JeepMoveSound.Stop();
		JeepBridgeSound.Stop();
		
		// The bullet camera is ended before the gun screen flag and the gun overlays are turned
		// off.
		EndBulletCam();
		GunScreen = false;
		
		GunOverlayImage.active = false;
		ScopeBulletsImage.enabled = false;
		ScopeBulletsNo.enabled = false;
		ScopeGunImage.enabled = false;
		ScopeElephantGunImage.enabled = false;
		ScopeGunAreaImage.enabled = false;
		GunRiffleAreaImage.enabled = false;
		GunElephantAreaImage.enabled = false;
		GunRiffleName.enabled = false;
		GunElephantName.enabled = false;
		GunElephantBulletsAm.enabled = false;
		GunBoxLeftObj.active = false;
		GunBoxRightObj.active = false;
		GunRiffleObj.active = false;
		GunElephantObj.active = false;
		GunRiffleAniObj.active = false;
		GunElephantAniObj.active = false;

		fadeColor = MenuOverlayImage.color;
		fadeColor.a = 0.18f;
		MenuOverlayImage.color = fadeColor;
		
		MenuOverlayImage.enabled = false;
		ArrowLeftImage.enabled = false;
		ArrowRightImage.enabled = false;
		JoystickOuterImage.enabled = false;
		JoystickImage.enabled = false;
		FireButtonImage.enabled = false;
		FireButtonBigImage.enabled = false;
		BrakeButtonImage.enabled = false;
		ScopeButtonImage.enabled = false;
		TouchZoomImage.enabled = false;
		ScopeImage.enabled = false;
		ScopeZoomImage.enabled = false;
		CoinImage.enabled = false;
		CoinText.enabled = false;
		BorderImage.enabled = true;
		BorderGiraffeImage.enabled = true;
		BorderRhinoImage.enabled = true;
		BorderMonkeyImage.enabled = true;
		ReturnCurveImage.enabled = false;

		ShowReturnCurve = false;

		inset = ReturnCurveImage.pixelInset;
		// The return curve is placed in scaled screen units. For example, a TScreenX of 2 puts it
		// at x = 820.
		inset.x = 410 * TScreenX;
		inset.y = 255 * TScreenY;
		ReturnCurveImage.pixelInset = inset;
		
		StatsScreen = false;
		
		StatsBorderOb.active = false;
		StatsStatsBoxOb.active = false;
		StatsOverlayOb.active = false;
		StatsOverlayCubeOb.active = false;
		
		StatsAnimalNameText.enabled = false;
		StatsDistanceText.enabled = false;
		StatsMetresText.enabled = false;
		StatsWeightText.enabled = false;
		StatsRewardText.enabled = false;
		
		StatsJeepOb.active = true;
		StatsScreenOb.active = false;
		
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

		TrailSafariWordImage.enabled = false;
		TrailEndWordText.enabled = false;
		TrailTimeWordText.enabled = false;
		TrailTimeText.enabled = false;
		TrailEndTRexOb.active = false;
		TrailEndTRexBodyOb.active = false;
		TrailEndRaptorOb.active = false;
		TrailEndRaptorBodyOb.active = false;

		DarkOverlayObj.active = false;
		PauseBoxObj.active = false;
		PauseJeepSafariImage.enabled = false;
		ResumeImage.enabled = false;
		ControlsImage.enabled = false;
		QuitImage.enabled = false;
		GreatShotImage.enabled = false;
		GreatOneMoreImage.enabled = false;
		GreatTwoMoreImage.enabled = false;
		
		BloodSplash = false;
		BloodPosion = false;
		BloodSlash = false;
		BloodSplashImage.enabled = false;
		BloodPosionImage.enabled = false;
		BloodSlashImage.enabled = false;
		
		SplashScreenImage.enabled = false;
		TitleScopeImage.enabled = true;

		TouchToStartFlash = 0;
		// The border animals start just outside the visible area. The rhino sits 150 pixels left
		// of the edge, the giraffe at the right edge, and the monkey at the top edge, since GUI
		// insets measure y from the bottom.
		inset = BorderRhinoImage.pixelInset;
		inset.x = -150;
		BorderRhinoImage.pixelInset = inset;
		inset = BorderGiraffeImage.pixelInset;
		inset.x = OurScreenWidth;
		BorderGiraffeImage.pixelInset = inset;
		inset = BorderMonkeyImage.pixelInset;
		inset.y = OurScreenHeight;
		BorderMonkeyImage.pixelInset = inset;
		
		SubmitScoresObj.active = false;
		
		SubmitYesEmblemObj.active = false;
		SubmitNoEmblemObj.active = false;
		
		SubmitYourTimeWord.enabled = false;	
		SubmitYourScoreWord.enabled = false;	
		
		SubmitYesWord.enabled = false;	
		SubmitNoWord.enabled = false;	
		
		SubmitYesAreaGUI.enabled = false;	
		SubmitNoAreaGUI.enabled = false;	
		
		TrailsWillowObj.active = false;
		TrailsCameraObj.active = false;
		
		LightLensFlare.brightness = 4;

		TrailsPleaseWait.enabled = false;
		TrailsCheckingConnection.enabled = false;

		TrailsRefreshOverlayGUI.enabled = false;
		TrailsBorder.active = false;
		TrailsOverlay.active = false;
		TrailsBox.active = false;

		for (iLoop = 4; iLoop < 7; iLoop++)
		{
			TrailsAnimalObj[iLoop].active = false;
			TrailsAnimalBodyObj[iLoop].active = false;
		}
		
		OutPause = false;

		GameTypeChoosen = false;
		InControlsView	= false;
		InButtonPress	 = false;
		InButtonWait	  = 0;

		InMainMenu		= false;
		InMainMenuPress = false;

		InControls	  = false;
		InControlsPress = false;

		InTrophies	  = false;
		InTrophiesPress = false;

		InTrails		= false;
		InTrailsPress   = false;

		InGateAchievement = false;
		
		LightLensFlare.brightness = 4;

		DetectionObj.active = false;
		DetectionWaterObj.active = false;
		
		CollectUseNowCoins = false;

		// The coin total is capped at 2500, so a value of 3100 becomes 2500, and smaller values
		// pass through unchanged.
		if (CollectCoinValue >= 2500)
		{
			CollectCoinValue = 2500;
		}

		// The "f0" format prints no decimal places.
		CollectCointText.text = CollectCoinValue.ToString("f0");

		// Any mark position below 200, including an unset 0, falls back to 260. A stored value of
		// 230 is kept as it is.
		if (ControlsMarkX < 200)
		{
			ControlsMarkX = 260;
		}

		inset = ControlsMark.pixelInset;
		inset.x = ControlsMarkX;
		ControlsMark.pixelInset = inset;

		CollectCoinAddValue = 0;

		// The jeep's default clip is rewound to time 0 and set to 0.7 speed before Play, so it
		// restarts from the beginning at 70% speed.
		JeepAnimation[JeepAnimation.clip.name].time = 0;
		JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		JeepAnimation.Play();
		
		MainStartScreen = false;

		TitleScopeImage.enabled = true;
		MainControlObj.active = false;
		MenuScreen = true;

		TouchToStartImage.enabled = false;
		MainControlObj.active = false;
		
		AndroidFreeAdImage.enabled = false;
		AndroidFreeAdTouchArea.enabled = false;

		// On Android the single-player and multiplayer buttons are hidden. The game-type images
		// appear only when StopStartToPress was already true before this call, and the free
		// version shows only the Drive option.
		if (AndroidVersion)
		{
			MenuSinglePlayImage.enabled = false;
			MenuMultiplayerImage.enabled = false;

			if (StopStartToPress == true)
			{
				if (!AndroidFreeVersion) MenuTypeHuntImage.enabled = true;
				MenuTypeDriveImage.enabled = true;
				if (!AndroidFreeVersion) MenuTypeExploreImage.enabled = true;
			}
		}
		else
		{
			MenuSinglePlayImage.enabled = true;
			MenuMultiplayerImage.enabled = true;
			MenuTrailsImage.enabled = true;
		}
		
		MenuControlsImage.enabled = true;
		MenuTrophiesImage.enabled = true;
		
		
		// Set after the Android check above, so it only affects later calls to MenuInit. The first
		// call shows no game-type images, and later calls do.
		StopStartToPress = true;
		
		if (!AndroidVersion)
		{
			// When this check fails, it overrides the enable above and hides the multiplayer
			// button. The || short-circuits, so authentication is not queried when the service is
			// unavailable.
			if (!GameCenterBinding.isGameCenterAvailable() || !GameCenterBinding.isPlayerAuthenticated())
			{
				MenuMultiplayerImage.enabled = false;
			}
		}
		
		// The game cameras are switched off and the menu cameras on. The menu camera takes the
		// same starting rotation that CameraTransform received earlier.
		CameraObj.active = false;
		SkyCameraObj.active = false;
		MenuCameraObj.active = true;
		MenuSkyCameraObj.active = true;
		
		MenuCameraTrans.rotation = CameraMenu0Trans.rotation;
	
	}
}
