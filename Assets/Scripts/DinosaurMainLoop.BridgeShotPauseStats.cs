/*
 * Runs one bridge-crossing animal (slot 5 of the Parasaurolohus arrays), the switch into and out
 * of the slow-motion bullet camera after a hit, the delayed exit from the pause menu, and the two
 * stats screens: one after a kill and one at the end of the trail. ParasaurolohusBridgeSetUp
 * starts the animal, and each later call to ParasaurolohusBridge moves it through wait, death,
 * stats and fade states. ShotSomething sets the shared MPIdidKill flag. When the death clip
 * finishes, ParasaurolohusBridge sees that flag and opens the stats screen through EndBulletCam
 * and StatsSetUp. EndBulletCam clears the flag, so a later death runs without stats. OutOfPause
 * and TrailEnd use the same stored jeep speed, PauseJeepSpeed, and the same HUD objects to stop
 * and restart the scene.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {

    /// <summary>
    /// Puts slot 5 back into a live, running state. BridgeWaitMax uses the integer Range overload,
    /// so it is 300 to 1199 inclusive. Speed uses the float overload, so it is 0.5 to 1.25.
    /// </summary>
    public virtual void ParasaurolohusBridgeSetUp () {
            ParasaurolohusBridgeWait = 0;
            ParasaurolohusBridgeWaitMax = UnityEngine.Random.Range(300,1200);
            ParasaurolohusDying[5] = false;
            ParasaurolohusFadeDead[5] = 1f;
            ParasaurolohusRenderer[5].material = ParasaurolohusMaterial;
            ParasaurolohusObj[5].active = true;
            ParasaurolohusBodyObj[5].active = true;
            ParasaurolohusColObj[5].active = true;
            ParasaurolohusPathObj[5].active = true;
            ParasaurolohusPathAni[5].enabled = true;
            // The shadow is turned on only in the higher-quality mode. Every other object of the
            // animal is turned on in both modes.
            if (!LowGradeGame) ParasaurolohusShadowObj[5].active = true;
            ParasaurolohusDead[5] = false;
            ParasaurolohusSpeed [5] = UnityEngine.Random.Range(0.5f,1.25f);
            // Jumps the path clip to 753, the time that ParasaurolohusBridge also rewinds to. The
            // animal then runs forward until it reaches the hold point at 769.
            ParasaurolohusAniState[5].time = 753;
            ParasaurolohusAniState[5].speed = ParasaurolohusSpeed[5];
            ParasaurolohusAnimation[5]["ParasaurolohusIdle"].wrapMode = WrapMode.Loop;
            // The death clip is set to play once so that isPlaying becomes false when it ends.
            // ParasaurolohusBridge uses that to detect the finished death.
            ParasaurolohusAnimation[5]["ParasaurolohusDie"].wrapMode = WrapMode.Once;
            ParasaurolohusAnimation[5]["ParasaurolohusRun"].wrapMode = WrapMode.Loop;
            ParasaurolohusAnimation[5]["ParasaurolohusWalk"].wrapMode = WrapMode.Loop;
            ParasaurolohusAnimation[5].Play ("ParasaurolohusRun");
            ParasaurolohusPathAni[5].Play ("Path");
        }

    /// <summary>
    /// Has three independent checks that can run in the same call: move or hold the live animal,
    /// finish a death, and fade out a dead body. Because of this order, a death finished in one
    /// call can start fading in that same call if the stats screen did not open.
    /// </summary>
    public virtual void ParasaurolohusBridge () {        
            if (!ParasaurolohusDead[5] && !ParasaurolohusDying[5]) {
                // Reads the path time back from the animation state, so the hold test follows the
                // clip's actual playback position.
                ParasaurolohusPathTime[5] = ParasaurolohusAniState[5].time;
                if (ParasaurolohusPathTime[5] >= 769) {
                    // Once JeepTime is past 530, the animal is hidden and marked dead without any
                    // death clip or stats. ParasaurolohusObj is now inactive, so the fade block
                    // below skips it.
                    if (JeepTime > 530) {
                        ParasaurolohusAniState[5].speed = 0;
                        ParasaurolohusPathAni[5].enabled = false;
                        ParasaurolohusObj[5].active = false;
                        ParasaurolohusBodyObj[5].active = false;
                        ParasaurolohusColObj[5].active = false;
                        ParasaurolohusDead[5] = true;
                        ParasaurolohusShadowObj[5].active = false;
                    }
                    else {
                        // While the jeep is still behind, the animal is frozen at 769 and one call
                        // of waiting is counted. For example, with WaitMax 300 the animal restarts
                        // on the call where the counter reaches 301. It jumps back to 753 with a
                        // new random speed and a new random wait, so it crosses again.
                        ParasaurolohusAniState[5].speed = 0;
                        ParasaurolohusAniState[5].time = 769;
                        ParasaurolohusBridgeWait++;
                        if (ParasaurolohusBridgeWait > ParasaurolohusBridgeWaitMax) {
                            ParasaurolohusSpeed[5] = UnityEngine.Random.Range(0.5f,1.25f);
                            ParasaurolohusAniState[5].time = 753;
                            ParasaurolohusAniState[5].speed = ParasaurolohusSpeed[5];
                            ParasaurolohusBridgeWait = 0;
                            ParasaurolohusBridgeWaitMax = UnityEngine.Random.Range(300,1200);
                        }
                    }
                }
            }

            // Fires once the animal is dying and its one-shot death clip has stopped. Setting Dead
            // to true here stops this block from running again.
            if (!ParasaurolohusDead[5] && ParasaurolohusDying[5] && !ParasaurolohusAnimation[5].isPlaying) {
                ParasaurolohusDead[5] = true;
                ParasaurolohusDying[5] = false;
                ParasaurolohusShadowObj[5].active = false;
                // Switches to the slot's own fade material with full alpha, so the fade below
                // changes only this body.
                ParasaurolohusRenderer[5].material = FadeParasaurolohusMaterial[5];
                ParasaurolohusFadeDead[5] = 1f;

                // If this player did not make the kill, the method returns here. That skips the
                // stats screen, and the body starts fading on the next call.
                if (!MPIdidKill) return;
                EndBulletCam ();
                // The stats models are turned on after StatsSetUp. While StatsParasaurolohusOb
                // stays active, the fade below is held back.
                StatsAnimalNameText.text = AnimalNameParasaurolohus;
                StatsSetUp ();
                StatsParasaurolohusOb.active = true;
                StatsParasaurolohusBodyOb.active = true;
            }

            // Each call lowers alpha by 0.01, so a body at 1 disappears after about 100 calls.
            // Float rounding can add one more call. The animal is then hidden and given back the
            // shared material for the next setup.
            if (ParasaurolohusDead[5] && ParasaurolohusObj[5].active && !StatsParasaurolohusOb.active) {
                ParasaurolohusFadeDead[5] -= 0.01f;
                Color fadeColor = FadeParasaurolohusMaterial[5].color;
                fadeColor.a = ParasaurolohusFadeDead[5];
                FadeParasaurolohusMaterial[5].color = fadeColor;
                if (FadeParasaurolohusMaterial[5].color.a <= 0f) {
                    ParasaurolohusObj[5].active = false;
                    ParasaurolohusBodyObj[5].active = false;
                    ParasaurolohusRenderer[5].material = ParasaurolohusMaterial;
                }
            }
        }

    /// <summary>
    /// Marks the kill as this player's own, saves the jeep speed for a later resume, and in single
    /// player stops the jeep animation.
    /// </summary>
    public virtual void ShotSomething () {
            MPIdidKill = true;

            PauseJeepSpeed = JeepSpeedVal;
            if (!MultiplayerGame) JeepAnimation[JeepAnimation.clip.name].speed = 0f;
            // Sets a floor of 1.26 on the distance, so both the displayed distance and the coin
            // scaling start from at least that value.
            if (BulletDistance < 1.26f) BulletDistance = 1.26f;
            StatsDistanceText.text = BulletDistance.ToString("f2");
            // For positive coins the first test is true whenever the distance is below 50, and the
            // coins stay unchanged. Otherwise they are scaled by distance over 46. For example,
            // 100 coins at 60 gives 100 > 120, which is false, so the result is 100 × 60 / 46 ≈
            // 130.4. At 30 it gives 100 > 60, which is true, so the 100 is kept. Zero coins stay
            // zero.
            if (CoinsEarned > CoinsEarned * (BulletDistance/50)) {}
            else CoinsEarned *= BulletDistance/46;
            // Explore mode pays a quarter, with a minimum of 10. For example, 130.4 becomes 32.6,
            // and 20 becomes 5, which is raised to 10.
            if (HuntTypeExplore) {
                CoinsEarned /= 4;
                if (CoinsEarned < 10) CoinsEarned = 10;
            }
            // The coin label shows the running CoinValue and not CoinsEarned. CoinFadeDown and the
            // chime volume are set for the coin display that follows.
            CoinText.text = CoinValue.ToString("f0");
            CoinFadeDown = true;
            CoinChingSound.volume = 0.35f;
            StatsRewardText.text = CoinsEarned.ToString("f0") + " Coins Reward";
            // Switches to the bullet camera. The bullet visuals and the main camera with its GUI
            // are turned off, and the bullet is slowed to 0.22 while HitSomething marks that the
            // shot has landed.
            BulletSlowMo = true;
            BulletObj.active = false;
            Bullet60ImageObj.active = false;
            BulletImageObj.active = false;
            BulletPartRend.enabled = false;
            BulletCameraObj.active = true;
            CameraObj.active = false;
            CameraGUI.enabled = false;
            BulletSpeed = 0.22f;
            HitSomething = true;
        }

    /// <summary>
    /// Undoes the bullet camera and clears MPIdidKill. Which fire button comes back depends on the
    /// hunt type: the big one for Drive, the normal one for Hunt and Explore. The skybox camera
    /// takes the main camera's field of view again, and gyro input restarts only when gyro controls
    /// are chosen.
    /// </summary>
    public virtual void EndBulletCam () {
            MPIdidKill = false;
            BulletObj.active = false;
            BulletCameraObj.active = false;
            Bullet60ImageObj.active = false;
            BulletImageObj.active = false;
            BulletPartRend.enabled = false;
            BulletFiring = false;
            if (HuntTypeDrive) FireButtonBigImage.enabled = true;
            if (HuntTypeHunt || HuntTypeExplore) FireButtonImage.enabled = true;
            CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
            CameraObj.active = true;
            CameraGUI.enabled = true;
            if (VarControlsGyro == 1) DeviceMotionBinding.start();
        }

    /// <summary>
    /// Counts calls and acts on the call where the counter first goes past 7. Only the first
    /// pending flag among GoingResume, GoingControls and GoingQuit is handled, in that order.
    /// </summary>
    public virtual void OutOfPause () {

            OutPauseWait++;
            if (OutPauseWait > 7) {
                OutPause = false;
                if (GoingResume) {
                    DarkOverlayObj.active = false;
                    PauseBoxObj.active = false;
                    BorderImage.enabled = false;
                    PauseJeepSafariImage.enabled = false;
                    ResumeImage.enabled = false;
                    ControlsImage.enabled = false;
                    QuitImage.enabled = false;
                    // In gyro mode the gyro is re-zeroed and restarted. Otherwise it is stopped
                    // and the on-screen joystick is shown.
                    if (VarControlsGyro == 1) {
                        DeviceMotionBinding.reset();
                        DeviceMotionBinding.start();
                    }
                    else {
                        DeviceMotionBinding.stop();
                        JoystickOuterImage.enabled = true;
                        JoystickImage.enabled = true;
                    }
                    // pixelInset is a Rect value, so it is copied, changed and assigned back. This
                    // puts back the scope button height that was saved when the controls screen
                    // opened.
                    var scopeButtonInset = ScopeButtonImage.pixelInset;
                    scopeButtonInset.y = OldScopeButtonY;
                    ScopeButtonImage.pixelInset = scopeButtonInset;
                    ScopeButtonImage.enabled = true;
                    ScopeZoomImage.enabled = false;
                    TouchZoomImage.enabled = true;
                    if (ArrowsOn) {
                        ArrowLeftImage.enabled = true;
                        ArrowRightImage.enabled = true;
                    }
                    // In multiplayer only the driver gets the brake button back. If tap-to-move is
                    // off, the driver also sends every peer a JeepSpeed of 0, and the jeep
                    // animation is left as it is.
                    if (MultiplayerGame) {
                        if (!MPTypePassenger) {
                            if (HuntTypeHunt || HuntTypeExplore) BrakeButtonImage.enabled = true;
                            if (!ControlsTaptoMove.enabled) GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","JeepSpeed",0+"",true);
                        }
                        GoingResume = false;
                    }
                    else {
                        // In single player, Hunt and Explore resume at the saved speed. Every
                        // other mode is set to a fixed 0.7 with no brake button.
                        if (HuntTypeHunt || HuntTypeExplore) {
                            BrakeButtonImage.enabled = true;
                            JeepAnimation[JeepAnimation.clip.name].speed = PauseJeepSpeed;
                        }
                        else {
                            BrakeButtonImage.enabled = false;
                            JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
                        }
                        if (PauseJeepSpeed > 0) JeepMoveSound.Play();
                        // The bridge sound restarts only while JeepTime is strictly between 56 and
                        // 65 and the saved speed is above zero.
                        if (JeepTime > 56 && JeepTime < 65 && PauseJeepSpeed > 0) JeepBridgeSound.Play();
                        AnimalSpeed = 1;
                        PauseAnimalAnimations();
                        // Restarts slots 2 to 4 and the bridge animal at their own speeds. Dead
                        // slots are skipped so their stopped clips stay stopped.
                        for (iLoop = 2; iLoop < 5; iLoop++) if (!ParasaurolohusDead[iLoop]) ParasaurolohusAniState[iLoop].speed = ParasaurolohusSpeed[iLoop];
                        if (!ParasaurolohusDead[5]) ParasaurolohusAniState[5].speed = ParasaurolohusSpeed[5];
                        GoingResume = false;
                    }
                }
                else if (GoingControls) {
                    // Builds the controls screen. Before the scope button can be moved, its height
                    // is saved so the resume path can put it back.
                    PauseBoxObj.active = false;
                    BorderImage.enabled = false;
                    PauseJeepSafariImage.enabled = false;
                    ResumeImage.enabled = false;
                    ControlsImage.enabled = false;
                    QuitImage.enabled = false;
                    OldScopeButtonY = ScopeButtonImage.pixelInset.y;
                    CoinImage.enabled = false;
                    CoinText.enabled = false;
                    ControlsBorderImage.enabled = true;
                    // The gyro label is placed at fixed pixel values, while the return curve below
                    // is scaled by TScreenX and TScreenY.
                    var gyroInset = ControlsGyro.pixelInset;
                    gyroInset.x = 118;
                    gyroInset.y = 150;
                    ControlsGyro.pixelInset = gyroInset;
                    ControlsTaptoMoveArea.enabled = true;
                    // A value of 0 shows the hold-down-to-move text. Any other value shows the
                    // tap-to-move and tap-to-stop text.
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
                    // The joystick and invert-Y choices appear only when gyro is off. InvertY on
                    // or off is shown from VarControlsInvertYOn.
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
                    if (ControlsCanHaveGyro) {
                        ControlsArrowLeft.enabled = true;
                        ControlsArrowRight.enabled = true;
                    }
                    else {
                        ControlsArrowLeft.enabled = false;
                        ControlsArrowRight.enabled = false;
                    }
                    MusicOnButtonImage.enabled = true;
                    if (MusicOn) MusicOffButtonImage.enabled = false;
                    else MusicOffButtonImage.enabled = true;
                    ControlsBrake.enabled = true;
                    var returnCurveInset = ReturnCurveImage.pixelInset;
                    returnCurveInset.x = 410 * TScreenX;
                    returnCurveInset.y = 255 * TScreenY;
                    ReturnCurveImage.pixelInset = returnCurveInset;
                    ReturnCurveImage.enabled = true;
                    ShowReturnCurve = true;
                    GoingControls = false;
                    InControls = true;
                }
                else if (GoingQuit) {
                    // Sends DropOut to peers before any multiplayer check, but disconnects from
                    // the match only in multiplayer.
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","DropOut",1+"",true);
                    if (MultiplayerGame) GameCenterMultiplayerBinding.disconnectFromMatch();
                    // Adds the pending coins to the collected total and saves it in PlayerPrefs so
                    // it lasts past the session.
                    CollectCoinValue += CollectCoinAddValue;
                    CollectCointText.text = CollectCoinValue.ToString("f0");
                    PlayerPrefs.SetFloat("CollectCoinValue",CollectCoinValue);
                    DarkOverlayObj.active = false;
                    if (ControlsCanHaveGyro) DeviceMotionBinding.stop();
                    ThemeSound.Stop();
                    ThemeSound.Play();
                    GoingQuit = false;
                    // After the menu is set up, OutPause is set back to true, so the flag is left
                    // true on this path.
                    MenuInit();
                    if (AndroidVersion) MenuTypeScreen = true;
                    OutPause = true;
                }
            }
        }

        /* Gets things ready for StatsScreenUpdate() */
    public virtual void StatsSetUp () {    
            // Resets the stats screen counters and hides every HUD, gun and scope element, plus
            // the listed animal renderers.
            InStatsSoundWait = 0;
            StatsScreenCount = 0;
            GreatShot = false;
            GreatShotImage.enabled = false;
            GreatOneMoreImage.enabled = false;
            GreatTwoMoreImage.enabled = false;
            ArrowLeftImage.enabled = false;
            ArrowRightImage.enabled = false;
            JoystickOuterImage.enabled = false;
            JoystickImage.enabled = false;
            FireButtonImage.enabled = false;
            FireButtonBigImage.enabled = false;
            BrakeButtonImage.enabled = false;
            ScopeButtonImage.enabled = false;
            ScopeGunImage.enabled = false;
            ScopeElephantGunImage.enabled = false;
            ScopeGunAreaImage.enabled = false;
            GunRiffleAreaImage.enabled = false;
            GunElephantAreaImage.enabled = false;
            GunOverlayImage.active = false;
            GunRiffleName.enabled = false;
            GunElephantName.enabled = false;
            ScopeBulletsImage.enabled = false;
            ScopeBulletsNo.enabled = false;
            GunElephantBulletsAm.enabled = false;
            GunBoxLeftObj.active = false;
            GunBoxRightObj.active = false;
            GunRiffleObj.active = false;
            GunElephantObj.active = false;
            GunRiffleAniObj.active = false;
            GunElephantAniObj.active = false;
            TouchZoomImage.enabled = false;
            ScopeImage.enabled = false;
            ScopeZoomImage.enabled = false;
            for (var i=0;i<2;i++) PterdactylRenderer[i].enabled = false;
            for (var i=0;i<1;i++) TRexRenderer[i].enabled = false;
            for (var i=0;i<3;i++) RaptorRenderer[i].enabled = false;
            for (var i=0;i<2;i++) DilophosaurusRenderer[i].enabled = false;
            for (var i=0;i<2;i++) TriceratopsRenderer[i].enabled = false;
            PauseJeepSpeed = JeepSpeedVal;
            // The jeep and the animals are frozen only in single player, so a multiplayer match
            // keeps running behind the stats screen.
            if (!MultiplayerGame) {
                JeepAnimation[JeepAnimation.clip.name].speed = 0f;
                AnimalSpeed = 0;
                PauseAnimalAnimations();
                for (iLoop = 2; iLoop < 5; iLoop++) if (!ParasaurolohusDead[iLoop]) ParasaurolohusAniState[iLoop].speed = 0;
                if (!ParasaurolohusDead[5]) ParasaurolohusAniState[5].speed = 0;
            }
            CameraGUI.enabled = true;
            StatsScreen = true;
            StatsBorderOb.active = true;
            StatsStatsBoxOb.active = true;
            StatsOverlayOb.active = true;
            StatsOverlayCubeOb.active = true;
            StatsJeepOb.active = false;
            StatsAnimalNameText.enabled = true;
            StatsDistanceText.enabled = true;
            StatsMetresText.enabled = true;
            StatsWeightText.enabled = true;
            StatsRewardText.enabled = true;
            // The stats camera is placed one unit above the main camera with the same rotation,
            // and then the main camera is turned off.
            StatsCameraTransform.position = CameraTransform.position;
            Vector3 statsCameraPosition = StatsCameraTransform.position;
            statsCameraPosition.y += 1;
            StatsCameraTransform.position = statsCameraPosition;
            StatsCameraTransform.rotation = CameraTransform.rotation;
            StatsScreenOb.active = true;
            CameraSkyBox.fieldOfView = 45;
            CameraObj.active = false;
        }

    /// <summary>
    /// Ends the trail run. In multiplayer, an open kill stats screen is closed first, because this
    /// screen reuses its objects and camera.
    /// </summary>
    public virtual void TrailEnd () {
            CheckPointSave = false;
            CheckpointSaveImage.enabled = false;
            if (MultiplayerGame && StatsScreen) {
                StatsScreen = false;
                StatsScreenOb.active = false;
                CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
                CameraObj.active = true;
                StatsAnimalNameText.enabled = false;
                StatsDistanceText.enabled = false;
                StatsMetresText.enabled = false;
                StatsWeightText.enabled = false;
                StatsRewardText.enabled = false;
                ReturnCurveImage.enabled = false;
                ShowReturnCurve = false;
                StatsParasaurolohusOb.active = false;
                StatsParasaurolohusBodyOb.active = false;
            }
            // EndBulletCam runs before the coin banking, so any bullet camera still open is
            // closed. MPIdidKill is cleared at the same time.
            EndBulletCam ();
            CollectCoinValue += CollectCoinAddValue;
            CollectCointText.text = CollectCoinValue.ToString("f0");
            PlayerPrefs.SetFloat("CollectCoinValue",CollectCoinValue);
            ZoomSound.Stop();
            RiverSound.Stop();
            WaterFallSound.Stop();
            JeepMoveSound.Stop();
            JeepBridgeSound.Stop();
            TRexRunRoarSound.Play();
            // TrailEndTypeWait and FadeInSetup start the trail-end fade from zero.
            TrailEndTypeWait = 0;
            FadeInSetup();
            CountTimeSecs = 0;
            CountTimeMins = 0;
            // FinishTime is the truncated time. The loop uses up TrailTime one unit per step into
            // minutes and seconds. For example, 125 gives 2:05. A fractional 125.3 runs 126 times
            // and shows 2:06 while FinishTime is 125.
            FinishTime = (int)TrailTime;
            while (TrailTime > 0) {
                TrailTime--;
                CountTimeSecs++;
                if (CountTimeSecs > 59) {
                    CountTimeSecs = 0;
                    CountTimeMins++;
                }
            }
            // Reports the finish time and coin score to the leaderboards of the current hunt mode.
            if (HuntTypeHunt) {
                GameCenterBinding.reportScore( FinishTime, "Dinosaur_Safari_Hunt_Time" );
                GameCenterBinding.reportScore( (long)CoinValue, "Dinosaur_Safari_Hunt_Score" );
            }
            if (HuntTypeDrive) {
                GameCenterBinding.reportScore( FinishTime, "Dinosaur_Safari_Drive_Time" );
                GameCenterBinding.reportScore( (long)CoinValue, "Dinosaur_Safari_Drive_Score" );
            }
            if (HuntTypeExplore) {
                GameCenterBinding.reportScore( FinishTime, "Dinosaur_Safari_Explore_Time" );
                GameCenterBinding.reportScore( (long)CoinValue, "Dinosaur_Safari_Explore_Score" );
            }
            InStatsSoundWait = 0;
            ArrowLeftImage.enabled = false;
            ArrowRightImage.enabled = false;
            JoystickOuterImage.enabled = false;
            JoystickImage.enabled = false;
            FireButtonImage.enabled = false;
            FireButtonBigImage.enabled = false;
            BrakeButtonImage.enabled = false;
            ScopeButtonImage.enabled = false;
            ScopeGunImage.enabled = false;
            ScopeElephantGunImage.enabled = false;
            ScopeGunAreaImage.enabled = false;
            GunRiffleAreaImage.enabled = false;
            GunElephantAreaImage.enabled = false;
            ScopeBulletsImage.enabled = false;
            ScopeBulletsNo.enabled = false;
            GunOverlayImage.active = false;
            GunRiffleName.enabled = false;
            GunElephantName.enabled = false;
            GunElephantBulletsAm.enabled = false;
            GunBoxLeftObj.active = false;
            GunBoxRightObj.active = false;
            GunRiffleObj.active = false;
            GunElephantObj.active = false;
            GunRiffleAniObj.active = false;
            GunElephantAniObj.active = false;
            TouchZoomImage.enabled = false;
            ScopeImage.enabled = false;
            ScopeZoomImage.enabled = false;
            GreatShotImage.enabled = false;
            GreatOneMoreImage.enabled = false;
            GreatTwoMoreImage.enabled = false;
            for (var i=0;i<2;i++) PterdactylRenderer[i].enabled = false;
            for (var i=0;i<1;i++) TRexRenderer[i].enabled = false;
            for (var i=0;i<3;i++) RaptorRenderer[i].enabled = false;
            for (var i=0;i<2;i++) DilophosaurusRenderer[i].enabled = false;
            for (var i=0;i<2;i++) TriceratopsRenderer[i].enabled = false;
            // Unlike StatsSetUp, this freezes the jeep and slots 2 to 5 in every game type,
            // whether or not a slot is dead.
            PauseJeepSpeed = JeepSpeedVal;
            JeepAnimation[JeepAnimation.clip.name].speed = 0f;
            AnimalSpeed = 0;
            PauseAnimalAnimations();
            for (iLoop = 2; iLoop < 5; iLoop++) ParasaurolohusAniState[iLoop].speed = 0;
            ParasaurolohusAniState[5].speed = 0;
            StatsBorderOb.active = true;
            StatsStatsBoxOb.active = true;
            StatsOverlayOb.active = true;
            StatsOverlayCubeOb.active = true;
            StatsJeepOb.active = false;
            // Shows the trail-end words, the time and the T-Rex and raptor models, then moves the
            // stats camera one unit above the main camera, as StatsSetUp does.
            TrailSafariWordImage.enabled = true;
            TrailEndWordText.enabled = true;
            TrailTimeWordText.enabled = true;
            TrailTimeText.enabled = true;
            TrailEndTRexOb.active = true;
            TrailEndTRexBodyOb.active = true;
            TrailEndRaptorOb.active = true;
            TrailEndRaptorBodyOb.active = true;
            StatsCameraTransform.position = CameraTransform.position;
            Vector3 statsCameraPosition = StatsCameraTransform.position;
            statsCameraPosition.y += 1;
            StatsCameraTransform.position = statsCameraPosition;
            StatsCameraTransform.rotation = CameraTransform.rotation;
            StatsScreenOb.active = true;
            CameraSkyBox.fieldOfView = 45;
            CameraGUI.enabled = true;
            CameraObj.active = false;
        }
}
