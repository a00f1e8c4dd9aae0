/*
 * Resets the game to its start-of-trail state. Flags, timers and counters are cleared, most HUD
 * images are hidden, looping sounds are stopped, scenery objects are switched on or off and the
 * jeep animation is rewound. The coin value, the brake button and the jeep animation speed are
 * chosen from the hunt type. The seat, the camera side and the visible partner figure are chosen
 * from the multiplayer role. JoyReset, AnimalsSetUp (single player only), SubmitLeaderBoardSetUp
 * and FadeInSetup are called along the way, and screen-dependent sizes are scaled from TScreenY.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
public virtual void VarInit (){
		
		DinosaurGame = true;
		ParachuteAppearWait = 0;
		ParachuteLandWait = 0;
		ParachuteAlive = false;
		ParachuteAir = false;
		ParachuteGround = false;
		MPConnectScreen = false;
		MPDriverDroppedOut = false;
		PleaseWaitImage.enabled = false;
		JeepCrossRoads = false;
		CheckpointSaveImage.enabled = false;
		// The checkpoint image gets half alpha while it is still hidden, so it shows at that
		// strength whenever it is later enabled.
		Color checkpointColor = CheckpointSaveImage.color;
		checkpointColor.a = 0.5f;
		CheckpointSaveImage.color = checkpointColor;
		CheckPointSave = false;
		
		MPPassengerImage.enabled = false;
		MPCoDriverImage.enabled = false;
		MenuControlsImage.enabled = false;
		MenuTrophiesImage.enabled = false;
		MenuTrailsImage.enabled = false;
		CollectCointText.enabled = false;
		CollectCointGUI.enabled = false;
		CollectUseCoins.enabled = false;
		BorderImage.enabled = false;
		BorderGiraffeImage.enabled = false;
		BorderRhinoImage.enabled = false;
		BorderMonkeyImage.enabled = false;
		MenuTypeHuntImage.enabled = false;
		MenuTypeDriveImage.enabled = false;
		MenuTypeExploreImage.enabled = false;
		ReturnCurveImage.enabled = false;
		MenuSingleHeaderImage.enabled = false;
		MenuMultiplayerHdImage.enabled = false;
		TitleScopeImage.enabled = false;
		Vector3 trailsBoxScale = TrailsBoxTransform.localScale;
		trailsBoxScale.z = 0;
		TrailsBoxTransform.localScale = trailsBoxScale;
		Vector3 submitBoxScale = SubmitBoxTransform.localScale;
		// The depth scales with screen height: TScreenY 680 gives 750 * 0.005 = 3.75, and TScreenY
		// 1360 gives 7.5.
		submitBoxScale.z = 750 * (0.005f / 680 * TScreenY);
		SubmitBoxTransform.localScale = submitBoxScale;
		GotToTrialEnd = false;
		ParasaurolohusBridgeWait = 0;
		ParasaurolohusBridgeWaitMax = 0;
		
		BulletMaxHeight = 18;
		MenuScreen = false;
		JeepMaxSpeed = 1;
		JeepInCanyon = true;
		ResetCount = 0;
		ClockBeatWait = 0;
		HeartBeat = false;
		TrailEndedSfx = false;
		ZoomSound.Stop();
		JeepBridgeSound.Stop();
		RiverSound.Stop();
		WaterFallSound.Stop();
		JeepMoveSound.Stop();
		JoystickMoveTouch = false;
		JeepSpeed = 0;
		ZoomLength = 45;
		ZoomLengthLevel = 45;
		
		TimeSinceLastPlay = Time.time;
		Rect joyInset = JoystickImage.pixelInset;
		// Both offsets scale with TScreenY; at TScreenY 460 the factor 0.05 / 46 * 460 is 0.5, so
		// the inset corner sits at -5, -5.
		joyInset.x = -(10 * (0.05f / 46 * TScreenY));
		joyInset.y = -(10 * (0.05f / 46 * TScreenY));
		JoystickImage.pixelInset = joyInset;
		
		// defaultRect is captured only after the inset above is written. With TScreenY 460 the
		// touch offset is 32 * 0.5 = 16 and guiCenter becomes -5 + 16 = 11 on each axis.
		defaultRect = JoystickImage.pixelInset;
		guiTouchOffset.x = (32 * (0.05f / 46 * TScreenY));
		guiTouchOffset.y = (32 * (0.05f / 46 * TScreenY));
		guiCenter.x = defaultRect.x + guiTouchOffset.x;
		guiCenter.y = defaultRect.y + guiTouchOffset.y;
		
		// JoyReset runs after defaultRect and guiCenter are set, so it sees this run's
		// screen-scaled values.
		JoyReset();
		
		Rect scopeInset = ScopeButtonImage.pixelInset;
		// The scope button height also follows the screen; TScreenY 460 gives 50 * 0.05 / 46 * 460
		// = 25.
		scopeInset.y = 50 * (0.05f / 46) * TScreenY;
		ScopeButtonImage.pixelInset = scopeInset;
		
		MinTimeBetweenPlays = 1;
		
		// Unity touch finger ids are never negative, so -1 matches no touch.
		FingerId = -1;
		JoyFingerId = -1;
		
		JeepSpeedVal = 0;
		JeepEngineStartVal = 0;
		TrailTime = 0;
		JeepTime = 0;
		JeepSpeed = 0;
		ZoomSfx = false;
		OldZoom = 0;
		ZoomChange = 0;
		ZoomLength = 45;
		ZoomLengthLevel = 45;
		OldScopeButtonY = 0;
		
		
		BulletCamFieldView = 0;
		BulletCamViewAm = 0;
		BulletFiring = false;
		BulletSpeed = 0;
		BulletDistance = 0;
		BulletHeight = 0;
		BulletTravelDist = 0;
		BulletSlowMo = false;
		
		ScopeZooming = false;
		DisplayScope = false;
		HitSomething = false;
		
		JeepSpeeding = false;
		JeepSlowing = false;
		
		JeepGlassObj.active = false;
		JeepGlassBreaking = false;
		JeepGlassColObj.active = true;
		// The loop covers panes 1 through 32 and leaves element 0 alone, so the array needs at
		// least 33 entries.
		for (iLoop = 1; iLoop < 33; iLoop++)
			JeepGlassPaneObj[iLoop].active = false;
		
		InPause = false;
		OutPause = false;
		InControls = false;
		InTrophies = false;
		PauseJeepSpeed = 0;
		
		OutPauseWait = 0;
		GoingResume = false;
		GoingControls = false;
		GoingQuit = false;
		
		ShowReturnCurve = false;
		ReturnCurveFlash = 0;
		
		Distance = 10;
		Height = 5.0f;
		HeightDamping = 2.0f;
		RotationDamping = 3.0f;
		damping = 5.0f;
		
		xConstraint = 140;
		yConstraint = 270;
		
		ZoomMin = -5;
		ZoomMax = 5;
		
		SeekTime = 1;
		SmoothZoomIn = false;
		
		// Each of these three flag arrays must hold at least 10 entries, and TimeStage below at
		// least 1000.
		for (iLoop = 0; iLoop < 10; iLoop++) {
			JeepPathStage [iLoop] = false;
			JeepCrossRoadsLeft [iLoop] = false;
			JeepCrossRoadsRight [iLoop] = false;
		}
		
		for (iLoop = 0; iLoop < 1000; iLoop++)
			TimeStage [iLoop] = false;
		
		ArrowsOn = false;
		rndNo = 0;
		iLoop = 0;
		iNsideLoop = 0;
		
		StatsScreen = false;
		InStatsSoundWait = 0;
		
		TrailEnded = false;
		TimeCount = 0;
		JunTime = 0;
		PathTime = 0;
		JuNewTime = 0;
		Junction = false;
		
		ZoomTouchPo = 0;
		ZoomTouch = false;
		
		Color glassColor = JeepGlassMaterial.color;
		glassColor.a = 0.21f;
		JeepGlassMaterial.color = glassColor;
		
		if (!MultiplayerGame)
			AnimalsSetUp();
		
		Color coinColor = CoinImage.color;
		coinColor.a = 0.6f;
		CoinImage.color = coinColor;
		
		SubmitLeaderBoardSetUp();
		
		// Terrain pieces 4 to 10 and 15 to 31 are switched on; 0 to 2 and 11 to 14 keep whatever
		// state they had.
		for (iLoop = 4; iLoop < 11; iLoop++)
			TerrainRenderer[iLoop].active = true;
		
		for (iLoop = 15; iLoop < 32; iLoop++)
			TerrainRenderer[iLoop].active = true;
		
		// These run after the loops, so pieces 30 and 31 end up off even though the second loop
		// turned them on.
		TerrainRenderer[3].active = false;
		TerrainRenderer[30].active = false;
		TerrainRenderer[31].active = false;
		
		BambooTreeObj[2].active = true;
		BambooTreeObj[4].active = true;
		BambooTreeObj[5].active = true;
		BambooTreeObj[7].active = true;
		
		for (iLoop = 1; iLoop < 10; iLoop++)
			BillBambooTreeObj[iLoop].active = true;
		
		FernTreeObj[0].active = true;
		FernTreeObj[1].active = true;
		FernTreeObj[2].active = true;
		FernTreeObj[3].active = true;
		
		// Only the tree set for the current quality level is switched on; the other set is not
		// switched off here.
		if (LowGradeGame) {
			MimLowTreeObj[0].active = true;
			MimLowTreeTopObj[0].active = true;
			MimLowTreeObj[1].active = true;
			MimLowTreeTopObj[1].active = true;
			MimLowTreeObj[2].active = true;
			MimLowTreeTopObj[2].active = true;
			MimLowTreeObj[3].active = true;
			MimLowTreeTopObj[3].active = true;
		}
		
		if (!LowGradeGame) {
			MimTreeObj[0].active = true;
			MimTreeTopObj[0].active = true;
			MimTreeObj[1].active = true;
			MimTreeTopObj[1].active = true;
			MimTreeObj[2].active = true;
			MimTreeTopObj[2].active = true;
			MimTreeObj[3].active = true;
			MimTreeTopObj[3].active = true;
		}
		
		for (iLoop = 0; iLoop < 25; iLoop++)
			BushObj[iLoop].active = true;
		
		// After all 25 bushes are turned on, low grade turns the last three back off and leaves 22
		// visible.
		if (LowGradeGame) {
			BushObj[22].active = false;
			BushObj[23].active = false;
			BushObj[24].active = false;
		}
		
		for (iLoop = 0; iLoop < 8; iLoop++)
			GateObj[iLoop].active = false;
		
		for (iLoop = 0; iLoop < 21; iLoop++)
			Bridge2ndGrassGrass[iLoop].active	= false;
		
		for (iLoop = 0; iLoop < 54; iLoop++)
			SurvanahGrass[iLoop].active		= false;
		
		CoinValue = 0;
		CoinsEarned = 0;
		CoinAddWait = 0;
		CoinFadeDown = true;
		
		// Explore starts with 0 coins and Hunt with 1000. A speed of 0 holds the jeep on its first
		// frame, with the brake button shown.
		if (HuntTypeHunt || HuntTypeExplore) {
			if (HuntTypeExplore)
				CoinValue = 0;
			else
				CoinValue = 1000;
			CoinText.text = CoinValue.ToString("f0");
			CoinUpdateText.text = "0";
			
			BrakeButtonImage.enabled = true;
			
			JeepAnimation[JeepAnimation.clip.name].speed = 0.0f;
		}
		
		// Drive starts with 1000 coins and the jeep animation running at 0.7, with no brake
		// button. If no hunt type flag is set, CoinValue stays 0 and the animation speed is left
		// unchanged.
		if (HuntTypeDrive) {
			CoinValue = 1000;
			CoinText.text = CoinValue.ToString("f0");
			CoinUpdateText.text = "0";
			
			BrakeButtonImage.enabled = false;
			
			JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		}
		
		
		// The clip is rewound and played for every hunt type; at speed 0 it stays on the start
		// frame.
		JeepAnimation[JeepAnimation.clip.name].time = 0;
		JeepAnimation.Play();
		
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
		GunType = 1;
		
		TouchToStartImage.enabled = false;
		MainControlObj.active = false;
		// A VarControlsGyro value of 1 resets and starts device motion input. Any other value
		// stops device motion and shows the on-screen joystick instead.
		if (VarControlsGyro == 1) {
			DeviceMotionBinding.reset();
			DeviceMotionBinding.start();
		}
		else {
			DeviceMotionBinding.stop();
			JoystickOuterImage.enabled = true;
			JoystickImage.enabled = true;
		}
		// ControlsMarkX 185 gives 0, 260 gives 75 * 0.0133 = 1.0 and 110 gives -1.0, so a mark 75
		// units either side of 185 maps to plus or minus 1.
		ControlsSense = (ControlsMarkX - 185) * 0.01333333f;
		ScopeButtonImage.enabled = true;
		ScopeZoomImage.enabled = false;
		TouchZoomImage.enabled = true;
		CoinImage.enabled = true;
		CoinText.enabled = true;
		
		DisplayScope = false;
		ScopeImage.enabled = false;
		
		FireButtonImage.enabled = false;
		FireButtonBigImage.enabled = false;
		
		MPLeftmanLegsObj.active = false;
		MPLeftmanBodyObj.active = false;
		MPRightmanLegsOb.active = false;
		MPRightmanBodyObj.active = false;
		
		// The right-hand start is the default; in multiplayer only the passenger role moves the
		// camera to the left start, and if neither role flag is set this default stays.
		CameraTransform.position = CameraStartRightTrans.position;
		CameraTransform.rotation = CameraStartRightTrans.rotation;
		SmoothTarget.FollowRight();
		
		MPIdidKill = false;
		
		if (MultiplayerGame) {
			MPFrameDelay = 0;
			MPAnimalFrameDelay = 0;
			
			BreakGlassText.text = "0";
			ShootDriverText.text = "0";
			JeepSpeedText.text = "0";
			DropOutText.text = "0";
			
			if (MPTypePassenger) {
				MPLeftmanLegsObj.active = false;
				MPLeftmanBodyObj.active = false;
				MPRightmanLegsOb.active = true;
				MPRightmanBodyObj.active = true;
				BrakeButtonImage.enabled = false;
				
				CameraTransform.position = CameraStartLeftTrans.position;
				CameraTransform.rotation = CameraStartLeftTrans.rotation;
				SmoothTarget.FollowLeft();
			}
			
			if (MPTypeCoDriver) {
				MPLeftmanLegsObj.active = true;
				MPLeftmanBodyObj.active = true;
				MPRightmanLegsOb.active = false;
				MPRightmanBodyObj.active = false;
				
				CameraTransform.position = CameraStartRightTrans.position;
				CameraTransform.rotation = CameraStartRightTrans.rotation;
				SmoothTarget.FollowRight();
			}
		}
		
		QuitGame = false;
		
		OurCamera.fieldOfView = 45;
		// The sky box copies the camera pose here, after the seat choice, so it matches the final
		// left or right start.
		SkyBoxTransform.position = CameraTransform.position;
		SkyBoxTransform.rotation = CameraTransform.rotation;
		CameraSkyBox.fieldOfView = 45;
		
		StatsJeepOb.active = true;
		StatsScreenOb.active = false;
		
		// The int overload of Random.Range excludes its upper bound, so the wait is 500 to 4999
		// and overwrites the 0 set at the top.
		ParachuteAppearWait = UnityEngine.Random.Range(500, 5000);
		NoGreatShot = true;
		
		InSuvannah = false;
		
		AndroidFreeAdScreen = false;
		FadeInSetup();
		
		MenuOverlayImage.enabled = false;
		MenuScreen = false;
		
		// Stopping before Play restarts the theme from its beginning even if it was already
		// playing.
		ThemeSound.Stop();
		ThemeSound.Play();
		
		// Menu cameras go off and the play cameras come on, which leaves the game view active when
		// VarInit returns.
		MenuCameraObj.active = false;
		MenuSkyCameraObj.active = false;
		CameraObj.active= true;
		SkyCameraObj.active = true;
		
		DetectionObj.active = true;
		DetectionWaterObj.active = true;
	}
}
