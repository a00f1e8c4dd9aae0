// One test a job of the game (../shared/JOBS.md), through DinosaurMainLoop as play joins it.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test here starts from the scene that the Play constructor loads, with the PlayerPrefs file
/// deleted first, so coins, bullets and trophies begin at their defaults.
/// </summary>
public class TitleAndDriveTests : Play {
	[Fact]
	public void TouchToStartOpensTheHuntTypeMenuOfTheFreeVersion ()
	{
		Frames (5);
		// The title image must already be showing five frames after the scene loads.
		Assert.True (game.TouchToStartImage.enabled);
		Touch (game.TouchToStartImage);
		Frames (2);
		// In the free version only the drive type is offered: drive is shown while hunt and
		// explore stay hidden, beside the controls and trophies entries.
		Assert.True (game.MenuTypeDriveImage.enabled);
		Assert.False (game.MenuTypeHuntImage.enabled);
		Assert.False (game.MenuTypeExploreImage.enabled);
		Assert.True (game.MenuControlsImage.enabled && game.MenuTrophiesImage.enabled);
	}

	[Fact]
	public void TheFreeTrailStopsAtSixtyWithTheAdThatOpensTheMarket ()
	{
		// StartTrail presses "t", waits five frames, touches the given hunt type and waits forty
		// frames, so the trail is already running when the asserts begin.
		StartTrail (game.MenuTypeDriveImage);
		Assert.False (game.MenuScreen);
		Assert.Equal ("1000", game.CoinText.text);
		Frames (25);
		// Twenty-five more frames let the fade finish, and after that the jeep's animation time
		// must keep growing from frame to frame.
		Assert.False (game.FadingIn || game.FadeOutImage.enabled);
		float before = JeepTime;
		Frames (30);
		Assert.True (JeepTime > before);
		// JeepTime writes the time of the jeep animation's current clip, so jumping to 59.9 lets
		// ten frames cross sixty, which must bring up the free version's ad screen.
		JeepTime = 59.9f;
		Frames (10);
		Assert.True (game.AndroidFreeAdScreen && game.AndroidFreeAdImage.enabled);
		// Touching the ad's area records a market address in Host.OpenedUrls, and two frames later
		// the menu and its type screen are back.
		Touch (game.AndroidFreeAdTouchArea);
		Assert.Contains ("market://details?id=com.example.dinosaursafari", Host.OpenedUrls);
		Frames (2);
		Assert.True (game.MenuScreen && game.MenuTypeScreen);
	}
}

public class LookAndShootTests : Play {
	[Fact]
	public void TheScopeSliderZoomsAndTheJoystickTurnsTheCamera ()
	{
		StartTrail (game.MenuTypeDriveImage);
		Touch (game.ScopeButtonImage);
		Assert.True (game.ScopeImage.enabled && game.FireButtonBigImage.enabled);
		// The slider is given a known rectangle so that the touch at (456, 230) lands inside it:
		// 456 lies within 440 to 472 and 230 within 160 to 310.
		game.ScopeZoomImage.pixelInset = new Rect (440, 160, 32, 150);
		Host.Touch (new Vector2 (456, 230), TouchPhase.Began);
		Frames (60);
		// Holding that touch for sixty frames must bring the field of view below 30 and leave it
		// equal to ZoomLength.
		Assert.True (game.OurCamera.fieldOfView < 30);
		Assert.Equal (game.ZoomLength, game.OurCamera.fieldOfView);
		Host.Touch (new Vector2 (456, 230), TouchPhase.Ended);
		Frames (1);
		Quaternion before = game.CameraTransform.rotation;
		// The joystick covers the square from (0, 0) to (128, 128); a finger begins at (70, 70)
		// inside it and moves 20 pixels right, which must turn the camera.
		game.JoystickImage.pixelInset = new Rect (0, 0, 128, 128);
		Host.Touch (new Vector2 (70, 70), TouchPhase.Began);
		Frames (1);
		Host.Touch (new Vector2 (90, 70), TouchPhase.Moved);
		Frames (1);
		Assert.NotEqual (before, game.CameraTransform.rotation);
		Host.Touch (new Vector2 (90, 70), TouchPhase.Ended);
		Frames (1);
		// A finger that begins on the joystick while another rests on the screen takes the joystick.
		game.JoystickImage.pixelInset = new Rect (0, 0, 128, 128);
		// Finger 1 is the one on the joystick, and finger 2 rests at (300, 200), outside the
		// 128-pixel square.
		Host.Touch (new Vector2 (70, 70), TouchPhase.Began, 1, 1);
		Host.Touch (new Vector2 (300, 200), TouchPhase.Stationary, 1, 2);
		Frames (1);
		Assert.Equal (1, game.JoyFingerId);
	}

	[Fact]
	public void AShotRaptorDiesIntoTheStatsScreenWithItsRewardAndTrophyCount ()
	{
		StartTrail (game.MenuTypeDriveImage);
		// This takes the first of the three raptors that is not dead; First throws if all three
		// are dead.
		int raptor = Enumerable.Range (0, 3).First (i => !game.RaptorDead[i]);
		// The raptor is placed at (0, 0, 20), and one frame applies the move before the scope
		// opens.
		game.Raptor[raptor].position = new Vector3 (0, 0, 20);
		Frames (1);
		Touch (game.ScopeButtonImage);
		Touch (game.FireButtonBigImage);
		Assert.True (game.BulletCameraObj.active);
		// The loop waits up to 400 frames for the stats screen, and the next assert fails if it
		// never appears.
		for ( int i = 0; i < 400 && !game.StatsScreen; i++ ) Frames (1);
		Assert.True (game.StatsScreen);
		Assert.Equal ("Raptor", game.StatsAnimalNameText.text);
		Assert.True (game.CoinsEarned >= 80);
		// The trophy count reads exactly 1 because the Play constructor deleted the prefs file, so
		// this kill is the first one stored.
		Assert.Equal (1, PlayerPrefs.GetInt ("TrophyEmblemDataAmount1"));
		Assert.True (GameCenterBinding.PlayerAuthenticated);
		Assert.Contains (GameCenterBinding.ReportedAchievements, report => report.Id == "Dinosaur_Safari_Raptor");
		Frames (3);
		// Three frames into the stats screen the coin text is still counting up: above 1000 and
		// below the final total. With 80 earned, for example, it must read between 1001 and 1079.
		float shown = float.Parse (game.CoinText.text);
		Assert.InRange (shown, 1001, 1000 + game.CoinsEarned - 1);
		Frames (20);
		Assert.Equal ((1000 + game.CoinsEarned).ToString ("f0"), game.CoinText.text);
		// The text reaches 1000 plus the reward, printed without decimals, while CoinValue itself
		// stays at 1000.
		Assert.Equal (1000, game.CoinValue);
		// Only touching return adds the reward to CoinValue and closes the stats screen.
		Touch (game.ReturnCurveImage);
		Assert.False (game.StatsScreen);
		Assert.Equal (1000 + game.CoinsEarned, game.CoinValue);
		Assert.Equal ((1000 + game.CoinsEarned).ToString ("f0"), game.CoinText.text);
	}

	[Fact]
	public void AnExploreTrailStartsWithoutCoinsAndPaysAQuarterOfTheReward ()
	{
		// Passing full clears AndroidFreeVersion before the menu opens, so the explore type can be
		// chosen.
		StartTrail (game.MenuTypeExploreImage, full: true);
		Assert.True (game.HuntTypeExplore && game.BrakeButtonImage.enabled);
		Assert.Equal ("0", game.CoinText.text);
		int raptor = Enumerable.Range (0, 3).First (i => !game.RaptorDead[i]);
		game.Raptor[raptor].position = new Vector3 (0, 0, 20);
		Frames (1);
		Touch (game.ScopeButtonImage);
		// This test fires with the small fire button, where the other tests use the big one.
		Touch (game.FireButtonImage);
		for ( int i = 0; i < 400 && !game.StatsScreen; i++ ) Frames (1);
		// The reward must equal 80 times BulletDistance over 46, divided by 4, to two decimals. A
		// distance of 23, for example, gives 80 × 23 / 46 / 4 = 10.
		Assert.Equal (80 * game.BulletDistance / 46 / 4, game.CoinsEarned, 2);
	}
}

public class GunTests : Play {
	[Fact]
	public void TheGunScreenPicksTheElephantGunWhoseBulletsAreCounted ()
	{
		// The count is stored before the scene is reloaded, so the new game reads 3 bullets; the
		// ones made by the constructor and by StartTrail would not.
		PlayerPrefs.SetInt ("GunElphantBullets", 3);
		game = Scene.Load ();
		StartTrail (game.MenuTypeDriveImage);
		Touch (game.ScopeButtonImage);
		Assert.True (game.ScopeGunImage.enabled);
		Touch (game.ScopeGunAreaImage);
		Assert.True (game.GunScreen && game.GunElephantAreaImage.enabled);
		Assert.Equal ("x 3", game.GunElephantBulletsAm.text);
		Touch (game.GunElephantAreaImage);
		// Choosing the elephant area sets GunType to 2, shows the elephant scope and closes the
		// gun screen.
		Assert.Equal (2, game.GunType);
		Assert.True (game.ScopeElephantGunImage.enabled && !game.GunScreen);
		// One shot takes a bullet, so the field, the scope text and the stored pref all fall from
		// 3 to 2.
		Touch (game.FireButtonBigImage);
		Assert.True (game.BulletFiring);
		Assert.Equal (2, game.GunElphantBullets);
		Assert.Equal ("2", game.ScopeBulletsNo.text);
		Assert.Equal (2, PlayerPrefs.GetInt ("GunElphantBullets"));
	}

	[Fact]
	public void AShotParachuteBoxGivesTenElephantGunBullets ()
	{
		StartTrail (game.MenuTypeDriveImage);
		// A wait of 1 brings the box out within the next two frames, and one frame later its
		// height must have dropped.
		game.ParachuteAppearWait = 1;
		Frames (2);
		Assert.True (game.ParachuteAlive && game.ParachuteAir && game.ParachuteCreateObj.active);
		Vector3 falling = game.ParachuteTransform.position;
		Frames (1);
		Assert.True (game.ParachuteTransform.position.y < falling.y);
		// The box is moved to (0, 1, 20) so it lands within twenty frames, and the shot is fired
		// only once it is on the ground.
		game.ParachuteTransform.position = new Vector3 (0, 1, 20);
		for ( int i = 0; i < 20 && game.ParachuteAir; i++ ) Frames (1);
		Assert.True (game.ParachuteGround);
		Touch (game.ScopeButtonImage);
		Touch (game.FireButtonBigImage);
		for ( int i = 0; i < 60 && game.ParachuteAlive; i++ ) Frames (1);
		Assert.False (game.ParachuteAlive);
		// The fresh prefs file held no elephant bullets, so ten afterwards means the box gave
		// exactly ten.
		Assert.Equal (10, game.GunElphantBullets);
		Assert.Equal (10, PlayerPrefs.GetInt ("GunElphantBullets"));
	}

	[Fact]
	public void AMissNearARaptorSetsThePackRunning ()
	{
		StartTrail (game.MenuTypeDriveImage);
		int raptor = Enumerable.Range (0, 3).First (i => !game.RaptorDead[i]);
		// The camera pivot stands 2 units up, and the raptor stands 10 units ahead and 3 units to
		// the side.
		game.CamPivotRightTransform.position = new Vector3 (0, 2, 0);
		game.Raptor[raptor].position = new Vector3 (3, 0, 10);
		// The running flags are cleared so that the final assert can only pass if the miss set
		// them again.
		for ( int i = 0; i < 3; i++ ) game.RaptorRun[i] = false;
		Frames (1);
		// Pitching down 11.3 degrees drops the line of fire by about 2 over 10 units, since tan
		// 11.3° ≈ 0.2, so the bullet meets the ground at the raptor's distance but beside it.
		game.CameraTransform.rotation = Quaternion.Euler (11.3f, 0, 0);
		Touch (game.ScopeButtonImage);
		// The pitch is set again after the scope touch, so the two frames that touch runs cannot
		// leave the camera aimed elsewhere.
		game.CameraTransform.rotation = Quaternion.Euler (11.3f, 0, 0);
		Touch (game.FireButtonBigImage);
		// The loop waits up to thirty frames while the bullet is in flight.
		for ( int i = 0; i < 30 && game.BulletFiring; i++ ) Frames (1);
		Assert.False (game.RaptorDying[raptor]);
		Assert.True (game.RaptorRun[raptor]);
	}
}

public class AnimalTests : Play {
	[Fact]
	public void AnAttackingTRexSlashesTheDriverAndEndsTheTrail ()
	{
		StartTrail (game.MenuTypeDriveImage);
		game.AndroidFreeVersion = false;
		// TRexAttack keeps T-Rex 0 at (0, 0, 1.5) and walking for up to 600 frames, until the
		// blood slash appears, then waits up to 200 frames for the trail to end.
		TRexAttack ();
		Assert.True (game.BloodSlash);
		Assert.Equal (90, game.BloodWait);
		Assert.Equal (1, game.ResetCount);
		Assert.True (game.TrailEnded);
		Assert.True (game.TrailEndWordText.enabled && game.TrailTimeText.enabled);
		Frames (110);
		// After 110 frames the trail time reads as minutes then seconds, built from CountTimeMins
		// and CountTimeSecs.
		Assert.Equal (game.CountTimeMins + " Min's " + game.CountTimeSecs + " Sec's", game.TrailTimeText.text);
		Assert.True (game.ReturnCurveImage.enabled);
		Touch (game.ReturnCurveImage);
		Assert.True (game.MenuScreen && game.MenuTypeScreen);
	}

	[Fact]
	public void AnimalsThatDieOnceARaptorHasFadedOutFadeAndComeBack ()
	{
		StartTrail (game.MenuTypeDriveImage);
		// Raptor 0 has died and faded out; then the pterodactyl, triceratops and T-Rex 0 die.
		game.RaptorDead[0] = true;
		game.RaptorRenderer[0].enabled = false;
		game.PterdactylDead[0] = game.TriceratopsDead[0] = game.TRexDead[0] = true;
		// Within 110 frames the three dead animals must all be alive again.
		Frames (110);
		Assert.False (game.PterdactylDead[0]);
		Assert.False (game.TriceratopsDead[0]);
		Assert.False (game.TRexDead[0]);
	}
}

public class BridgeTests : Play {
	[Fact]
	public void TheParasaurolohusHerdCrossesTheBridgeWaitsAndLeavesBehindTheJeep ()
	{
		StartTrail (game.MenuTypeDriveImage);
		// Herd member 5 can start out dead, so the scene is reloaded, up to 50 times, until it
		// starts alive.
		for ( int i = 0; i < 50 && game.ParasaurolohusDead[5]; i++ ) {
			game = Scene.Load ();
			StartTrail (game.MenuTypeDriveImage);
		}
		AnimationState herd = game.ParasaurolohusAniState[5];
		// At the start, herd 5's animation must be on its crossing, between 753 and 769.
		Assert.True (herd.time >= 753 && herd.time < 769);
		float start = herd.time;
		Frames (30);
		Assert.True (herd.time > start);
		// Placing the animation just before 769 shows that it stops at exactly 769 and waits there
		// while the bridge wait is counting.
		herd.time = 768.9f;
		Frames (10);
		Assert.Equal (769, herd.time);
		Assert.True (game.ParasaurolohusBridgeWait > 0);
		// Moving the jeep to 531 makes herd 5 dead and its object inactive within two frames.
		JeepTime = 531;
		Frames (2);
		Assert.True (game.ParasaurolohusDead[5]);
		Assert.False (game.ParasaurolohusObj[5].active);
	}
}

public class CrossroadsAndPauseTests : Play {
	[Fact]
	public void AtTheFirstCrossroadsTheGatesOfTheWonEmblemsOpenAndTheLeftArrowTakesTheLeftBranch ()
	{
		StartTrail (game.MenuTypeDriveImage, full: true);
		// At jeep time 64 the gate screen for emblem 7 opens, because this trail runs with the
		// full version.
		JeepTime = 64;
		Frames (2);
		Assert.True (game.InGateAchievement && game.GateAchieveObj[7].active);
		Frames (100);
		Assert.True (game.ReturnCurveImage.enabled);
		Assert.True (game.GateFadeMaterial[5].color.a < 1);
		// Returning closes the gate screen and gate 7, leaves gate 3 open and shows both direction
		// arrows.
		Touch (game.ReturnCurveImage);
		Assert.False (game.InGateAchievement);
		Assert.False (game.GateObj[7].active);
		Assert.True (game.GateObj[3].active);
		Assert.True (game.ArrowLeftImage.enabled && game.ArrowRightImage.enabled);
		Touch (game.ArrowLeftImage);
		Assert.True (game.JeepCrossRoadsLeft[1]);
		// After the left arrow, crossing 73 moves the jeep on to between 334 and 340 in its clip.
		JeepTime = 72.9f;
		Frames (10);
		Assert.InRange (JeepTime, 334, 340);
	}

	[Fact]
	public void ADoubleTapPausesAndResumeGoesOn ()
	{
		StartTrail (game.MenuTypeDriveImage);
		// It takes two taps on the pause box to pause; for the next thirty frames the jeep's time
		// must not move.
		Touch (game.PauseBoxImage, taps: 2);
		Assert.True (game.InPause && game.ResumeImage.enabled);
		float paused = JeepTime;
		Frames (30);
		Assert.Equal (paused, JeepTime);
		Touch (game.ResumeImage);
		Frames (20);
		// Twenty frames after resume, both the pause flag and the leaving-pause flag are clear and
		// the jeep moves again.
		Assert.False (game.InPause || game.OutPause);
		Assert.True (JeepTime > paused);
	}

	[Fact]
	public void FromThePauseTheControlsOpenAndQuitGoesToTheMenu ()
	{
		StartTrail (game.MenuTypeDriveImage);
		Touch (game.PauseBoxImage, taps: 2);
		Touch (game.ControlsImage);
		Frames (10);
		Assert.True (game.InControls && game.ControlsInvertYArea.enabled);
		// Return from the controls goes back to the pause screen, not to the menu.
		Touch (game.ReturnCurveImage);
		Assert.True (game.InPause && game.QuitImage.enabled);
		Touch (game.QuitImage);
		Frames (10);
		Assert.True (game.MenuScreen && game.MenuTypeScreen);
	}
}

public class MenuScreensTests : Play {
	[Fact]
	public void ControlsAreStoredAndReadAgainAtTheNextStart ()
	{
		// As in StartTrail, the "t" key and five frames open the menu, here without starting a
		// trail.
		Key ("t");
		Frames (5);
		Touch (game.MenuControlsImage);
		Frames (30);
		int invert = game.VarControlsInvertYOn;
		// The invert setting flips between 0 and 1, which is why the reloaded value is checked as
		// 1 minus the old one.
		Touch (game.ControlsInvertYArea);
		Assert.NotEqual (invert, game.VarControlsInvertYOn);
		Touch (game.ControlsTaptoMoveArea);
		Assert.Equal (1, game.VarControlsTaptoMove);
		// Dragging the sensitivity mark from x 240 to 300 sets ControlsSense to (300 − 185) ×
		// 0.01333333 = 115 × 0.01333333, about 1.5333, checked to four decimals.
		Drag (new Vector2 (240, 280), new Vector2 (300, 280));
		Assert.Equal (300, game.ControlsMarkX);
		Assert.Equal ((300 - 185) * 0.01333333f, game.ControlsSense, 4);
		Touch (game.MusicOnButtonImage);
		Assert.False (game.MusicOn);
		Touch (game.ReturnCurveImage);
		// Quitting writes the settings to the prefs file, and a freshly loaded game must read
		// every one of them back.
		Host.Quit ();
		DinosaurMainLoop again = Scene.Load ();
		Assert.Equal (1 - invert, again.VarControlsInvertYOn);
		Assert.Equal (1, again.VarControlsTaptoMove);
		Assert.Equal (300, again.ControlsMarkX);
		Assert.False (again.MusicOn);
	}

	[Fact]
	public void TrophiesShowEachEmblemUnlockedOrTheCountStillNeeded ()
	{
		PlayerPrefs.SetInt ("TrophyEmblemDataAmount1", 50);
		PlayerPrefs.SetInt ("TrophyEmblemDataAmount2", 3);
		game = Scene.Load ();
		Key ("t");
		Frames (5);
		Touch (game.MenuTrophiesImage);
		Frames (30);
		Assert.True (game.EmblemAnimalObj[1].active);
		Assert.False (game.EmblemAnimalLockedObj[1].active);
		Assert.True (game.EmblemAnimalLockedObj[2].active);
		// Emblem 2 stays locked with a stored count of 3 and shows "x 22".
		Assert.Equal ("x 22", game.TrophyEmblemCountText[2].text);
	}

	[Fact]
	public void KeysStartTheFreeTrailAndBringTheScopeAndMouseLook ()
	{
		Key ("t");
		Frames (5);
		// The "1" key keeps the menu open without choosing the hunt type; the "2" key then starts
		// the drive trail.
		Key ("1");
		Frames (30);
		Assert.True (game.MenuScreen && !game.HuntTypeHunt);
		Key ("2");
		Frames (40);
		Assert.True (game.HuntTypeDrive && !game.MenuScreen);
		Key ("space");
		Assert.True (game.DisplayScope);
		Quaternion before = game.CameraTransform.rotation;
		// With the scope up, a mouse move alone must turn the camera.
		Host.Mouse (Vector2.zero, 40, 0, false);
		Frames (1);
		Assert.NotEqual (before, game.CameraTransform.rotation);
	}

	[Fact]
	public void QuittingStoresTheOfflineLeaderboards ()
	{
		// An offline leaderboard entry set in memory is written out under TrailDataName1 and
		// TrailDataTime1 when the game quits.
		game.TrailDataName[1] = "Ann";
		game.TrailDataTime[1] = 321;
		Host.Quit ();
		Assert.Equal ("Ann", PlayerPrefs.GetString ("TrailDataName1"));
		Assert.Equal (321, PlayerPrefs.GetInt ("TrailDataTime1"));
	}
}

public class SkillShotsTests : Play {
	[Fact]
	public void ATouchOnTheSkillShotsPanelDoesNotDriveTheHuntersJeep ()
	{
		StartTrail (game.MenuTypeHuntImage, full: true);
		// The panel is given a 30-pixel square at (440, 200) and enabled, so (455, 215) falls on
		// it and (455, 100) falls below it.
		GUITexture panel = (GUITexture)game.SkillShotsTransform.GetComponent ("GUITexture");
		panel.pixelInset = new Rect (440, 200, 30, 30);
		panel.enabled = true;
		Host.Touch (new Vector2 (455, 215), TouchPhase.Began);
		Frames (1);
		// A touch on the panel must leave the jeep still, while the touch outside it makes the
		// jeep speed.
		Assert.False (game.JeepSpeeding);
		Host.Touch (new Vector2 (455, 100), TouchPhase.Began);
		Frames (1);
		Assert.True (game.JeepSpeeding);
	}
}
