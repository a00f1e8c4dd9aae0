/*
 * Lays out every on-screen GUI element for the current screen size, then loads saved scores and
 * control settings and puts the game on its touch-to-start title screen. Start first reads the
 * screen size and works out two scale factors, TScreenX and TScreenY, by dividing the real width
 * and height by 480 and 320. It then rewrites the position and size each GUITexture and GUIText
 * was given in the inspector, in one of three ways. Most are multiplied by the scale factors, some
 * are stretched to fill the screen, and some are centered on half the screen width. After the
 * layout it inverts two layer masks and reads PlayerPrefs into the trail, score and controls
 * fields. Only then does it call StartInit and MenuInit, and last it sets the flags that choose
 * the opening screen.
 */
using UnityEngine;
using System;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Rescales values in place, because every inset and offset is multiplied by its own current
	/// value. It must therefore run exactly once per loaded scene. A second call would scale
	/// everything again: on a 960-wide screen an element authored 100 wide would become 200 after
	/// the first call and 400 after the second. The two layer masks would also flip back to their
	/// original values.
	/// </summary>
	public virtual void  Start ()
	{
		// Recomputed as half of OurScreenWidth before each centering step. OurScreenWidth does not
		// change inside this method, so every recomputation gives the same value.
		float halfScreenWidth;
		// i indexes the 1..100 save slots read near the end. storedFlag holds the raw int read
		// from PlayerPrefs before it is turned into a bool or a music setting.
		int i, storedFlag;
		// Rect and Vector2 are structs, so reading pixelInset or pixelOffset gives a copy. Each
		// edit below copies the value into inset or offset, changes one field and writes the whole
		// value back; changing the copy alone would leave the element unchanged.
		Rect inset;
		Vector2 offset;
		
		// Both flags are forced on here, before any of the layout below. The Android branch that
		// moves the three game-type images reads AndroidVersion, and so does a later
		// event-subscription block, so both are decided by these assignments rather than by any
		// inspector value.
		AndroidVersion = true;
		AndroidFreeVersion = true;
		
		// The screen size is read once. Every scale factor and full-screen size below comes from
		// these two values, so a later change of resolution or orientation is not picked up unless
		// this layout is run again.
		OurScreenHeight = Screen.height;
		OurScreenWidth = Screen.width;
		
		// Each factor is the real size over a 480x320 layout, so a 480x320 screen gives 1 and
		// leaves every authored value as it is. For example 800x480 gives TScreenX 1.667 and
		// TScreenY 1.5, and 1280x720 gives 2.667 and 2.25. The two factors differ on screens whose
		// shape is not 3:2, so scaled elements stretch unevenly.
		TScreenY = OurScreenHeight;
		TScreenY = TScreenY / 320;
		TScreenX = OurScreenWidth;
		TScreenX = TScreenX / 480;
		
		// On screens 800 or more pixels wide, the texts listed here switch to DinoFont. Narrower
		// screens keep whatever font each text was given in the inspector. An 800-wide screen
		// takes this branch and a 799-wide one does not.
		if(OurScreenWidth >= 800)
		{
			SubmitYourTimeWord.font = DinoFont;
			SubmitYourScoreWord.font = DinoFont;
			SubmitYesWord.font = DinoFont;
			SubmitNoWord.font = DinoFont;
			
			// These arrays are used from index 1. The loop covers 1 to 7, so TrophyEmblemCountText
			// needs at least 8 entries, and entry 0 is never touched here or in the offset loop
			// further down. iLoop is a field rather than a local, so its value after this method
			// is left at the loop's end value.
			for(iLoop = 1; iLoop < 8; iLoop++)
			{
				TrophyEmblemCountText[iLoop].font = DinoFont;
			}
			
			TrailsRankedNo.font = DinoFont;		
			TrailTabScoreWord.font = DinoFont;
			TrailTabTrailWord.font = DinoFont;
			
			// The three trail-row arrays are walked over indices 1 to 6, so each needs at least 7
			// entries. The later loop that scales TrailsGunGUI and these same texts uses the same
			// range.
			for(iLoop = 1; iLoop < 7; iLoop++)
			{
				TrailsNoText[iLoop].font = DinoFont;
				TrailsNameText[iLoop].font = DinoFont;
				TrailsScoreText[iLoop].font = DinoFont;
			}
			
			StatsAnimalNameText.font = DinoFont;
			StatsDistanceText.font = DinoFont;
			StatsMetresText.font = DinoFont;
			StatsWeightText.font = DinoFont;
			StatsRewardText.font = DinoFont;
			CoinText.font = DinoFont;
			ScopeBulletsNo.font = DinoFont;
			
			GunRiffleName.font = DinoFont;
			GunElephantName.font = DinoFont;
			GunElephantBulletsAm.font = DinoFont;
			
			TrailEndWordText.font = DinoFont;
			TrailTimeWordText.font = DinoFont;
			TrailTimeText.font = DinoFont;
			TrailsPleaseWait.font = DinoFont;
			TrailUnableSubmit.font = DinoFont;
			TrailUnableRetrieve.font = DinoFont;
			TrailNoInternetConnection.font = DinoFont;
			TrailsRefreshingScores.font = DinoFont;
			TrailsCheckingConnection.font = DinoFont;
			
			ControlsInvertYAxis.font = DinoFont;
			ControlsSensitivity.font = DinoFont;
			ControlsTaptoMove.font = DinoFont;
			ControlsTaptoStop.font = DinoFont;
			ControlsSensMarks.font = DinoFont;
			ControlsBookEndSt.font = DinoFont;
			ControlsBookEndFn.font = DinoFont;
			ControlsHoldDown.font = DinoFont;
			ControlsToMove.font = DinoFont;
			ControlsInvertYOff.font = DinoFont;
			ControlsInvertYOn.font = DinoFont;
			
			// TrailsCheckingConnection already received DinoFont earlier in this block, so this
			// second assignment changes nothing.
			TrailsCheckingConnection.font = DinoFont;
		}
		
		// The two heading words take an absolute x of half the screen width, not a scaled authored
		// x. Their authored y is multiplied by TScreenY. On a 960x640 screen x becomes 480 and an
		// authored y of 50 becomes 100.
		offset = SubmitYourTimeWord.pixelOffset; offset.x = OurScreenWidth / 2; SubmitYourTimeWord.pixelOffset = offset;
		offset = SubmitYourTimeWord.pixelOffset; offset.y = SubmitYourTimeWord.pixelOffset.y * TScreenY; SubmitYourTimeWord.pixelOffset = offset;
		
		offset = SubmitYourScoreWord.pixelOffset; offset.x = OurScreenWidth / 2; SubmitYourScoreWord.pixelOffset = offset;
		offset = SubmitYourScoreWord.pixelOffset; offset.y = SubmitYourScoreWord.pixelOffset.y * TScreenY; SubmitYourScoreWord.pixelOffset = offset;
		
		// The y values of Yes and No are scaled first. Their x values are then replaced outright
		// by fractions of the screen width, so the authored x of these two texts is discarded.
		offset = SubmitYesWord.pixelOffset; offset.y = SubmitYesWord.pixelOffset.y * TScreenY; SubmitYesWord.pixelOffset = offset;
		offset = SubmitNoWord.pixelOffset; offset.y = SubmitNoWord.pixelOffset.y * TScreenY; SubmitNoWord.pixelOffset = offset;
		
		// Yes sits at a third of the width. No sits at a quarter of the width times 2.8, which is
		// 0.7 of the width. On a 480-wide screen that places Yes at 160 and No at 336; on a
		// 960-wide screen, at 320 and 672.
		offset = SubmitYesWord.pixelOffset; offset.x = OurScreenWidth / 3; SubmitYesWord.pixelOffset = offset;
		offset = SubmitNoWord.pixelOffset; offset.x = OurScreenWidth / 4 * 2.8f; SubmitNoWord.pixelOffset = offset;
		
		
		// These overlays get the full screen size as their width and height. Their authored x and
		// y are kept, so they cover the screen only if those were authored at the screen origin.
		inset = FadeOutImage.pixelInset; inset.height = OurScreenHeight; FadeOutImage.pixelInset = inset;
		inset = FadeOutImage.pixelInset; inset.width = OurScreenWidth; FadeOutImage.pixelInset = inset;
		
		inset = BorderImage.pixelInset; inset.height = OurScreenHeight; BorderImage.pixelInset = inset;
		inset = BorderImage.pixelInset; inset.width = OurScreenWidth; BorderImage.pixelInset = inset;
		
		inset = ScopeImage.pixelInset; inset.height = OurScreenHeight; ScopeImage.pixelInset = inset;
		inset = ScopeImage.pixelInset; inset.width = OurScreenWidth; ScopeImage.pixelInset = inset;
		
		inset = TitleScopeImage.pixelInset; inset.height = OurScreenHeight; TitleScopeImage.pixelInset = inset;
		inset = TitleScopeImage.pixelInset; inset.width = OurScreenWidth; TitleScopeImage.pixelInset = inset;
		
		inset = MenuOverlayImage.pixelInset; inset.height = OurScreenHeight; MenuOverlayImage.pixelInset = inset;
		inset = MenuOverlayImage.pixelInset; inset.width = OurScreenWidth; MenuOverlayImage.pixelInset = inset;
		
		// The logo's size is scaled before it is centered. This order matters because the
		// centering step subtracts half of the new width; reversing the steps would center the
		// old, smaller width. Example: authored width 200 on a 960-wide screen becomes 400, and x
		// becomes 480 − 200 = 280.
		inset = DinosaursLogoImage.pixelInset; inset.height = DinosaursLogoImage.pixelInset.height * TScreenY; DinosaursLogoImage.pixelInset = inset;
		inset = DinosaursLogoImage.pixelInset; inset.width = DinosaursLogoImage.pixelInset.width * TScreenX; DinosaursLogoImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = DinosaursLogoImage.pixelInset; inset.x = halfScreenWidth - (DinosaursLogoImage.pixelInset.width / 2); DinosaursLogoImage.pixelInset = inset;
		
		// Only y is scaled for the logo, since its x is fully derived from the screen width by the
		// centering step.
		inset = DinosaursLogoImage.pixelInset; inset.y = DinosaursLogoImage.pixelInset.y * TScreenY; DinosaursLogoImage.pixelInset = inset;
		
		// Uses the same order as the logo: scale width and height, center on the new width, then
		// scale y.
		inset = TouchToStartImage.pixelInset; inset.width = TouchToStartImage.pixelInset.width * TScreenX; TouchToStartImage.pixelInset = inset;
		inset = TouchToStartImage.pixelInset; inset.height = TouchToStartImage.pixelInset.height * TScreenY; TouchToStartImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = TouchToStartImage.pixelInset; inset.x = halfScreenWidth - (TouchToStartImage.pixelInset.width / 2); TouchToStartImage.pixelInset = inset;
		
		inset = TouchToStartImage.pixelInset; inset.y = TouchToStartImage.pixelInset.y * TScreenY; TouchToStartImage.pixelInset = inset;
		
		// The ad image is sized to the full screen. Its touch area has all four fields scaled by
		// the same factors as ordinary elements, so it covers the same proportional part of the
		// screen that it covered on a 480x320 layout.
		inset = AndroidFreeAdImage.pixelInset; inset.width = OurScreenWidth; AndroidFreeAdImage.pixelInset = inset;
		inset = AndroidFreeAdImage.pixelInset; inset.height = OurScreenHeight; AndroidFreeAdImage.pixelInset = inset;
		
		inset = AndroidFreeAdTouchArea.pixelInset; inset.x = AndroidFreeAdTouchArea.pixelInset.x * TScreenX; AndroidFreeAdTouchArea.pixelInset = inset;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.y = AndroidFreeAdTouchArea.pixelInset.y * TScreenY; AndroidFreeAdTouchArea.pixelInset = inset;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.width = AndroidFreeAdTouchArea.pixelInset.width * TScreenX; AndroidFreeAdTouchArea.pixelInset = inset;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.height = AndroidFreeAdTouchArea.pixelInset.height * TScreenY; AndroidFreeAdTouchArea.pixelInset = inset;
		
		
		// The giraffe border's x is set to the screen width itself and the monkey border's y to
		// the screen height. These are absolute values that take no part in scaling. The remaining
		// fields of the three borders are scaled below, but the rhino's x and the monkey's x are
		// never changed.
		inset = BorderGiraffeImage.pixelInset; inset.x = OurScreenWidth; BorderGiraffeImage.pixelInset = inset;
		
		inset = BorderMonkeyImage.pixelInset; inset.y = OurScreenHeight; BorderMonkeyImage.pixelInset = inset;
		
		inset = BorderGiraffeImage.pixelInset; inset.y = BorderGiraffeImage.pixelInset.y * TScreenY; BorderGiraffeImage.pixelInset = inset;
		
		inset = BorderRhinoImage.pixelInset; inset.y = BorderRhinoImage.pixelInset.y * TScreenY; BorderRhinoImage.pixelInset = inset;
		
		inset = BorderGiraffeImage.pixelInset; inset.width = BorderGiraffeImage.pixelInset.width * TScreenX; BorderGiraffeImage.pixelInset = inset;
		
		inset = BorderRhinoImage.pixelInset; inset.width = BorderRhinoImage.pixelInset.width * TScreenX; BorderRhinoImage.pixelInset = inset;
		
		inset = BorderMonkeyImage.pixelInset; inset.width = BorderMonkeyImage.pixelInset.width * TScreenX; BorderMonkeyImage.pixelInset = inset;
		
		inset = BorderGiraffeImage.pixelInset; inset.height = BorderGiraffeImage.pixelInset.height * TScreenY; BorderGiraffeImage.pixelInset = inset;
		
		inset = BorderRhinoImage.pixelInset; inset.height = BorderRhinoImage.pixelInset.height * TScreenY; BorderRhinoImage.pixelInset = inset;
		
		inset = BorderMonkeyImage.pixelInset; inset.height = BorderMonkeyImage.pixelInset.height * TScreenY; BorderMonkeyImage.pixelInset = inset;
		
		// The two main menu buttons follow the logo pattern. Width and height are scaled, x is
		// then centered on half the screen using the scaled width, and finally y is scaled.
		inset = MenuSinglePlayImage.pixelInset; inset.height = MenuSinglePlayImage.pixelInset.height * TScreenY; MenuSinglePlayImage.pixelInset = inset;
		inset = MenuSinglePlayImage.pixelInset; inset.width = MenuSinglePlayImage.pixelInset.width * TScreenX; MenuSinglePlayImage.pixelInset = inset;
		
		inset = MenuMultiplayerImage.pixelInset; inset.height = MenuMultiplayerImage.pixelInset.height * TScreenY; MenuMultiplayerImage.pixelInset = inset;
		inset = MenuMultiplayerImage.pixelInset; inset.width = MenuMultiplayerImage.pixelInset.width * TScreenX; MenuMultiplayerImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = MenuSinglePlayImage.pixelInset; inset.x = halfScreenWidth - (MenuSinglePlayImage.pixelInset.width / 2); MenuSinglePlayImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		inset = MenuMultiplayerImage.pixelInset; inset.x = halfScreenWidth - (MenuMultiplayerImage.pixelInset.width / 2); MenuMultiplayerImage.pixelInset = inset;
		
		inset = MenuSinglePlayImage.pixelInset; inset.y = MenuSinglePlayImage.pixelInset.y * TScreenY; MenuSinglePlayImage.pixelInset = inset;
		
		inset = MenuMultiplayerImage.pixelInset; inset.y = MenuMultiplayerImage.pixelInset.y * TScreenY; MenuMultiplayerImage.pixelInset = inset;
		
		
		// The two menu headers, the pause box and the dark overlay use the plain pattern: x and
		// width times TScreenX, y and height times TScreenY. Every edge keeps its proportional
		// place whatever the screen size.
		inset = MenuSingleHeaderImage.pixelInset; inset.x = MenuSingleHeaderImage.pixelInset.x * TScreenX; MenuSingleHeaderImage.pixelInset = inset;
		
		inset = MenuSingleHeaderImage.pixelInset; inset.y = MenuSingleHeaderImage.pixelInset.y * TScreenY; MenuSingleHeaderImage.pixelInset = inset;
		
		inset = MenuSingleHeaderImage.pixelInset; inset.width = MenuSingleHeaderImage.pixelInset.width * TScreenX; MenuSingleHeaderImage.pixelInset = inset;
		
		inset = MenuSingleHeaderImage.pixelInset; inset.height = MenuSingleHeaderImage.pixelInset.height * TScreenY; MenuSingleHeaderImage.pixelInset = inset;
		
		
		inset = MenuMultiplayerHdImage.pixelInset; inset.x = MenuMultiplayerHdImage.pixelInset.x * TScreenX; MenuMultiplayerHdImage.pixelInset = inset;
		
		inset = MenuMultiplayerHdImage.pixelInset; inset.y = MenuMultiplayerHdImage.pixelInset.y * TScreenY; MenuMultiplayerHdImage.pixelInset = inset;
		
		inset = MenuMultiplayerHdImage.pixelInset; inset.width = MenuMultiplayerHdImage.pixelInset.width * TScreenX; MenuMultiplayerHdImage.pixelInset = inset;
		
		inset = MenuMultiplayerHdImage.pixelInset; inset.height = MenuMultiplayerHdImage.pixelInset.height * TScreenY; MenuMultiplayerHdImage.pixelInset = inset;
		
		inset = PauseBoxImage.pixelInset; inset.x = PauseBoxImage.pixelInset.x * TScreenX; PauseBoxImage.pixelInset = inset;
		
		inset = PauseBoxImage.pixelInset; inset.y = PauseBoxImage.pixelInset.y * TScreenY; PauseBoxImage.pixelInset = inset;
		
		inset = PauseBoxImage.pixelInset; inset.width = PauseBoxImage.pixelInset.width * TScreenX; PauseBoxImage.pixelInset = inset;
		
		inset = PauseBoxImage.pixelInset; inset.height = PauseBoxImage.pixelInset.height * TScreenY; PauseBoxImage.pixelInset = inset;
		
		inset = DarkOverlayImage.pixelInset; inset.x = DarkOverlayImage.pixelInset.x * TScreenX; DarkOverlayImage.pixelInset = inset;
		
		inset = DarkOverlayImage.pixelInset; inset.y = DarkOverlayImage.pixelInset.y * TScreenY; DarkOverlayImage.pixelInset = inset;
		
		inset = DarkOverlayImage.pixelInset; inset.width = DarkOverlayImage.pixelInset.width * TScreenX; DarkOverlayImage.pixelInset = inset;
		
		inset = DarkOverlayImage.pixelInset; inset.height = DarkOverlayImage.pixelInset.height * TScreenY; DarkOverlayImage.pixelInset = inset;
		
		// The three lower menu buttons have y, height and width scaled together, but each gets its
		// x by a different rule. Trophies is measured from the right edge, Trails is centered, and
		// Controls has its authored x scaled.
		inset = MenuTrophiesImage.pixelInset; inset.y = MenuTrophiesImage.pixelInset.y * TScreenY; MenuTrophiesImage.pixelInset = inset;
		
		inset = MenuTrailsImage.pixelInset; inset.y = MenuTrailsImage.pixelInset.y * TScreenY; MenuTrailsImage.pixelInset = inset;
		
		inset = MenuControlsImage.pixelInset; inset.y = MenuControlsImage.pixelInset.y * TScreenY; MenuControlsImage.pixelInset = inset;
		
		inset = MenuTrophiesImage.pixelInset; inset.height = MenuTrophiesImage.pixelInset.height * TScreenY; MenuTrophiesImage.pixelInset = inset;
		
		inset = MenuTrailsImage.pixelInset; inset.height = MenuTrailsImage.pixelInset.height * TScreenY; MenuTrailsImage.pixelInset = inset;
		
		inset = MenuControlsImage.pixelInset; inset.height = MenuControlsImage.pixelInset.height * TScreenY; MenuControlsImage.pixelInset = inset;
		
		inset = MenuTrophiesImage.pixelInset; inset.width = MenuTrophiesImage.pixelInset.width * TScreenX; MenuTrophiesImage.pixelInset = inset;
		
		inset = MenuTrailsImage.pixelInset; inset.width = MenuTrailsImage.pixelInset.width * TScreenX; MenuTrailsImage.pixelInset = inset;
		
		inset = MenuControlsImage.pixelInset; inset.width = MenuControlsImage.pixelInset.width * TScreenX; MenuControlsImage.pixelInset = inset;
		
		// Trophies keeps a fixed scaled distance from the right edge. On 480 wide its x is 480 −
		// 206 = 274; on 960 wide it is 960 − 412 = 548. This runs after the width has been scaled,
		// but it does not depend on the width.
		inset = MenuTrophiesImage.pixelInset; inset.x = OurScreenWidth - (206 * TScreenX); MenuTrophiesImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		// Centering uses the width already scaled just above. An authored width of 120 on 960 wide
		// becomes 240, giving x = 480 − 120 = 360.
		inset = MenuTrailsImage.pixelInset; inset.x = halfScreenWidth - (MenuTrailsImage.pixelInset.width / 2); MenuTrailsImage.pixelInset = inset;
		
		inset = MenuControlsImage.pixelInset; inset.x = MenuControlsImage.pixelInset.x * TScreenX; MenuControlsImage.pixelInset = inset;
		
		// Only the size of ReturnCurveImage is scaled. Its authored x and y stay in raw pixels.
		inset = ReturnCurveImage.pixelInset; inset.width = ReturnCurveImage.pixelInset.width * TScreenX; ReturnCurveImage.pixelInset = inset;
		
		inset = ReturnCurveImage.pixelInset; inset.height = ReturnCurveImage.pixelInset.height * TScreenY; ReturnCurveImage.pixelInset = inset;
		
		// Each trophy count text has its offset scaled on both axes, using the same 1-to-7 index
		// range as the font loop.
		for(iLoop = 1; iLoop < 8; iLoop++)
		{
			offset = TrophyEmblemCountText[iLoop].pixelOffset; offset.x = TrophyEmblemCountText[iLoop].pixelOffset.x * TScreenX; TrophyEmblemCountText[iLoop].pixelOffset = offset;
			
			offset = TrophyEmblemCountText[iLoop].pixelOffset; offset.y = TrophyEmblemCountText[iLoop].pixelOffset.y * TScreenY; TrophyEmblemCountText[iLoop].pixelOffset = offset;
			
			// The colour is set on the font's material, which belongs to the font rather than to
			// this one text. Every text drawing with that font is therefore tinted by FontColour.
			// The loop assigns the same value seven times.
			TrophyEmblemCountText[iLoop].font.material.color = FontColour;
		}
		
		// Each of the six trail rows scales its gun icon inset on all four fields and its three
		// texts on both offset axes. The rows therefore keep their authored spacing in proportion
		// to the screen.
		for(iLoop = 1; iLoop < 7; iLoop++)
		{
			inset = TrailsGunGUI[iLoop].pixelInset; inset.x = TrailsGunGUI[iLoop].pixelInset.x * TScreenX; TrailsGunGUI[iLoop].pixelInset = inset;
			
			inset = TrailsGunGUI[iLoop].pixelInset; inset.y = TrailsGunGUI[iLoop].pixelInset.y * TScreenY; TrailsGunGUI[iLoop].pixelInset = inset;
			
			inset = TrailsGunGUI[iLoop].pixelInset; inset.width = TrailsGunGUI[iLoop].pixelInset.width * TScreenX; TrailsGunGUI[iLoop].pixelInset = inset;
			
			inset = TrailsGunGUI[iLoop].pixelInset; inset.height = TrailsGunGUI[iLoop].pixelInset.height * TScreenY; TrailsGunGUI[iLoop].pixelInset = inset;
			
			offset = TrailsNoText[iLoop].pixelOffset; offset.x = TrailsNoText[iLoop].pixelOffset.x * TScreenX; TrailsNoText[iLoop].pixelOffset = offset;
			
			offset = TrailsNameText[iLoop].pixelOffset; offset.x = TrailsNameText[iLoop].pixelOffset.x * TScreenX; TrailsNameText[iLoop].pixelOffset = offset;
			
			offset = TrailsScoreText[iLoop].pixelOffset; offset.x = TrailsScoreText[iLoop].pixelOffset.x * TScreenX; TrailsScoreText[iLoop].pixelOffset = offset;
			
			offset = TrailsNoText[iLoop].pixelOffset; offset.y = TrailsNoText[iLoop].pixelOffset.y * TScreenY; TrailsNoText[iLoop].pixelOffset = offset;
			
			offset = TrailsNameText[iLoop].pixelOffset; offset.y = TrailsNameText[iLoop].pixelOffset.y * TScreenY; TrailsNameText[iLoop].pixelOffset = offset;
			
			offset = TrailsScoreText[iLoop].pixelOffset; offset.y = TrailsScoreText[iLoop].pixelOffset.y * TScreenY; TrailsScoreText[iLoop].pixelOffset = offset;
		}
		
		// The refresh button, rank box, slider and slider ball, and both tab images and tab words
		// are scaled field by field with the plain pattern. A slider ball placed by other code
		// will start from these scaled values.
		inset = TrailsRefreshText.pixelInset; inset.x = TrailsRefreshText.pixelInset.x * TScreenX; TrailsRefreshText.pixelInset = inset;
		
		inset = TrailsRefreshText.pixelInset; inset.y = TrailsRefreshText.pixelInset.y * TScreenY; TrailsRefreshText.pixelInset = inset;
		
		inset = TrailsRefreshText.pixelInset; inset.width = TrailsRefreshText.pixelInset.width * TScreenX; TrailsRefreshText.pixelInset = inset;
		
		inset = TrailsRefreshText.pixelInset; inset.height = TrailsRefreshText.pixelInset.height * TScreenY; TrailsRefreshText.pixelInset = inset;
		
		inset = TrailsRankedGUI.pixelInset; inset.x = TrailsRankedGUI.pixelInset.x * TScreenX; TrailsRankedGUI.pixelInset = inset;
		
		inset = TrailsRankedGUI.pixelInset; inset.y = TrailsRankedGUI.pixelInset.y * TScreenY; TrailsRankedGUI.pixelInset = inset;
		
		inset = TrailsRankedGUI.pixelInset; inset.width = TrailsRankedGUI.pixelInset.width * TScreenX; TrailsRankedGUI.pixelInset = inset;
		
		inset = TrailsRankedGUI.pixelInset; inset.height = TrailsRankedGUI.pixelInset.height * TScreenY; TrailsRankedGUI.pixelInset = inset;
		
		inset = TrailSliderGUI.pixelInset; inset.x = TrailSliderGUI.pixelInset.x * TScreenX; TrailSliderGUI.pixelInset = inset;
		
		inset = TrailSliderGUI.pixelInset; inset.y = TrailSliderGUI.pixelInset.y * TScreenY; TrailSliderGUI.pixelInset = inset;
		
		inset = TrailSliderGUI.pixelInset; inset.width = TrailSliderGUI.pixelInset.width * TScreenX; TrailSliderGUI.pixelInset = inset;
		
		inset = TrailSliderGUI.pixelInset; inset.height = TrailSliderGUI.pixelInset.height * TScreenY; TrailSliderGUI.pixelInset = inset;
		
		inset = TrailSliderBallGUI.pixelInset; inset.x = TrailSliderBallGUI.pixelInset.x * TScreenX; TrailSliderBallGUI.pixelInset = inset;
		
		inset = TrailSliderBallGUI.pixelInset; inset.y = TrailSliderBallGUI.pixelInset.y * TScreenY; TrailSliderBallGUI.pixelInset = inset;
		
		inset = TrailSliderBallGUI.pixelInset; inset.width = TrailSliderBallGUI.pixelInset.width * TScreenX; TrailSliderBallGUI.pixelInset = inset;
		
		inset = TrailSliderBallGUI.pixelInset; inset.height = TrailSliderBallGUI.pixelInset.height * TScreenY; TrailSliderBallGUI.pixelInset = inset;
		
		offset = TrailTabScoreWord.pixelOffset; offset.x = TrailTabScoreWord.pixelOffset.x * TScreenX; TrailTabScoreWord.pixelOffset = offset;
		
		offset = TrailTabScoreWord.pixelOffset; offset.y = TrailTabScoreWord.pixelOffset.y * TScreenY; TrailTabScoreWord.pixelOffset = offset;
		
		offset = TrailTabTrailWord.pixelOffset; offset.x = TrailTabTrailWord.pixelOffset.x * TScreenX; TrailTabTrailWord.pixelOffset = offset;
		
		offset = TrailTabTrailWord.pixelOffset; offset.y = TrailTabTrailWord.pixelOffset.y * TScreenY; TrailTabTrailWord.pixelOffset = offset;
		
		inset = TrailTabScoreObj.pixelInset; inset.x = TrailTabScoreObj.pixelInset.x * TScreenX; TrailTabScoreObj.pixelInset = inset;
		
		inset = TrailTabScoreObj.pixelInset; inset.y = TrailTabScoreObj.pixelInset.y * TScreenY; TrailTabScoreObj.pixelInset = inset;
		
		inset = TrailTabScoreObj.pixelInset; inset.width = TrailTabScoreObj.pixelInset.width * TScreenX; TrailTabScoreObj.pixelInset = inset;
		
		inset = TrailTabScoreObj.pixelInset; inset.height = TrailTabScoreObj.pixelInset.height * TScreenY; TrailTabScoreObj.pixelInset = inset;
		
		inset = TrailTabTrailObj.pixelInset; inset.x = TrailTabTrailObj.pixelInset.x * TScreenX; TrailTabTrailObj.pixelInset = inset;
		
		inset = TrailTabTrailObj.pixelInset; inset.y = TrailTabTrailObj.pixelInset.y * TScreenY; TrailTabTrailObj.pixelInset = inset;
		
		inset = TrailTabTrailObj.pixelInset; inset.width = TrailTabTrailObj.pixelInset.width * TScreenX; TrailTabTrailObj.pixelInset = inset;
		
		inset = TrailTabTrailObj.pixelInset; inset.height = TrailTabTrailObj.pixelInset.height * TScreenY; TrailTabTrailObj.pixelInset = inset;
		
		// The rank number text is scaled like the other trail texts on both axes.
		offset = TrailsRankedNo.pixelOffset; offset.x = TrailsRankedNo.pixelOffset.x * TScreenX; TrailsRankedNo.pixelOffset = offset;
		
		offset = TrailsRankedNo.pixelOffset; offset.y = TrailsRankedNo.pixelOffset.y * TScreenY; TrailsRankedNo.pixelOffset = offset;
		
		
		// The four trail status messages are placed at half the screen width on x, with their
		// authored y scaled. They line up horizontally on every screen size, while keeping their
		// own vertical positions.
		halfScreenWidth = OurScreenWidth / 2;
		offset = TrailUnableSubmit.pixelOffset; offset.x = halfScreenWidth; TrailUnableSubmit.pixelOffset = offset;
		
		offset = TrailUnableSubmit.pixelOffset; offset.y = TrailUnableSubmit.pixelOffset.y * TScreenY; TrailUnableSubmit.pixelOffset = offset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		offset = TrailUnableRetrieve.pixelOffset; offset.x = halfScreenWidth; TrailUnableRetrieve.pixelOffset = offset;
		
		offset = TrailUnableRetrieve.pixelOffset; offset.y = TrailUnableRetrieve.pixelOffset.y * TScreenY; TrailUnableRetrieve.pixelOffset = offset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		offset = TrailNoInternetConnection.pixelOffset; offset.x = halfScreenWidth; TrailNoInternetConnection.pixelOffset = offset;
		
		offset = TrailNoInternetConnection.pixelOffset; offset.y = TrailNoInternetConnection.pixelOffset.y * TScreenY; TrailNoInternetConnection.pixelOffset = offset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		offset = TrailsRefreshingScores.pixelOffset; offset.x = halfScreenWidth; TrailsRefreshingScores.pixelOffset = offset;
		
		offset = TrailsRefreshingScores.pixelOffset; offset.y = TrailsRefreshingScores.pixelOffset.y * TScreenY; TrailsRefreshingScores.pixelOffset = offset;
		
		
		// The animal stats texts and the coin counter keep authored offsets scaled on both axes,
		// so their layout relative to each other holds on any screen.
		offset = StatsAnimalNameText.pixelOffset; offset.x = StatsAnimalNameText.pixelOffset.x * TScreenX; StatsAnimalNameText.pixelOffset = offset;
		
		offset = StatsAnimalNameText.pixelOffset; offset.y = StatsAnimalNameText.pixelOffset.y * TScreenY; StatsAnimalNameText.pixelOffset = offset;
		
		offset = StatsDistanceText.pixelOffset; offset.x = StatsDistanceText.pixelOffset.x * TScreenX; StatsDistanceText.pixelOffset = offset;
		
		offset = StatsDistanceText.pixelOffset; offset.y = StatsDistanceText.pixelOffset.y * TScreenY; StatsDistanceText.pixelOffset = offset;
		
		offset = StatsMetresText.pixelOffset; offset.x = StatsMetresText.pixelOffset.x * TScreenX; StatsMetresText.pixelOffset = offset;
		
		offset = StatsMetresText.pixelOffset; offset.y = StatsMetresText.pixelOffset.y * TScreenY; StatsMetresText.pixelOffset = offset;
		
		offset = StatsWeightText.pixelOffset; offset.x = StatsWeightText.pixelOffset.x * TScreenX; StatsWeightText.pixelOffset = offset;
		
		offset = StatsWeightText.pixelOffset; offset.y = StatsWeightText.pixelOffset.y * TScreenY; StatsWeightText.pixelOffset = offset;
		
		offset = StatsRewardText.pixelOffset; offset.x = StatsRewardText.pixelOffset.x * TScreenX; StatsRewardText.pixelOffset = offset;
		
		offset = StatsRewardText.pixelOffset; offset.y = StatsRewardText.pixelOffset.y * TScreenY; StatsRewardText.pixelOffset = offset;
		
		offset = CoinText.pixelOffset; offset.x = CoinText.pixelOffset.x * TScreenX; CoinText.pixelOffset = offset;
		
		offset = CoinText.pixelOffset; offset.y = CoinText.pixelOffset.y * TScreenY; CoinText.pixelOffset = offset;
		
		// The coin image is scaled on all four fields, matching the coin text above it.
		inset = CoinImage.pixelInset; inset.x = CoinImage.pixelInset.x * TScreenX; CoinImage.pixelInset = inset;
		
		inset = CoinImage.pixelInset; inset.y = CoinImage.pixelInset.y * TScreenY; CoinImage.pixelInset = inset;
		
		inset = CoinImage.pixelInset; inset.width = CoinImage.pixelInset.width * TScreenX; CoinImage.pixelInset = inset;
		
		inset = CoinImage.pixelInset; inset.height = CoinImage.pixelInset.height * TScreenY; CoinImage.pixelInset = inset;
		
		
		// The scope HUD follows the plain pattern throughout: bullet icon and count, both gun
		// images and the gun touch area. Because the text offset and the image inset are scaled by
		// the same factors, the count stays placed over its icon.
		inset = ScopeBulletsImage.pixelInset; inset.x = ScopeBulletsImage.pixelInset.x * TScreenX; ScopeBulletsImage.pixelInset = inset;
		
		inset = ScopeBulletsImage.pixelInset; inset.y = ScopeBulletsImage.pixelInset.y * TScreenY; ScopeBulletsImage.pixelInset = inset;
		
		inset = ScopeBulletsImage.pixelInset; inset.width = ScopeBulletsImage.pixelInset.width * TScreenX; ScopeBulletsImage.pixelInset = inset;
		
		inset = ScopeBulletsImage.pixelInset; inset.height = ScopeBulletsImage.pixelInset.height * TScreenY; ScopeBulletsImage.pixelInset = inset;
		
		offset = ScopeBulletsNo.pixelOffset; offset.x = ScopeBulletsNo.pixelOffset.x * TScreenX; ScopeBulletsNo.pixelOffset = offset;
		
		offset = ScopeBulletsNo.pixelOffset; offset.y = ScopeBulletsNo.pixelOffset.y * TScreenY; ScopeBulletsNo.pixelOffset = offset;
		
		
		inset = ScopeGunImage.pixelInset; inset.x = ScopeGunImage.pixelInset.x * TScreenX; ScopeGunImage.pixelInset = inset;
		
		inset = ScopeGunImage.pixelInset; inset.y = ScopeGunImage.pixelInset.y * TScreenY; ScopeGunImage.pixelInset = inset;
		
		inset = ScopeGunImage.pixelInset; inset.width = ScopeGunImage.pixelInset.width * TScreenX; ScopeGunImage.pixelInset = inset;
		
		inset = ScopeGunImage.pixelInset; inset.height = ScopeGunImage.pixelInset.height * TScreenY; ScopeGunImage.pixelInset = inset;
		
		
		inset = ScopeElephantGunImage.pixelInset; inset.x = ScopeElephantGunImage.pixelInset.x * TScreenX; ScopeElephantGunImage.pixelInset = inset;
		
		inset = ScopeElephantGunImage.pixelInset; inset.y = ScopeElephantGunImage.pixelInset.y * TScreenY; ScopeElephantGunImage.pixelInset = inset;
		
		inset = ScopeElephantGunImage.pixelInset; inset.width = ScopeElephantGunImage.pixelInset.width * TScreenX; ScopeElephantGunImage.pixelInset = inset;
		
		inset = ScopeElephantGunImage.pixelInset; inset.height = ScopeElephantGunImage.pixelInset.height * TScreenY; ScopeElephantGunImage.pixelInset = inset;
		
		
		inset = ScopeGunAreaImage.pixelInset; inset.x = ScopeGunAreaImage.pixelInset.x * TScreenX; ScopeGunAreaImage.pixelInset = inset;
		
		inset = ScopeGunAreaImage.pixelInset; inset.y = ScopeGunAreaImage.pixelInset.y * TScreenY; ScopeGunAreaImage.pixelInset = inset;
		
		inset = ScopeGunAreaImage.pixelInset; inset.width = ScopeGunAreaImage.pixelInset.width * TScreenX; ScopeGunAreaImage.pixelInset = inset;
		
		inset = ScopeGunAreaImage.pixelInset; inset.height = ScopeGunAreaImage.pixelInset.height * TScreenY; ScopeGunAreaImage.pixelInset = inset;
		
		
		// The two gun selection areas and their name and bullet texts are scaled the same way. A
		// touch test against these insets will line up with the drawn labels.
		inset = GunRiffleAreaImage.pixelInset; inset.x = GunRiffleAreaImage.pixelInset.x * TScreenX; GunRiffleAreaImage.pixelInset = inset;
		
		inset = GunRiffleAreaImage.pixelInset; inset.y = GunRiffleAreaImage.pixelInset.y * TScreenY; GunRiffleAreaImage.pixelInset = inset;
		
		inset = GunRiffleAreaImage.pixelInset; inset.width = GunRiffleAreaImage.pixelInset.width * TScreenX; GunRiffleAreaImage.pixelInset = inset;
		
		inset = GunRiffleAreaImage.pixelInset; inset.height = GunRiffleAreaImage.pixelInset.height * TScreenY; GunRiffleAreaImage.pixelInset = inset;
		
		
		inset = GunElephantAreaImage.pixelInset; inset.x = GunElephantAreaImage.pixelInset.x * TScreenX; GunElephantAreaImage.pixelInset = inset;
		
		inset = GunElephantAreaImage.pixelInset; inset.y = GunElephantAreaImage.pixelInset.y * TScreenY; GunElephantAreaImage.pixelInset = inset;
		
		inset = GunElephantAreaImage.pixelInset; inset.width = GunElephantAreaImage.pixelInset.width * TScreenX; GunElephantAreaImage.pixelInset = inset;
		
		inset = GunElephantAreaImage.pixelInset; inset.height = GunElephantAreaImage.pixelInset.height * TScreenY; GunElephantAreaImage.pixelInset = inset;
		
		
		offset = GunRiffleName.pixelOffset; offset.x = GunRiffleName.pixelOffset.x * TScreenX; GunRiffleName.pixelOffset = offset;
		
		offset = GunRiffleName.pixelOffset; offset.y = GunRiffleName.pixelOffset.y * TScreenY; GunRiffleName.pixelOffset = offset;
		
		offset = GunElephantName.pixelOffset; offset.x = GunElephantName.pixelOffset.x * TScreenX; GunElephantName.pixelOffset = offset;
		
		offset = GunElephantName.pixelOffset; offset.y = GunElephantName.pixelOffset.y * TScreenY; GunElephantName.pixelOffset = offset;
		
		offset = GunElephantBulletsAm.pixelOffset; offset.x = GunElephantBulletsAm.pixelOffset.x * TScreenX; GunElephantBulletsAm.pixelOffset = offset;
		
		offset = GunElephantBulletsAm.pixelOffset; offset.y = GunElephantBulletsAm.pixelOffset.y * TScreenY; GunElephantBulletsAm.pixelOffset = offset;
		
		
		// The steering arrows, joystick ring and joystick knob are scaled on all four fields. The
		// knob's resting inset is therefore already in screen pixels when other code moves it.
		inset = ArrowLeftImage.pixelInset; inset.x = ArrowLeftImage.pixelInset.x * TScreenX; ArrowLeftImage.pixelInset = inset;
		
		inset = ArrowLeftImage.pixelInset; inset.y = ArrowLeftImage.pixelInset.y * TScreenY; ArrowLeftImage.pixelInset = inset;
		
		inset = ArrowLeftImage.pixelInset; inset.width = ArrowLeftImage.pixelInset.width * TScreenX; ArrowLeftImage.pixelInset = inset;
		
		inset = ArrowLeftImage.pixelInset; inset.height = ArrowLeftImage.pixelInset.height * TScreenY; ArrowLeftImage.pixelInset = inset;
		
		inset = ArrowRightImage.pixelInset; inset.x = ArrowRightImage.pixelInset.x * TScreenX; ArrowRightImage.pixelInset = inset;
		
		inset = ArrowRightImage.pixelInset; inset.y = ArrowRightImage.pixelInset.y * TScreenY; ArrowRightImage.pixelInset = inset;
		
		inset = ArrowRightImage.pixelInset; inset.width = ArrowRightImage.pixelInset.width * TScreenX; ArrowRightImage.pixelInset = inset;
		
		inset = ArrowRightImage.pixelInset; inset.height = ArrowRightImage.pixelInset.height * TScreenY; ArrowRightImage.pixelInset = inset;
		
		
		inset = JoystickOuterImage.pixelInset; inset.x = JoystickOuterImage.pixelInset.x * TScreenX; JoystickOuterImage.pixelInset = inset;
		
		inset = JoystickOuterImage.pixelInset; inset.y = JoystickOuterImage.pixelInset.y * TScreenY; JoystickOuterImage.pixelInset = inset;
		
		inset = JoystickOuterImage.pixelInset; inset.width = JoystickOuterImage.pixelInset.width * TScreenX; JoystickOuterImage.pixelInset = inset;
		
		inset = JoystickOuterImage.pixelInset; inset.height = JoystickOuterImage.pixelInset.height * TScreenY; JoystickOuterImage.pixelInset = inset;
		
		
		inset = JoystickImage.pixelInset; inset.x = JoystickImage.pixelInset.x * TScreenX; JoystickImage.pixelInset = inset;
		
		inset = JoystickImage.pixelInset; inset.y = JoystickImage.pixelInset.y * TScreenY; JoystickImage.pixelInset = inset;
		
		inset = JoystickImage.pixelInset; inset.width = JoystickImage.pixelInset.width * TScreenX; JoystickImage.pixelInset = inset;
		
		inset = JoystickImage.pixelInset; inset.height = JoystickImage.pixelInset.height * TScreenY; JoystickImage.pixelInset = inset;
		
		
		// The small and big fire buttons, the brake, the scope button and the zoom area are scaled
		// on all four fields. Their authored layout describes a 480x320 screen.
		inset = FireButtonImage.pixelInset; inset.x = FireButtonImage.pixelInset.x * TScreenX; FireButtonImage.pixelInset = inset;
		
		inset = FireButtonImage.pixelInset; inset.y = FireButtonImage.pixelInset.y * TScreenY; FireButtonImage.pixelInset = inset;
		
		inset = FireButtonImage.pixelInset; inset.width = FireButtonImage.pixelInset.width * TScreenX; FireButtonImage.pixelInset = inset;
		
		inset = FireButtonImage.pixelInset; inset.height = FireButtonImage.pixelInset.height * TScreenY; FireButtonImage.pixelInset = inset;
		
		
		inset = FireButtonBigImage.pixelInset; inset.x = FireButtonBigImage.pixelInset.x * TScreenX; FireButtonBigImage.pixelInset = inset;
		
		inset = FireButtonBigImage.pixelInset; inset.y = FireButtonBigImage.pixelInset.y * TScreenY; FireButtonBigImage.pixelInset = inset;
		
		inset = FireButtonBigImage.pixelInset; inset.width = FireButtonBigImage.pixelInset.width * TScreenX; FireButtonBigImage.pixelInset = inset;
		
		inset = FireButtonBigImage.pixelInset; inset.height = FireButtonBigImage.pixelInset.height * TScreenY; FireButtonBigImage.pixelInset = inset;
		
		
		inset = BrakeButtonImage.pixelInset; inset.x = BrakeButtonImage.pixelInset.x * TScreenX; BrakeButtonImage.pixelInset = inset;
		
		inset = BrakeButtonImage.pixelInset; inset.y = BrakeButtonImage.pixelInset.y * TScreenY; BrakeButtonImage.pixelInset = inset;
		
		inset = BrakeButtonImage.pixelInset; inset.width = BrakeButtonImage.pixelInset.width * TScreenX; BrakeButtonImage.pixelInset = inset;
		
		inset = BrakeButtonImage.pixelInset; inset.height = BrakeButtonImage.pixelInset.height * TScreenY; BrakeButtonImage.pixelInset = inset;
		
		
		inset = ScopeButtonImage.pixelInset; inset.x = ScopeButtonImage.pixelInset.x * TScreenX; ScopeButtonImage.pixelInset = inset;
		
		inset = ScopeButtonImage.pixelInset; inset.y = ScopeButtonImage.pixelInset.y * TScreenY; ScopeButtonImage.pixelInset = inset;
		
		inset = ScopeButtonImage.pixelInset; inset.width = ScopeButtonImage.pixelInset.width * TScreenX; ScopeButtonImage.pixelInset = inset;
		
		inset = ScopeButtonImage.pixelInset; inset.height = ScopeButtonImage.pixelInset.height * TScreenY; ScopeButtonImage.pixelInset = inset;
		
		inset = TouchZoomImage.pixelInset; inset.x = TouchZoomImage.pixelInset.x * TScreenX; TouchZoomImage.pixelInset = inset;
		
		inset = TouchZoomImage.pixelInset; inset.y = TouchZoomImage.pixelInset.y * TScreenY; TouchZoomImage.pixelInset = inset;
		
		inset = TouchZoomImage.pixelInset; inset.width = TouchZoomImage.pixelInset.width * TScreenX; TouchZoomImage.pixelInset = inset;
		
		inset = TouchZoomImage.pixelInset; inset.height = TouchZoomImage.pixelInset.height * TScreenY; TouchZoomImage.pixelInset = inset;
		
		
		// The trail title image and the three shot feedback images are scaled on all four fields
		// with the plain pattern.
		inset = TrailSafariWordImage.pixelInset; inset.x = TrailSafariWordImage.pixelInset.x * TScreenX; TrailSafariWordImage.pixelInset = inset;
		
		inset = TrailSafariWordImage.pixelInset; inset.y = TrailSafariWordImage.pixelInset.y * TScreenY; TrailSafariWordImage.pixelInset = inset;
		
		inset = TrailSafariWordImage.pixelInset; inset.width = TrailSafariWordImage.pixelInset.width * TScreenX; TrailSafariWordImage.pixelInset = inset;
		
		inset = TrailSafariWordImage.pixelInset; inset.height = TrailSafariWordImage.pixelInset.height * TScreenY; TrailSafariWordImage.pixelInset = inset;
		
		inset = GreatShotImage.pixelInset; inset.x = GreatShotImage.pixelInset.x * TScreenX; GreatShotImage.pixelInset = inset;
		
		inset = GreatShotImage.pixelInset; inset.y = GreatShotImage.pixelInset.y * TScreenY; GreatShotImage.pixelInset = inset;
		
		inset = GreatShotImage.pixelInset; inset.width = GreatShotImage.pixelInset.width * TScreenX; GreatShotImage.pixelInset = inset;
		
		inset = GreatShotImage.pixelInset; inset.height = GreatShotImage.pixelInset.height * TScreenY; GreatShotImage.pixelInset = inset;
		
		inset = GreatOneMoreImage.pixelInset; inset.x = GreatOneMoreImage.pixelInset.x * TScreenX; GreatOneMoreImage.pixelInset = inset;
		
		inset = GreatOneMoreImage.pixelInset; inset.y = GreatOneMoreImage.pixelInset.y * TScreenY; GreatOneMoreImage.pixelInset = inset;
		
		inset = GreatOneMoreImage.pixelInset; inset.width = GreatOneMoreImage.pixelInset.width * TScreenX; GreatOneMoreImage.pixelInset = inset;
		
		inset = GreatOneMoreImage.pixelInset; inset.height = GreatOneMoreImage.pixelInset.height * TScreenY; GreatOneMoreImage.pixelInset = inset;
		
		inset = GreatTwoMoreImage.pixelInset; inset.x = GreatTwoMoreImage.pixelInset.x * TScreenX; GreatTwoMoreImage.pixelInset = inset;
		
		inset = GreatTwoMoreImage.pixelInset; inset.y = GreatTwoMoreImage.pixelInset.y * TScreenY; GreatTwoMoreImage.pixelInset = inset;
		
		inset = GreatTwoMoreImage.pixelInset; inset.width = GreatTwoMoreImage.pixelInset.width * TScreenX; GreatTwoMoreImage.pixelInset = inset;
		
		inset = GreatTwoMoreImage.pixelInset; inset.height = GreatTwoMoreImage.pixelInset.height * TScreenY; GreatTwoMoreImage.pixelInset = inset;
		
		// The blood splash, poison and slash overlays are scaled in size, then centered on the
		// scaled width, then have y scaled, in the same order as the logo. Example: width 300 on
		// 800 wide becomes 500, and x = 400 − 250 = 150.
		inset = BloodSplashImage.pixelInset; inset.width = BloodSplashImage.pixelInset.width * TScreenX; BloodSplashImage.pixelInset = inset;
		
		inset = BloodSplashImage.pixelInset; inset.height = BloodSplashImage.pixelInset.height * TScreenY; BloodSplashImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = BloodSplashImage.pixelInset; inset.x = halfScreenWidth - (BloodSplashImage.pixelInset.width / 2); BloodSplashImage.pixelInset = inset;
		
		inset = BloodSplashImage.pixelInset; inset.y = BloodSplashImage.pixelInset.y * TScreenY; BloodSplashImage.pixelInset = inset;
		
		inset = BloodPosionImage.pixelInset; inset.width = BloodPosionImage.pixelInset.width * TScreenX; BloodPosionImage.pixelInset = inset;
		
		inset = BloodPosionImage.pixelInset; inset.height = BloodPosionImage.pixelInset.height * TScreenY; BloodPosionImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = BloodPosionImage.pixelInset; inset.x = halfScreenWidth - (BloodPosionImage.pixelInset.width / 2); BloodPosionImage.pixelInset = inset;
		
		inset = BloodPosionImage.pixelInset; inset.y = BloodPosionImage.pixelInset.y * TScreenY; BloodPosionImage.pixelInset = inset;
		
		inset = BloodSlashImage.pixelInset; inset.width = BloodSlashImage.pixelInset.width * TScreenX; BloodSlashImage.pixelInset = inset;
		
		inset = BloodSlashImage.pixelInset; inset.height = BloodSlashImage.pixelInset.height * TScreenY; BloodSlashImage.pixelInset = inset;
		
		halfScreenWidth = OurScreenWidth / 2;
		
		inset = BloodSlashImage.pixelInset; inset.x = halfScreenWidth - (BloodSlashImage.pixelInset.width / 2); BloodSlashImage.pixelInset = inset;
		
		inset = BloodSlashImage.pixelInset; inset.y = BloodSlashImage.pixelInset.y * TScreenY; BloodSlashImage.pixelInset = inset;
		
		// The checkpoint image and the pause menu images (safari header, resume, controls and
		// quit) are scaled on all four fields.
		inset = CheckpointSaveImage.pixelInset; inset.x = CheckpointSaveImage.pixelInset.x * TScreenX; CheckpointSaveImage.pixelInset = inset;
		
		inset = CheckpointSaveImage.pixelInset; inset.y = CheckpointSaveImage.pixelInset.y * TScreenY; CheckpointSaveImage.pixelInset = inset;
		
		inset = CheckpointSaveImage.pixelInset; inset.width = CheckpointSaveImage.pixelInset.width * TScreenX; CheckpointSaveImage.pixelInset = inset;
		
		inset = CheckpointSaveImage.pixelInset; inset.height = CheckpointSaveImage.pixelInset.height * TScreenY; CheckpointSaveImage.pixelInset = inset;
		
		inset = PauseJeepSafariImage.pixelInset; inset.x = PauseJeepSafariImage.pixelInset.x * TScreenX; PauseJeepSafariImage.pixelInset = inset;
		
		inset = PauseJeepSafariImage.pixelInset; inset.y = PauseJeepSafariImage.pixelInset.y * TScreenY; PauseJeepSafariImage.pixelInset = inset;
		
		inset = PauseJeepSafariImage.pixelInset; inset.width = PauseJeepSafariImage.pixelInset.width * TScreenX; PauseJeepSafariImage.pixelInset = inset;
		
		inset = PauseJeepSafariImage.pixelInset; inset.height = PauseJeepSafariImage.pixelInset.height * TScreenY; PauseJeepSafariImage.pixelInset = inset;
		
		inset = ResumeImage.pixelInset; inset.x = ResumeImage.pixelInset.x * TScreenX; ResumeImage.pixelInset = inset;
		
		inset = ResumeImage.pixelInset; inset.y = ResumeImage.pixelInset.y * TScreenY; ResumeImage.pixelInset = inset;
		
		inset = ResumeImage.pixelInset; inset.width = ResumeImage.pixelInset.width * TScreenX; ResumeImage.pixelInset = inset;
		
		inset = ResumeImage.pixelInset; inset.height = ResumeImage.pixelInset.height * TScreenY; ResumeImage.pixelInset = inset;
		
		inset = ControlsImage.pixelInset; inset.x = ControlsImage.pixelInset.x * TScreenX; ControlsImage.pixelInset = inset;
		
		inset = ControlsImage.pixelInset; inset.y = ControlsImage.pixelInset.y * TScreenY; ControlsImage.pixelInset = inset;
		
		inset = ControlsImage.pixelInset; inset.width = ControlsImage.pixelInset.width * TScreenX; ControlsImage.pixelInset = inset;
		
		inset = ControlsImage.pixelInset; inset.height = ControlsImage.pixelInset.height * TScreenY; ControlsImage.pixelInset = inset;
		
		inset = QuitImage.pixelInset; inset.x = QuitImage.pixelInset.x * TScreenX; QuitImage.pixelInset = inset;
		
		inset = QuitImage.pixelInset; inset.y = QuitImage.pixelInset.y * TScreenY; QuitImage.pixelInset = inset;
		
		inset = QuitImage.pixelInset; inset.width = QuitImage.pixelInset.width * TScreenX; QuitImage.pixelInset = inset;
		
		inset = QuitImage.pixelInset; inset.height = QuitImage.pixelInset.height * TScreenY; QuitImage.pixelInset = inset;
		
		
		// The end-of-trail texts scale both offset axes.
		offset = TrailEndWordText.pixelOffset; offset.x = TrailEndWordText.pixelOffset.x * TScreenX; TrailEndWordText.pixelOffset = offset;
		
		offset = TrailEndWordText.pixelOffset; offset.y = TrailEndWordText.pixelOffset.y * TScreenY; TrailEndWordText.pixelOffset = offset;
		
		offset = TrailTimeWordText.pixelOffset; offset.x = TrailTimeWordText.pixelOffset.x * TScreenX; TrailTimeWordText.pixelOffset = offset;
		
		offset = TrailTimeWordText.pixelOffset; offset.y = TrailTimeWordText.pixelOffset.y * TScreenY; TrailTimeWordText.pixelOffset = offset;
		
		offset = TrailTimeText.pixelOffset; offset.x = TrailTimeText.pixelOffset.x * TScreenX; TrailTimeText.pixelOffset = offset;
		
		offset = TrailTimeText.pixelOffset; offset.y = TrailTimeText.pixelOffset.y * TScreenY; TrailTimeText.pixelOffset = offset;
		
		
		// The invert-Y and tap-to-move touch areas and the controls border are scaled on all four
		// fields. Any hit test against these insets is in real screen pixels after this point.
		inset = ControlsInvertYArea.pixelInset; inset.x = ControlsInvertYArea.pixelInset.x * TScreenX; ControlsInvertYArea.pixelInset = inset;
		
		inset = ControlsInvertYArea.pixelInset; inset.y = ControlsInvertYArea.pixelInset.y * TScreenY; ControlsInvertYArea.pixelInset = inset;
		
		inset = ControlsInvertYArea.pixelInset; inset.width = ControlsInvertYArea.pixelInset.width * TScreenX; ControlsInvertYArea.pixelInset = inset;
		
		inset = ControlsInvertYArea.pixelInset; inset.height = ControlsInvertYArea.pixelInset.height * TScreenY; ControlsInvertYArea.pixelInset = inset;
		
		inset = ControlsTaptoMoveArea.pixelInset; inset.x = ControlsTaptoMoveArea.pixelInset.x * TScreenX; ControlsTaptoMoveArea.pixelInset = inset;
		
		inset = ControlsTaptoMoveArea.pixelInset; inset.y = ControlsTaptoMoveArea.pixelInset.y * TScreenY; ControlsTaptoMoveArea.pixelInset = inset;
		
		inset = ControlsTaptoMoveArea.pixelInset; inset.width = ControlsTaptoMoveArea.pixelInset.width * TScreenX; ControlsTaptoMoveArea.pixelInset = inset;
		
		inset = ControlsTaptoMoveArea.pixelInset; inset.height = ControlsTaptoMoveArea.pixelInset.height * TScreenY; ControlsTaptoMoveArea.pixelInset = inset;
		
		
		inset = ControlsBorderImage.pixelInset; inset.x = ControlsBorderImage.pixelInset.x * TScreenX; ControlsBorderImage.pixelInset = inset;
		
		inset = ControlsBorderImage.pixelInset; inset.y = ControlsBorderImage.pixelInset.y * TScreenY; ControlsBorderImage.pixelInset = inset;
		
		inset = ControlsBorderImage.pixelInset; inset.width = ControlsBorderImage.pixelInset.width * TScreenX; ControlsBorderImage.pixelInset = inset;
		
		inset = ControlsBorderImage.pixelInset; inset.height = ControlsBorderImage.pixelInset.height * TScreenY; ControlsBorderImage.pixelInset = inset;
		
		
		// The controls background, the menu controls view and the refresh overlay take the full
		// screen size as their width and height, with x and y kept as authored.
		inset = ControlsViewImage.pixelInset; inset.height = OurScreenHeight; ControlsViewImage.pixelInset = inset;
		inset = ControlsViewImage.pixelInset; inset.width = OurScreenWidth; ControlsViewImage.pixelInset = inset;
		
		inset = MenuControlsViewImage.pixelInset; inset.height = OurScreenHeight; MenuControlsViewImage.pixelInset = inset;
		inset = MenuControlsViewImage.pixelInset; inset.width = OurScreenWidth; MenuControlsViewImage.pixelInset = inset;
		
		inset = TrailsRefreshOverlayGUI.pixelInset; inset.height = OurScreenHeight; TrailsRefreshOverlayGUI.pixelInset = inset;
		inset = TrailsRefreshOverlayGUI.pixelInset; inset.width = OurScreenWidth; TrailsRefreshOverlayGUI.pixelInset = inset;
		
		// All controls screen texts are scaled on both axes. The sensitivity marks and the two
		// book-end texts keep their proportional gaps this way.
		offset = ControlsSensitivity.pixelOffset; offset.x = ControlsSensitivity.pixelOffset.x * TScreenX; ControlsSensitivity.pixelOffset = offset;
		
		offset = ControlsSensitivity.pixelOffset; offset.y = ControlsSensitivity.pixelOffset.y * TScreenY; ControlsSensitivity.pixelOffset = offset;
		
		offset = ControlsSensMarks.pixelOffset; offset.x = ControlsSensMarks.pixelOffset.x * TScreenX; ControlsSensMarks.pixelOffset = offset;
		
		offset = ControlsSensMarks.pixelOffset; offset.y = ControlsSensMarks.pixelOffset.y * TScreenY; ControlsSensMarks.pixelOffset = offset;
		
		offset = ControlsBookEndSt.pixelOffset; offset.x = ControlsBookEndSt.pixelOffset.x * TScreenX; ControlsBookEndSt.pixelOffset = offset;
		
		offset = ControlsBookEndSt.pixelOffset; offset.y = ControlsBookEndSt.pixelOffset.y * TScreenY; ControlsBookEndSt.pixelOffset = offset;
		
		offset = ControlsBookEndFn.pixelOffset; offset.x = ControlsBookEndFn.pixelOffset.x * TScreenX; ControlsBookEndFn.pixelOffset = offset;
		
		offset = ControlsBookEndFn.pixelOffset; offset.y = ControlsBookEndFn.pixelOffset.y * TScreenY; ControlsBookEndFn.pixelOffset = offset;
		
		offset = ControlsHoldDown.pixelOffset; offset.x = ControlsHoldDown.pixelOffset.x * TScreenX; ControlsHoldDown.pixelOffset = offset;
		
		offset = ControlsHoldDown.pixelOffset; offset.y = ControlsHoldDown.pixelOffset.y * TScreenY; ControlsHoldDown.pixelOffset = offset;
		
		offset = ControlsToMove.pixelOffset; offset.x = ControlsToMove.pixelOffset.x * TScreenX; ControlsToMove.pixelOffset = offset;
		
		offset = ControlsToMove.pixelOffset; offset.y = ControlsToMove.pixelOffset.y * TScreenY; ControlsToMove.pixelOffset = offset;
		
		offset = ControlsTaptoMove.pixelOffset; offset.x = ControlsTaptoMove.pixelOffset.x * TScreenX; ControlsTaptoMove.pixelOffset = offset;
		
		offset = ControlsTaptoMove.pixelOffset; offset.y = ControlsTaptoMove.pixelOffset.y * TScreenY; ControlsTaptoMove.pixelOffset = offset;
		
		offset = ControlsTaptoStop.pixelOffset; offset.x = ControlsTaptoStop.pixelOffset.x * TScreenX; ControlsTaptoStop.pixelOffset = offset;
		
		offset = ControlsTaptoStop.pixelOffset; offset.y = ControlsTaptoStop.pixelOffset.y * TScreenY; ControlsTaptoStop.pixelOffset = offset;
		
		
		// Both music buttons are scaled identically, so they occupy the same scaled rectangle if
		// they were authored to overlap.
		inset = MusicOnButtonImage.pixelInset; inset.x = MusicOnButtonImage.pixelInset.x * TScreenX; MusicOnButtonImage.pixelInset = inset;
		
		inset = MusicOnButtonImage.pixelInset; inset.y = MusicOnButtonImage.pixelInset.y * TScreenY; MusicOnButtonImage.pixelInset = inset;
		
		inset = MusicOnButtonImage.pixelInset; inset.width = MusicOnButtonImage.pixelInset.width * TScreenX; MusicOnButtonImage.pixelInset = inset;
		
		inset = MusicOnButtonImage.pixelInset; inset.height = MusicOnButtonImage.pixelInset.height * TScreenY; MusicOnButtonImage.pixelInset = inset;
		
		inset = MusicOffButtonImage.pixelInset; inset.x = MusicOffButtonImage.pixelInset.x * TScreenX; MusicOffButtonImage.pixelInset = inset;
		
		inset = MusicOffButtonImage.pixelInset; inset.y = MusicOffButtonImage.pixelInset.y * TScreenY; MusicOffButtonImage.pixelInset = inset;
		
		inset = MusicOffButtonImage.pixelInset; inset.width = MusicOffButtonImage.pixelInset.width * TScreenX; MusicOffButtonImage.pixelInset = inset;
		
		inset = MusicOffButtonImage.pixelInset; inset.height = MusicOffButtonImage.pixelInset.height * TScreenY; MusicOffButtonImage.pixelInset = inset;
		
		
		// The invert-Y label and its On and Off texts are scaled on both axes.
		offset = ControlsInvertYAxis.pixelOffset; offset.x = ControlsInvertYAxis.pixelOffset.x * TScreenX; ControlsInvertYAxis.pixelOffset = offset;
		
		offset = ControlsInvertYAxis.pixelOffset; offset.y = ControlsInvertYAxis.pixelOffset.y * TScreenY; ControlsInvertYAxis.pixelOffset = offset;
		
		offset = ControlsInvertYOff.pixelOffset; offset.x = ControlsInvertYOff.pixelOffset.x * TScreenX; ControlsInvertYOff.pixelOffset = offset;
		
		offset = ControlsInvertYOff.pixelOffset; offset.y = ControlsInvertYOff.pixelOffset.y * TScreenY; ControlsInvertYOff.pixelOffset = offset;
		
		offset = ControlsInvertYOn.pixelOffset; offset.x = ControlsInvertYOn.pixelOffset.x * TScreenX; ControlsInvertYOn.pixelOffset = offset;
		
		offset = ControlsInvertYOn.pixelOffset; offset.y = ControlsInvertYOn.pixelOffset.y * TScreenY; ControlsInvertYOn.pixelOffset = offset;
		
		
		// The controls preview images (layout picture, sensitivity mark, arrows, gyro, joystick,
		// knob and brake) use the plain pattern. ControlsMark is the element whose scaled x range
		// matches the clamp applied to ControlsMarkX further down.
		inset = ControlsControlsSee.pixelInset; inset.x = ControlsControlsSee.pixelInset.x * TScreenX; ControlsControlsSee.pixelInset = inset;
		
		inset = ControlsControlsSee.pixelInset; inset.y = ControlsControlsSee.pixelInset.y * TScreenY; ControlsControlsSee.pixelInset = inset;
		
		inset = ControlsControlsSee.pixelInset; inset.width = ControlsControlsSee.pixelInset.width * TScreenX; ControlsControlsSee.pixelInset = inset;
		
		inset = ControlsControlsSee.pixelInset; inset.height = ControlsControlsSee.pixelInset.height * TScreenY; ControlsControlsSee.pixelInset = inset;
		
		
		inset = ControlsMark.pixelInset; inset.x = ControlsMark.pixelInset.x * TScreenX; ControlsMark.pixelInset = inset;
		
		inset = ControlsMark.pixelInset; inset.y = ControlsMark.pixelInset.y * TScreenY; ControlsMark.pixelInset = inset;
		
		inset = ControlsMark.pixelInset; inset.width = ControlsMark.pixelInset.width * TScreenX; ControlsMark.pixelInset = inset;
		
		inset = ControlsMark.pixelInset; inset.height = ControlsMark.pixelInset.height * TScreenY; ControlsMark.pixelInset = inset;
		
		
		inset = ControlsArrowLeft.pixelInset; inset.x = ControlsArrowLeft.pixelInset.x * TScreenX; ControlsArrowLeft.pixelInset = inset;
		
		inset = ControlsArrowLeft.pixelInset; inset.y = ControlsArrowLeft.pixelInset.y * TScreenY; ControlsArrowLeft.pixelInset = inset;
		
		inset = ControlsArrowLeft.pixelInset; inset.width = ControlsArrowLeft.pixelInset.width * TScreenX; ControlsArrowLeft.pixelInset = inset;
		
		inset = ControlsArrowLeft.pixelInset; inset.height = ControlsArrowLeft.pixelInset.height * TScreenY; ControlsArrowLeft.pixelInset = inset;
		
		
		inset = ControlsArrowRight.pixelInset; inset.x = ControlsArrowRight.pixelInset.x * TScreenX; ControlsArrowRight.pixelInset = inset;
		
		inset = ControlsArrowRight.pixelInset; inset.y = ControlsArrowRight.pixelInset.y * TScreenY; ControlsArrowRight.pixelInset = inset;
		
		inset = ControlsArrowRight.pixelInset; inset.width = ControlsArrowRight.pixelInset.width * TScreenX; ControlsArrowRight.pixelInset = inset;
		
		inset = ControlsArrowRight.pixelInset; inset.height = ControlsArrowRight.pixelInset.height * TScreenY; ControlsArrowRight.pixelInset = inset;
		
		
		inset = ControlsGyro.pixelInset; inset.x = ControlsGyro.pixelInset.x * TScreenX; ControlsGyro.pixelInset = inset;
		
		inset = ControlsGyro.pixelInset; inset.y = ControlsGyro.pixelInset.y * TScreenY; ControlsGyro.pixelInset = inset;
		
		inset = ControlsGyro.pixelInset; inset.width = ControlsGyro.pixelInset.width * TScreenX; ControlsGyro.pixelInset = inset;
		
		inset = ControlsGyro.pixelInset; inset.height = ControlsGyro.pixelInset.height * TScreenY; ControlsGyro.pixelInset = inset;
		
		
		inset = ControlsJoy.pixelInset; inset.x = ControlsJoy.pixelInset.x * TScreenX; ControlsJoy.pixelInset = inset;
		
		inset = ControlsJoy.pixelInset; inset.y = ControlsJoy.pixelInset.y * TScreenY; ControlsJoy.pixelInset = inset;
		
		inset = ControlsJoy.pixelInset; inset.width = ControlsJoy.pixelInset.width * TScreenX; ControlsJoy.pixelInset = inset;
		
		inset = ControlsJoy.pixelInset; inset.height = ControlsJoy.pixelInset.height * TScreenY; ControlsJoy.pixelInset = inset;
		
		
		inset = ControlsJoyBall.pixelInset; inset.x = ControlsJoyBall.pixelInset.x * TScreenX; ControlsJoyBall.pixelInset = inset;
		
		inset = ControlsJoyBall.pixelInset; inset.y = ControlsJoyBall.pixelInset.y * TScreenY; ControlsJoyBall.pixelInset = inset;
		
		inset = ControlsJoyBall.pixelInset; inset.width = ControlsJoyBall.pixelInset.width * TScreenX; ControlsJoyBall.pixelInset = inset;
		
		inset = ControlsJoyBall.pixelInset; inset.height = ControlsJoyBall.pixelInset.height * TScreenY; ControlsJoyBall.pixelInset = inset;
		
		
		inset = ControlsBrake.pixelInset; inset.x = ControlsBrake.pixelInset.x * TScreenX; ControlsBrake.pixelInset = inset;
		
		inset = ControlsBrake.pixelInset; inset.y = ControlsBrake.pixelInset.y * TScreenY; ControlsBrake.pixelInset = inset;
		
		inset = ControlsBrake.pixelInset; inset.width = ControlsBrake.pixelInset.width * TScreenX; ControlsBrake.pixelInset = inset;
		
		inset = ControlsBrake.pixelInset; inset.height = ControlsBrake.pixelInset.height * TScreenY; ControlsBrake.pixelInset = inset;
		
		// The connection message is placed at half the screen width like the other status texts,
		// with its y scaled.
		offset = TrailsCheckingConnection.pixelOffset; offset.x = OurScreenWidth / 2; TrailsCheckingConnection.pixelOffset = offset;
		
		offset = TrailsCheckingConnection.pixelOffset; offset.y = TrailsCheckingConnection.pixelOffset.y * TScreenY; TrailsCheckingConnection.pixelOffset = offset;
		
		// The Yes and No touch areas are scaled from their authored insets. The Yes and No words
		// above are instead placed at fixed fractions of the width. The two follow different
		// rules, so moving one set does not move the other.
		inset = SubmitYesAreaGUI.pixelInset; inset.x = SubmitYesAreaGUI.pixelInset.x * TScreenX; SubmitYesAreaGUI.pixelInset = inset;
		
		inset = SubmitYesAreaGUI.pixelInset; inset.y = SubmitYesAreaGUI.pixelInset.y * TScreenY; SubmitYesAreaGUI.pixelInset = inset;
		
		inset = SubmitYesAreaGUI.pixelInset; inset.width = SubmitYesAreaGUI.pixelInset.width * TScreenX; SubmitYesAreaGUI.pixelInset = inset;
		
		inset = SubmitYesAreaGUI.pixelInset; inset.height = SubmitYesAreaGUI.pixelInset.height * TScreenY; SubmitYesAreaGUI.pixelInset = inset;
		
		inset = SubmitNoAreaGUI.pixelInset; inset.x = SubmitNoAreaGUI.pixelInset.x * TScreenX; SubmitNoAreaGUI.pixelInset = inset;
		
		inset = SubmitNoAreaGUI.pixelInset; inset.y = SubmitNoAreaGUI.pixelInset.y * TScreenY; SubmitNoAreaGUI.pixelInset = inset;
		
		inset = SubmitNoAreaGUI.pixelInset; inset.width = SubmitNoAreaGUI.pixelInset.width * TScreenX; SubmitNoAreaGUI.pixelInset = inset;
		
		inset = SubmitNoAreaGUI.pixelInset; inset.height = SubmitNoAreaGUI.pixelInset.height * TScreenY; SubmitNoAreaGUI.pixelInset = inset;
		
		// The please-wait message is centered on x and has its y scaled.
		offset = TrailsPleaseWait.pixelOffset; offset.x = OurScreenWidth / 2; TrailsPleaseWait.pixelOffset = offset;
		
		offset = TrailsPleaseWait.pixelOffset; offset.y = TrailsPleaseWait.pixelOffset.y * TScreenY; TrailsPleaseWait.pixelOffset = offset;
		
		// This repeats the x assignment already given to TrailsCheckingConnection, so the value it
		// writes is the same one it already holds.
		offset = TrailsCheckingConnection.pixelOffset; offset.x = OurScreenWidth / 2; TrailsCheckingConnection.pixelOffset = offset;
		
		// Sets an unscaled y of 80 on the three game-type images before their scaling below. The
		// result is 80 times TScreenY, for example 160 on a 640-high screen, not the authored y.
		// AndroidVersion is set true at the top of this method.
		if(AndroidVersion)
		{
			inset = MenuTypeHuntImage.pixelInset; inset.y = 80; MenuTypeHuntImage.pixelInset = inset;
			inset = MenuTypeDriveImage.pixelInset; inset.y = 80; MenuTypeDriveImage.pixelInset = inset;
			inset = MenuTypeExploreImage.pixelInset; inset.y = 80; MenuTypeExploreImage.pixelInset = inset;
		}
		
		// The three game-type images are scaled on all four fields, after the Android y override.
		inset = MenuTypeHuntImage.pixelInset; inset.x = MenuTypeHuntImage.pixelInset.x * TScreenX; MenuTypeHuntImage.pixelInset = inset;
		
		inset = MenuTypeHuntImage.pixelInset; inset.y = MenuTypeHuntImage.pixelInset.y * TScreenY; MenuTypeHuntImage.pixelInset = inset;
		
		inset = MenuTypeHuntImage.pixelInset; inset.width = MenuTypeHuntImage.pixelInset.width * TScreenX; MenuTypeHuntImage.pixelInset = inset;
		
		inset = MenuTypeHuntImage.pixelInset; inset.height = MenuTypeHuntImage.pixelInset.height * TScreenY; MenuTypeHuntImage.pixelInset = inset;
		
		
		inset = MenuTypeDriveImage.pixelInset; inset.x = MenuTypeDriveImage.pixelInset.x * TScreenX; MenuTypeDriveImage.pixelInset = inset;
		
		inset = MenuTypeDriveImage.pixelInset; inset.y = MenuTypeDriveImage.pixelInset.y * TScreenY; MenuTypeDriveImage.pixelInset = inset;
		
		inset = MenuTypeDriveImage.pixelInset; inset.width = MenuTypeDriveImage.pixelInset.width * TScreenX; MenuTypeDriveImage.pixelInset = inset;
		
		inset = MenuTypeDriveImage.pixelInset; inset.height = MenuTypeDriveImage.pixelInset.height * TScreenY; MenuTypeDriveImage.pixelInset = inset;
		
		
		inset = MenuTypeExploreImage.pixelInset; inset.x = MenuTypeExploreImage.pixelInset.x * TScreenX; MenuTypeExploreImage.pixelInset = inset;
		
		inset = MenuTypeExploreImage.pixelInset; inset.y = MenuTypeExploreImage.pixelInset.y * TScreenY; MenuTypeExploreImage.pixelInset = inset;
		
		inset = MenuTypeExploreImage.pixelInset; inset.width = MenuTypeExploreImage.pixelInset.width * TScreenX; MenuTypeExploreImage.pixelInset = inset;
		
		inset = MenuTypeExploreImage.pixelInset; inset.height = MenuTypeExploreImage.pixelInset.height * TScreenY; MenuTypeExploreImage.pixelInset = inset;
		
		
		// Bitwise NOT flips every bit, so each mask now selects every layer it did not select
		// before and none it did. Running Start a second time would flip them back.
		BulletLayerMask = ~BulletLayerMask;
		DinosaurLayerMask = ~DinosaurLayerMask;
		
		if(!AndroidVersion)
		{
			GameCenterManager.playerAuthenticated += playerAuthenticated;
			GameCenterManager.reportScoreFailed += reportScoreFailed;
			GameCenterManager.reportScoreFinished += reportScoreFinished;
			GameCenterMultiplayerManager.matchmakerCancelled += matchmakerCancelled;
			GameCenterMultiplayerManager.matchmakerFoundMatch += matchmakerFoundMatch;
			GameCenterMultiplayerManager.playerConnected += playerConnected;
			GameCenterMultiplayerManager.playerDisconnected += playerDisconnected;
			GameCenterMultiplayerManager.friendRequestControllerFinished += friendRequestControllerFinished;
		}
		
		// Slots run from 1 to 100, so each of the six arrays needs at least 101 entries and index
		// 0 is left unread. The keys are the field name with the slot number appended. A missing
		// key returns PlayerPrefs' default, which is 0 for the int reads. Gun flags are stored as
		// ints, and only a stored 1 becomes true; 0 or any other value becomes false.
		for(i = 1; i < 101; i++)
		{
			TrailDataName[i] = PlayerPrefs.GetString("TrailDataName"+i);
			storedFlag = PlayerPrefs.GetInt("TrailDataGun"+i);
			if(storedFlag == 1) TrailDataGun[i] = true; else TrailDataGun[i] = false;
			TrailDataTime[i] = PlayerPrefs.GetInt("TrailDataTime"+i);
			
			ScoreDataName[i] = PlayerPrefs.GetString("ScoreDataName"+i);
			storedFlag = PlayerPrefs.GetInt("ScoreDataGun"+i);
			if(storedFlag == 1) ScoreDataGun[i] = true; else ScoreDataGun[i] = false;
			ScoreDataScore[i] = PlayerPrefs.GetInt("ScoreDataScore"+i);
		}
		
		// Both ranks read 0 when nothing has been saved yet.
		TrailDataRank = PlayerPrefs.GetInt("TrailDataRank");
		ScoreDataRank = PlayerPrefs.GetInt("ScoreDataRank");
		
		// This first MusicOn assignment is replaced by the stored flag read a few steps below,
		// before MusicOn is used.
		MusicOn = true;
		// These control settings stay as raw ints. A setting that was never saved reads as 0.
		VarControlsInvertYOn = PlayerPrefs.GetInt("ControlsInvertYOn");
		VarControlsTaptoMove = PlayerPrefs.GetInt("ControlsTaptoMove");
		VarControlsGyro = PlayerPrefs.GetInt("ControlsGyro");
		
		// The saved mark is clamped to a range scaled by TScreenX, so it lies between 208 and 317
		// on a 480-wide screen and between 416 and 634 on a 960-wide one. A fresh install reads 0
		// and is raised to the lower bound. The cast truncates the scaled bounds, so 1.667 × 208 =
		// 346.7 stores 346.
		ControlsMarkX = PlayerPrefs.GetInt("ControlsMarkX");				
		ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX, (208 * TScreenX), (317 * TScreenX));				
		// Sensitivity is the mark's distance past 185 × TScreenX, times 0.01333333. With TScreenX
		// 1, the lower bound 208 gives 23 × 0.01333 ≈ 0.31 and the upper bound 317 gives 132 ×
		// 0.01333 ≈ 1.76. On other widths the offset is scaled but the multiplier is not, so the
		// range widens in proportion to TScreenX.
		ControlsSense = (ControlsMarkX - (185 * TScreenX)) * 0.01333333f;
		
		// Reads 0 when the coin value has never been saved.
		CollectCoinValue = PlayerPrefs.GetFloat("CollectCoinValue");
		
		// The saved flag is inverted in meaning: 0 means music on and any other value means off. A
		// fresh install with no key therefore starts with music on.
		storedFlag = PlayerPrefs.GetInt("ControlsMusicOn");
		if(storedFlag == 0) MusicOn = true; else MusicOn = false;
		
		// Starts the theme at half volume only when music is on. The restart after the init calls
		// below then plays it again.
		if(MusicOn)
		{
			ThemeSound.volume = 0.5f;
			ThemeSound.Play();
		}
		
		// StartInit and then MenuInit run after the layout has been scaled and every saved setting
		// has been loaded. They see the final insets and values rather than the authored ones.
		StartInit();
		
		MenuInit();
		
		// Stopping before playing restarts ThemeSound from its beginning, rather than carrying on
		// from wherever the earlier Play reached.
		ThemeSound.Stop();
		ThemeSound.Play();
		
		// Leaves only the touch-to-start prompt visible. The five menu buttons, already scaled and
		// positioned above, stay hidden until later code enables them.
		TouchToStartImage.enabled = true;
		MenuSinglePlayImage.enabled = false;
		MenuMultiplayerImage.enabled = false;
		MenuControlsImage.enabled = false;
		MenuTrophiesImage.enabled = false;
		MenuTrailsImage.enabled = false;
		
		// These flags set the opening state. The title screen and its scope image are showing, the
		// main menu is not yet entered, and MainControlObj is switched on through the legacy
		// active property.
		InMainMenu = false;
		StopStartToPress = false;
		MenuScreen = true;
		MainStartScreen = true;
		TitleScopeImage.enabled = true;
		MainControlObj.active = true;
	}
}
