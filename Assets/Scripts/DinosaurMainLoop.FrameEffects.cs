using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {

	/* Fade in from black: FadeIn takes the alpha back down to nothing */
	public virtual void FadeInSetup () {
		// Starting at alpha 1 and heading In, each FadeIn call takes 0.025 off, so a full fade
		// from black takes 40 calls.
		FadingIn = true;
		FadeSpeed = 0.025f;
		Alpha = 1;
		FadeDir = ScreenFade.Mode.In;
		Color fadeColor = FadeOutImage.color;
		fadeColor.a = Alpha;
		FadeOutImage.color = fadeColor;
		FadeOutImage.enabled = true;
	}

	public virtual void FadeIn () {
		if (!FadingIn) return;
		Alpha = Faded(FadeOutImage, Alpha, FadeDir, FadeSpeed);
		// The image is switched off only when the fade reaches 0; the screen stays covered if it
		// ends at 1.
		if (Alpha <= 0) {
			FadingIn = false;
			FadeOutImage.enabled = false;
		}
		// A fade heading Out stops at full alpha and leaves the image showing, so the screen stays
		// covered.
		if (Alpha >= 1) FadingIn = false;
	}

	/* One step of a fade: the direction (In -1, Out 1) times the speed, kept between 0 and 1 */
	float Faded (GUITexture image, float alpha, ScreenFade.Mode direction, float speed) {
		// The clamp makes a fade end exactly on a bound: from 0.01 a step of -0.025 gives 0, not
		// -0.015, so the callers' tests of <= 0 and >= 1 are met and the fade stops.
		alpha = Mathf.Clamp01(alpha + (int)direction * speed);
		Color fadeColor = image.color;
		fadeColor.a = alpha;
		image.color = fadeColor;
		return alpha;
	}

	/* Keeps the return curve on while it is shown, flashing it */
	public virtual void CheckCurveOn () {
		if (!ShowReturnCurve) return;
		ReturnCurveImage.enabled = true;
		// The counter runs 1 to 20 and then wraps to 0, so one flash lasts 21 calls: 11 at alpha
		// 0.5 (counts 0 to 10), then 10 at alpha 0.25 (counts 11 to 20).
		ReturnCurveFlash++;
		if (ReturnCurveFlash > 20) ReturnCurveFlash = 0;
		Color curveColor = ReturnCurveImage.color;
		if (ReturnCurveFlash > 10) curveColor.a = 0.25f;
		else curveColor.a = 0.5f;
		ReturnCurveImage.color = curveColor;
	}

	/* Every animal's animations run at AnimalSpeed: 0 holds them still, 1 lets them go on */
	public virtual void PauseAnimalAnimations () {
		// Only the arrays listed here are paused or resumed, so an animal array missing from this
		// list keeps animating through a pause.
		foreach (Animation[] animals in new Animation[][] { TRexAnimation, RaptorAnimation, TriceratopsAnimation, PterdactylAnimation, DilophosaurusAnimation, ParasaurolohusAnimation })
			foreach (Animation animal in animals)
				foreach (AnimationState state in animal) state.speed = AnimalSpeed;
	}

	/* Walks, runs and idles loop; dying, attacks and leaps play once */
	public virtual void SetAnimalAnimations () {
		SetWrapModes(TRexAnimation, new string[] { "TRexIdle", "TRexWalk", "TRexLookWalk", "TRexRun" }, new string[] { "TRexDie", "TRexAttack", "TRexRunRoar", "TRexRunHurt" });
		SetWrapModes(RaptorAnimation, new string[] { "RaptorIdle", "RaptorWalk", "RaptorLookWalk", "RaptorRun" }, new string[] { "RaptorDie", "RaptorRollDie", "RaptorAttack", "RaptorRunLeap" });
		SetWrapModes(TriceratopsAnimation, new string[] { "TriceratopsIdle", "TriceratopsWalk", "TriceratopsRun" }, new string[] { "TriceratopsDie", "TriceratopsStomp" });
		SetWrapModes(PterdactylAnimation, new string[] { "PteradactylFlap", "PteradactylGlide" }, new string[] { "PteradactylDie", "PteradactylAttack" });
		SetWrapModes(DilophosaurusAnimation, new string[] { "DilophosaurusIdle", "DilophosaurusWalk", "DilophosaurusLookWalk", "DilophosaurusRun" }, new string[] { "DilophosaurusDie", "DilophosaurusRollDie", "DilophosaurusAttack", "DilophosaurusRunAttack", "DilophosaurusRunLeap" });
		SetWrapModes(ParasaurolohusAnimation, new string[] { "ParasaurolohusIdle", "ParasaurolohusWalk", "ParasaurolohusRun" }, new string[] { "ParasaurolohusDie" });
	}

	/// <summary>
	/// Every clip name must exist on every Animation in the array. An unknown name gives a null
	/// state, and setting its wrap mode throws part way through.
	/// </summary>
	void SetWrapModes (Animation[] animals, string[] loops, string[] onces) {
		foreach (Animation animal in animals) {
			foreach (string clip in loops) animal[clip].wrapMode = WrapMode.Loop;
			foreach (string clip in onces) animal[clip].wrapMode = WrapMode.Once;
		}
	}

	/* A place on the herd's path for a parasaurolohus: one inside a junction starts on the far side of it */
	public virtual void AnimalJunction () {
		// The integer overload of Random.Range leaves out the maximum, so PathTime is 1 to 659.
		PathTime = Random.Range(1, 660);
		Junction = false;
		for (int junction = 0; junction < ParasaurolohusJunctionTimes.Length; junction++) {
			// Both tests are strict, so a time equal to a junction's entry or its end counts as
			// outside it. If several junctions match, the last one in the array wins.
			if (PathTime > ParasaurolohusJunctionEntry[junction] && PathTime < ParasaurolohusJunctionTimes[junction]) {
				Junction = true;
				JunTime = ParasaurolohusJunctionTimes[junction];
			}
		}
		if (!Junction) return;
		JuNewTime = JunTime;
		// The junction's own end time is kept unless it appears in ParasaurolohusFixedFrom. That
		// array and ParasaurolohusFixedTo must pair up index by index.
		for (int fixedJump = 0; fixedJump < ParasaurolohusFixedFrom.Length; fixedJump++)
			if (JunTime == ParasaurolohusFixedFrom[fixedJump]) JuNewTime = ParasaurolohusFixedTo[fixedJump];
		PathTime = JuNewTime;
	}

	/* The shot animal calls out once the stats screen is up */
	public virtual void AnimalSounds () {
		InStatsSoundWait++;
		// Nothing lowers the counter here, so the death calls play only once, on the tenth call,
		// until something else resets it.
		if (InStatsSoundWait != 10) return;
		if (StatsTRexOb.active) TRexDieSound.Play();
		if (StatsRaptorOb.active) RaptorDieSound.Play();
		if (StatsTriceratopsOb.active) TriceratopsDieSound.Play();
		if (StatsPterdactylOb.active) PterdactylScreamSound.Play();
		if (StatsParasaurolohusOb.active) ParasaurolohusDieSound.Play();
		if (StatsDilophosaurusOb.active) DilophosaurusDieSound.Play();
	}

	/* The reward counts up on the coin display; the touch that leaves the stats screen adds it for good */
	public virtual void CoinAddUp () {
		// A stats screen count of 0 restarts the tally each time the screen opens.
		if (StatsScreenCount == 0) CoinAddWait = 0;
		if (CoinAddWait >= CoinsEarned) return;
		// The shown total rises by 5 a call and is capped at the earned amount. With 12 coins
		// earned it shows +5, +10 and then +12, and it stops once CoinAddWait (15) passes 12.
		// CoinValue itself is not changed here.
		CoinAddWait += 5;
		CoinText.text = (CoinValue + Mathf.Min(CoinAddWait, CoinsEarned)).ToString("f0");
		Color coinColor = CoinImage.color;
		coinColor.a = 1;
		CoinImage.color = coinColor;
		if (!CoinChingSound.isPlaying) CoinChingSound.Play();
	}

	/* In the game the coin display shows the coins, dimming back to its resting alpha */
	public virtual void CoinAdjust () {
		CoinText.text = CoinValue.ToString("f0");
		if (!CoinFadeDown) return;
		Color coinColor = CoinImage.color;
		// The display dims by 0.01 a call down to 0.6, so from 1 it takes 40 calls. The call after
		// it reaches 0.6 clears CoinFadeDown.
		if (coinColor.a > 0.6f) {
			coinColor.a = Mathf.Max(coinColor.a - 0.01f, 0.6f);
			CoinImage.color = coinColor;
		}
		else CoinFadeDown = false;
	}

	/* The screen flash of a Great Shot */
	public virtual void GreatShotUpdate () {
		if (!GreatShot) return;
		GreatShotImage.enabled = true;
		GreatShotAlpha = Faded(GreatShotImage, GreatShotAlpha, GreatShotFadeDir, GreatShotFadeSpeed);
		// The flash ends only at alpha 0, so GreatShotFadeDir has to head In or the image stays
		// on.
		if (GreatShotAlpha <= 0) {
			GreatShot = false;
			GreatShotImage.enabled = false;
		}
	}

	/* The shot glass cracks over: its panes show until the crack is whole */
	public virtual void JeepGlassSmash () {
		if (!JeepGlassBreaking) return;
		Color glassColor = JeepGlassMaterial.color;
		glassColor.a += 0.01f;
		JeepGlassMaterial.color = glassColor;
		// The glass gains 0.01 alpha a call and finishes at 0.21, about 21 calls from clear.
		if (glassColor.a < 0.21f) return;
		JeepGlassBreaking = false;
		JeepGlassColObj.active = false;
		// Only panes 1 to 32 are hidden. Index 0 is left as it is.
		for (iLoop = 1; iLoop < 33; iLoop++) JeepGlassPaneObj[iLoop].active = false;
	}

	/* The driver shot, slashed or poisoned: the blood spreads over the screen and the trail ends at the first death.
	   The blood stays until the menu; a shot driver's touches come back for the trail's end */
	public virtual void BloodSplashing () {
		// Only the splash clears its own flag when the spread is done. Slash and poison keep
		// calling BloodSpreading, which returns at once after 90 calls because all three share
		// BloodWait, BloodAlpha and ResetCount.
		if (BloodSplash && BloodSpreading(BloodSplashImage)) BloodSplash = false;
	}

	public virtual void BloodSlashing () {
		if (BloodSlash) BloodSpreading(BloodSlashImage);
	}

	public virtual void BloodPosioning () {
		if (BloodPosion) BloodSpreading(BloodPosionImage);
	}

	bool BloodSpreading (GUITexture blood) {
		if (BloodWait >= 90) return true;
		blood.enabled = true;
		// Alpha rises by 0.05 a call, reaching 1 after 20 calls from 0.
		if (BloodAlpha < 1) BloodAlpha += 0.05f;
		Color bloodColor = blood.color;
		bloodColor.a = BloodAlpha;
		blood.color = bloodColor;
		Rect bloodInset = blood.pixelInset;
		// Each call widens and heightens the inset by 16 and moves its corner by 8, so it grows
		// about its centre until it is as wide as the screen.
		if (bloodInset.width < OurScreenWidth) {
			bloodInset.x -= 8;
			bloodInset.y -= 8;
			bloodInset.width += 16;
			bloodInset.height += 16;
			blood.pixelInset = bloodInset;
		}
		BloodWait++;
		if (BloodWait < 90) return false;
		ResetCount++;
		// ResetCount makes the trail end only once, on the first time any blood reaches 90 calls.
		if (ResetCount > 1) return true;
		TrailEnd();
		TrailEnded = true;
		return true;
	}

	/* What the trail shows at its times: the river, the bridge, the gates at the first crossroads */
	public virtual void TimeUpdateScene () {
		// Each TimeStage flag lets its event fire once per run. The index matches the trail time
		// it stands for.
		if (!TimeStage[10] && JeepTime > 10) {
			TimeStage[10] = true;
			RiverSound.Play();
		}
		// The bridge sound plays only between times 56 and 65, and only while the jeep is moving.
		// The flag is set even when the jeep is stopped, so a paused jeep at 56 skips the sound
		// for that pass.
		if (!TimeStage[56] && JeepTime > 56 && JeepTime < 65) {
			TimeStage[56] = true;
			if (JeepAnimation[JeepAnimation.clip.name].speed > 0) JeepBridgeSound.Play();
		}
		if (!TimeStage[65] && JeepTime >= 65) {
			TimeStage[65] = true;
			JeepBridgeSound.Stop();
		}
		// Stage 62 is keyed on the first path stage rather than on JeepTime.
		if (!TimeStage[62] && JeepPathStage[1]) {
			TimeStage[62] = true;
			bool gateOpens = false;
			// Trophy emblems 8 to 12 belong to the gates, and any one unlocked brings on the
			// achievement screen.
			for (iLoop = 8; iLoop < 13; iLoop++) if (TrophyEmblemUnlocked[iLoop]) gateOpens = true;
			if (gateOpens) EmblemAchievementSetUp();
		}
	}

	/* The trail's end screen: the time types itself out, then the return curve comes */
	public virtual void TrailEndShow () {
		if (!TrailEndedSfx) {
			TrailEndedSfx = true;
			CoinImage.enabled = true;
			CoinText.enabled = true;
			CoinText.text = CoinValue.ToString("f0");
		}
		if (TrailEndTypeWait >= 100) return;
		TrailEndTypeWait++;
		// The "f0" format rounds the minutes and seconds to whole numbers.
		string trailTime = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec's";
		// One character appears every 3 calls, and the Min keeps Substring within the string. A
		// 15-character time such as "3 Min's 7 Sec's" is complete by call 45.
		TrailTimeText.text = trailTime.Substring(0, Mathf.Min(trailTime.Length, TrailEndTypeWait / 3));
		// The return curve appears only on the 100th call, after the typing.
		if (TrailEndTypeWait == 100) {
			ReturnCurveImage.enabled = true;
			ShowReturnCurve = true;
		}
	}
}
