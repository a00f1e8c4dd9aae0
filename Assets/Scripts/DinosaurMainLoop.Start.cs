using UnityEngine;
using System;

public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void  Start ()
	{
		float BLDS, Bldsa, Bldsc, Bldse, Bldsf, Bldsg, Bldsh, Bldsi, Bldsj, Bldsk, Bldsl, Bldsm, Bldsn, Bldso, Bldsp, Bldsq, Bldsr, Bldss, Bldst, Bldsu, Bldsv, Bldsz, Bldseb, Bldsec, Bldsed;
		int i;
		Rect inset;
		Vector2 offset;
		
		AndroidVersion = true;
		AndroidFreeVersion = true;
		
		OurScreenHeight = Screen.height;
		OurScreenWidth = Screen.width;
		
		TScreenY = OurScreenHeight;
		TScreenY = TScreenY / 320;
		TScreenX = OurScreenWidth;
		TScreenX = TScreenX / 480;
		
		if(OurScreenWidth >= 800)
		{
			SubmitYourTimeWord.font = DinoFont;
			SubmitYourScoreWord.font = DinoFont;
			SubmitYesWord.font = DinoFont;
			SubmitNoWord.font = DinoFont;
			
			for(iLoop = 1; iLoop < 8; iLoop++)
			{
				TrophyEmblemCountText[iLoop].font = DinoFont;
			}
			
			TrailsRankedNo.font = DinoFont;		
			TrailTabScoreWord.font = DinoFont;
			TrailTabTrailWord.font = DinoFont;
			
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
			
			TrailsCheckingConnection.font = DinoFont;
		}
		
		offset = SubmitYourTimeWord.pixelOffset; offset.x = OurScreenWidth / 2; SubmitYourTimeWord.pixelOffset = offset;
		offset = SubmitYourTimeWord.pixelOffset; offset.y = SubmitYourTimeWord.pixelOffset.y * TScreenY; SubmitYourTimeWord.pixelOffset = offset;
		
		offset = SubmitYourScoreWord.pixelOffset; offset.x = OurScreenWidth / 2; SubmitYourScoreWord.pixelOffset = offset;
		offset = SubmitYourScoreWord.pixelOffset; offset.y = SubmitYourScoreWord.pixelOffset.y * TScreenY; SubmitYourScoreWord.pixelOffset = offset;
		
		offset = SubmitYesWord.pixelOffset; offset.y = SubmitYesWord.pixelOffset.y * TScreenY; SubmitYesWord.pixelOffset = offset;
		offset = SubmitNoWord.pixelOffset; offset.y = SubmitNoWord.pixelOffset.y * TScreenY; SubmitNoWord.pixelOffset = offset;
		
		offset = SubmitYesWord.pixelOffset; offset.x = OurScreenWidth / 3; SubmitYesWord.pixelOffset = offset;
		offset = SubmitNoWord.pixelOffset; offset.x = OurScreenWidth / 4 * 2.8f; SubmitNoWord.pixelOffset = offset;
		
		
		BLDS = OurScreenHeight;
		inset = FadeOutImage.pixelInset; inset.height = BLDS; FadeOutImage.pixelInset = inset;
		BLDS = OurScreenWidth;
		inset = FadeOutImage.pixelInset; inset.width = BLDS; FadeOutImage.pixelInset = inset;
		
		BLDS = OurScreenHeight;
		inset = BorderImage.pixelInset; inset.height = BLDS; BorderImage.pixelInset = inset;
		BLDS = OurScreenWidth;
		inset = BorderImage.pixelInset; inset.width = BLDS; BorderImage.pixelInset = inset;
		
		BLDS = OurScreenHeight;
		inset = ScopeImage.pixelInset; inset.height = BLDS; ScopeImage.pixelInset = inset;
		BLDS = OurScreenWidth;
		inset = ScopeImage.pixelInset; inset.width = BLDS; ScopeImage.pixelInset = inset;
		
		BLDS = OurScreenHeight;
		inset = TitleScopeImage.pixelInset; inset.height = BLDS; TitleScopeImage.pixelInset = inset;
		BLDS = OurScreenWidth;
		inset = TitleScopeImage.pixelInset; inset.width = BLDS; TitleScopeImage.pixelInset = inset;
		
		BLDS = OurScreenHeight;
		inset = MenuOverlayImage.pixelInset; inset.height = BLDS; MenuOverlayImage.pixelInset = inset;
		BLDS = OurScreenWidth;
		inset = MenuOverlayImage.pixelInset; inset.width = BLDS; MenuOverlayImage.pixelInset = inset;
		
		BLDS = DinosaursLogoImage.pixelInset.height * TScreenY;
		inset = DinosaursLogoImage.pixelInset; inset.height = BLDS; DinosaursLogoImage.pixelInset = inset;
		BLDS = DinosaursLogoImage.pixelInset.width * TScreenX;
		inset = DinosaursLogoImage.pixelInset; inset.width = BLDS; DinosaursLogoImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsc = Bldsa - (DinosaursLogoImage.pixelInset.width / 2);
		
		inset = DinosaursLogoImage.pixelInset; inset.x = Bldsc; DinosaursLogoImage.pixelInset = inset;
		
		BLDS = DinosaursLogoImage.pixelInset.y * TScreenY;
		inset = DinosaursLogoImage.pixelInset; inset.y = BLDS; DinosaursLogoImage.pixelInset = inset;
		
		BLDS = TouchToStartImage.pixelInset.width * TScreenX;
		inset = TouchToStartImage.pixelInset; inset.width = BLDS; TouchToStartImage.pixelInset = inset;
		BLDS = TouchToStartImage.pixelInset.height * TScreenY;
		inset = TouchToStartImage.pixelInset; inset.height = BLDS; TouchToStartImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsc = Bldsa - (TouchToStartImage.pixelInset.width / 2);
		
		inset = TouchToStartImage.pixelInset; inset.x = Bldsc; TouchToStartImage.pixelInset = inset;
		
		BLDS = TouchToStartImage.pixelInset.y * TScreenY;
		inset = TouchToStartImage.pixelInset; inset.y = BLDS; TouchToStartImage.pixelInset = inset;
		
		BLDS = OurScreenWidth;
		inset = AndroidFreeAdImage.pixelInset; inset.width = BLDS; AndroidFreeAdImage.pixelInset = inset;
		BLDS = OurScreenHeight;
		inset = AndroidFreeAdImage.pixelInset; inset.height = BLDS; AndroidFreeAdImage.pixelInset = inset;
		
		BLDS = AndroidFreeAdTouchArea.pixelInset.x * TScreenX;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.x = BLDS; AndroidFreeAdTouchArea.pixelInset = inset;
		BLDS = AndroidFreeAdTouchArea.pixelInset.y * TScreenY;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.y = BLDS; AndroidFreeAdTouchArea.pixelInset = inset;
		BLDS = AndroidFreeAdTouchArea.pixelInset.width * TScreenX;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.width = BLDS; AndroidFreeAdTouchArea.pixelInset = inset;
		BLDS = AndroidFreeAdTouchArea.pixelInset.height * TScreenY;
		inset = AndroidFreeAdTouchArea.pixelInset; inset.height = BLDS; AndroidFreeAdTouchArea.pixelInset = inset;
		
		
		BLDS = OurScreenWidth;
		inset = BorderGiraffeImage.pixelInset; inset.x = BLDS; BorderGiraffeImage.pixelInset = inset;
		
		BLDS = OurScreenHeight;
		inset = BorderMonkeyImage.pixelInset; inset.y = BLDS; BorderMonkeyImage.pixelInset = inset;
		
		BLDS = BorderGiraffeImage.pixelInset.y * TScreenY;
		inset = BorderGiraffeImage.pixelInset; inset.y = BLDS; BorderGiraffeImage.pixelInset = inset;
		
		BLDS = BorderRhinoImage.pixelInset.y * TScreenY;
		inset = BorderRhinoImage.pixelInset; inset.y = BLDS; BorderRhinoImage.pixelInset = inset;
		
		BLDS = BorderGiraffeImage.pixelInset.width * TScreenX;
		inset = BorderGiraffeImage.pixelInset; inset.width = BLDS; BorderGiraffeImage.pixelInset = inset;
		
		BLDS = BorderRhinoImage.pixelInset.width * TScreenX;
		inset = BorderRhinoImage.pixelInset; inset.width = BLDS; BorderRhinoImage.pixelInset = inset;
		
		BLDS = BorderMonkeyImage.pixelInset.width * TScreenX;
		inset = BorderMonkeyImage.pixelInset; inset.width = BLDS; BorderMonkeyImage.pixelInset = inset;
		
		BLDS = BorderGiraffeImage.pixelInset.height * TScreenY;
		inset = BorderGiraffeImage.pixelInset; inset.height = BLDS; BorderGiraffeImage.pixelInset = inset;
		
		BLDS = BorderRhinoImage.pixelInset.height * TScreenY;
		inset = BorderRhinoImage.pixelInset; inset.height = BLDS; BorderRhinoImage.pixelInset = inset;
		
		BLDS = BorderMonkeyImage.pixelInset.height * TScreenY;
		inset = BorderMonkeyImage.pixelInset; inset.height = BLDS; BorderMonkeyImage.pixelInset = inset;	
		
		BLDS = MenuSinglePlayImage.pixelInset.height * TScreenY;
		inset = MenuSinglePlayImage.pixelInset; inset.height = BLDS; MenuSinglePlayImage.pixelInset = inset;	
		BLDS = MenuSinglePlayImage.pixelInset.width * TScreenX;
		inset = MenuSinglePlayImage.pixelInset; inset.width = BLDS; MenuSinglePlayImage.pixelInset = inset;
		
		BLDS = MenuMultiplayerImage.pixelInset.height * TScreenY;
		inset = MenuMultiplayerImage.pixelInset; inset.height = BLDS; MenuMultiplayerImage.pixelInset = inset;	
		BLDS = MenuMultiplayerImage.pixelInset.width * TScreenX;
		inset = MenuMultiplayerImage.pixelInset; inset.width = BLDS; MenuMultiplayerImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsc = Bldsa - (MenuSinglePlayImage.pixelInset.width / 2);
		
		inset = MenuSinglePlayImage.pixelInset; inset.x = Bldsc; MenuSinglePlayImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		Bldsc = Bldsa - (MenuMultiplayerImage.pixelInset.width / 2);
		
		inset = MenuMultiplayerImage.pixelInset; inset.x = Bldsc; MenuMultiplayerImage.pixelInset = inset;
		
		BLDS = MenuSinglePlayImage.pixelInset.y * TScreenY;
		inset = MenuSinglePlayImage.pixelInset; inset.y = BLDS; MenuSinglePlayImage.pixelInset = inset;
		
		BLDS = MenuMultiplayerImage.pixelInset.y * TScreenY;
		inset = MenuMultiplayerImage.pixelInset; inset.y = BLDS; MenuMultiplayerImage.pixelInset = inset;
		
		
		BLDS = MenuSingleHeaderImage.pixelInset.x * TScreenX;
		inset = MenuSingleHeaderImage.pixelInset; inset.x = BLDS; MenuSingleHeaderImage.pixelInset = inset;
		
		BLDS = MenuSingleHeaderImage.pixelInset.y * TScreenY;
		inset = MenuSingleHeaderImage.pixelInset; inset.y = BLDS; MenuSingleHeaderImage.pixelInset = inset;	
		
		BLDS = MenuSingleHeaderImage.pixelInset.width * TScreenX;
		inset = MenuSingleHeaderImage.pixelInset; inset.width = BLDS; MenuSingleHeaderImage.pixelInset = inset;	
		
		BLDS = MenuSingleHeaderImage.pixelInset.height * TScreenY;
		inset = MenuSingleHeaderImage.pixelInset; inset.height = BLDS; MenuSingleHeaderImage.pixelInset = inset;	
		
		
		BLDS = MenuMultiplayerHdImage.pixelInset.x * TScreenX;
		inset = MenuMultiplayerHdImage.pixelInset; inset.x = BLDS; MenuMultiplayerHdImage.pixelInset = inset;	
		
		BLDS = MenuMultiplayerHdImage.pixelInset.y * TScreenY;
		inset = MenuMultiplayerHdImage.pixelInset; inset.y = BLDS; MenuMultiplayerHdImage.pixelInset = inset;	
		
		BLDS = MenuMultiplayerHdImage.pixelInset.width * TScreenX;
		inset = MenuMultiplayerHdImage.pixelInset; inset.width = BLDS; MenuMultiplayerHdImage.pixelInset = inset;	
		
		BLDS = MenuMultiplayerHdImage.pixelInset.height * TScreenY;
		inset = MenuMultiplayerHdImage.pixelInset; inset.height = BLDS; MenuMultiplayerHdImage.pixelInset = inset;	
		
		BLDS = PauseBoxImage.pixelInset.x * TScreenX;
		inset = PauseBoxImage.pixelInset; inset.x = BLDS; PauseBoxImage.pixelInset = inset;
		
		BLDS = PauseBoxImage.pixelInset.y * TScreenY;
		inset = PauseBoxImage.pixelInset; inset.y = BLDS; PauseBoxImage.pixelInset = inset;
		
		BLDS = PauseBoxImage.pixelInset.width * TScreenX;
		inset = PauseBoxImage.pixelInset; inset.width = BLDS; PauseBoxImage.pixelInset = inset;
		
		BLDS = PauseBoxImage.pixelInset.height * TScreenY;
		inset = PauseBoxImage.pixelInset; inset.height = BLDS; PauseBoxImage.pixelInset = inset;
		
		BLDS = DarkOverlayImage.pixelInset.x * TScreenX;
		inset = DarkOverlayImage.pixelInset; inset.x = BLDS; DarkOverlayImage.pixelInset = inset;
		
		BLDS = DarkOverlayImage.pixelInset.y * TScreenY;
		inset = DarkOverlayImage.pixelInset; inset.y = BLDS; DarkOverlayImage.pixelInset = inset;
		
		BLDS = DarkOverlayImage.pixelInset.width * TScreenX;
		inset = DarkOverlayImage.pixelInset; inset.width = BLDS; DarkOverlayImage.pixelInset = inset; 
		
		BLDS = DarkOverlayImage.pixelInset.height * TScreenY;
		inset = DarkOverlayImage.pixelInset; inset.height = BLDS; DarkOverlayImage.pixelInset = inset;
		
		BLDS = MenuTrophiesImage.pixelInset.y * TScreenY;
		inset = MenuTrophiesImage.pixelInset; inset.y = BLDS; MenuTrophiesImage.pixelInset = inset;
		
		BLDS = MenuTrailsImage.pixelInset.y * TScreenY;
		inset = MenuTrailsImage.pixelInset; inset.y = BLDS; MenuTrailsImage.pixelInset = inset;
		
		BLDS = MenuControlsImage.pixelInset.y * TScreenY;
		inset = MenuControlsImage.pixelInset; inset.y = BLDS; MenuControlsImage.pixelInset = inset;
		
		BLDS = MenuTrophiesImage.pixelInset.height * TScreenY;
		inset = MenuTrophiesImage.pixelInset; inset.height = BLDS; MenuTrophiesImage.pixelInset = inset;
		
		BLDS = MenuTrailsImage.pixelInset.height * TScreenY;
		inset = MenuTrailsImage.pixelInset; inset.height = BLDS; MenuTrailsImage.pixelInset = inset;
		
		BLDS = MenuControlsImage.pixelInset.height * TScreenY;
		inset = MenuControlsImage.pixelInset; inset.height = BLDS; MenuControlsImage.pixelInset = inset;
		
		BLDS = MenuTrophiesImage.pixelInset.width * TScreenX;
		inset = MenuTrophiesImage.pixelInset; inset.width = BLDS; MenuTrophiesImage.pixelInset = inset;
		
		BLDS = MenuTrailsImage.pixelInset.width * TScreenX;
		inset = MenuTrailsImage.pixelInset; inset.width = BLDS; MenuTrailsImage.pixelInset = inset;
		
		BLDS = MenuControlsImage.pixelInset.width * TScreenX;
		inset = MenuControlsImage.pixelInset; inset.width = BLDS; MenuControlsImage.pixelInset = inset;
		
		BLDS = OurScreenWidth - (206 * TScreenX);
		inset = MenuTrophiesImage.pixelInset; inset.x = BLDS; MenuTrophiesImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsc = Bldsa - (MenuTrailsImage.pixelInset.width / 2);
		
		inset = MenuTrailsImage.pixelInset; inset.x = Bldsc; MenuTrailsImage.pixelInset = inset;
		
		BLDS = MenuControlsImage.pixelInset.x * TScreenX;
		inset = MenuControlsImage.pixelInset; inset.x = BLDS; MenuControlsImage.pixelInset = inset;
		
		BLDS = ReturnCurveImage.pixelInset.width * TScreenX;
		inset = ReturnCurveImage.pixelInset; inset.width = BLDS; ReturnCurveImage.pixelInset = inset;
		
		BLDS = ReturnCurveImage.pixelInset.height * TScreenY;
		inset = ReturnCurveImage.pixelInset; inset.height = BLDS; ReturnCurveImage.pixelInset = inset;
		
		for(iLoop = 1; iLoop < 8; iLoop++)
		{
			Bldsk = TrophyEmblemCountText[iLoop].pixelOffset.x * TScreenX;
			offset = TrophyEmblemCountText[iLoop].pixelOffset; offset.x = Bldsk; TrophyEmblemCountText[iLoop].pixelOffset = offset;
			
			Bldsl = TrophyEmblemCountText[iLoop].pixelOffset.y * TScreenY;
			offset = TrophyEmblemCountText[iLoop].pixelOffset; offset.y = Bldsl; TrophyEmblemCountText[iLoop].pixelOffset = offset;
			
			TrophyEmblemCountText[iLoop].font.material.color = FontColour;
		}
		
		for(iLoop = 1; iLoop < 7; iLoop++)
		{
			Bldsm = TrailsGunGUI[iLoop].pixelInset.x * TScreenX;
			inset = TrailsGunGUI[iLoop].pixelInset; inset.x = Bldsm; TrailsGunGUI[iLoop].pixelInset = inset;
			
			Bldsn = TrailsGunGUI[iLoop].pixelInset.y * TScreenY;
			inset = TrailsGunGUI[iLoop].pixelInset; inset.y = Bldsn; TrailsGunGUI[iLoop].pixelInset = inset;
			
			Bldso = TrailsGunGUI[iLoop].pixelInset.width * TScreenX;
			inset = TrailsGunGUI[iLoop].pixelInset; inset.width = Bldso; TrailsGunGUI[iLoop].pixelInset = inset;
			
			Bldsp = TrailsGunGUI[iLoop].pixelInset.height * TScreenY;
			inset = TrailsGunGUI[iLoop].pixelInset; inset.height = Bldsp; TrailsGunGUI[iLoop].pixelInset = inset;
			
			Bldsq = TrailsNoText[iLoop].pixelOffset.x * TScreenX;
			offset = TrailsNoText[iLoop].pixelOffset; offset.x = Bldsq; TrailsNoText[iLoop].pixelOffset = offset;
			
			Bldsr = TrailsNameText[iLoop].pixelOffset.x * TScreenX;
			offset = TrailsNameText[iLoop].pixelOffset; offset.x = Bldsr; TrailsNameText[iLoop].pixelOffset = offset;
			
			Bldss = TrailsScoreText[iLoop].pixelOffset.x * TScreenX;
			offset = TrailsScoreText[iLoop].pixelOffset; offset.x = Bldss; TrailsScoreText[iLoop].pixelOffset = offset;
			
			Bldst = TrailsNoText[iLoop].pixelOffset.y * TScreenY;
			offset = TrailsNoText[iLoop].pixelOffset; offset.y = Bldst; TrailsNoText[iLoop].pixelOffset = offset;
			
			Bldsu = TrailsNameText[iLoop].pixelOffset.y * TScreenY;
			offset = TrailsNameText[iLoop].pixelOffset; offset.y = Bldsu; TrailsNameText[iLoop].pixelOffset = offset;
			
			Bldsv = TrailsScoreText[iLoop].pixelOffset.y * TScreenY;
			offset = TrailsScoreText[iLoop].pixelOffset; offset.y = Bldsv; TrailsScoreText[iLoop].pixelOffset = offset;
		}
		
		BLDS = TrailsRefreshText.pixelInset.x * TScreenX;
		inset = TrailsRefreshText.pixelInset; inset.x = BLDS; TrailsRefreshText.pixelInset = inset;
		
		BLDS = TrailsRefreshText.pixelInset.y * TScreenY;
		inset = TrailsRefreshText.pixelInset; inset.y = BLDS; TrailsRefreshText.pixelInset = inset;
		
		BLDS = TrailsRefreshText.pixelInset.width * TScreenX;
		inset = TrailsRefreshText.pixelInset; inset.width = BLDS; TrailsRefreshText.pixelInset = inset;
		
		BLDS = TrailsRefreshText.pixelInset.height * TScreenY;
		inset = TrailsRefreshText.pixelInset; inset.height = BLDS; TrailsRefreshText.pixelInset = inset;
		
		BLDS = TrailsRankedGUI.pixelInset.x * TScreenX;
		inset = TrailsRankedGUI.pixelInset; inset.x = BLDS; TrailsRankedGUI.pixelInset = inset;
		
		BLDS = TrailsRankedGUI.pixelInset.y * TScreenY;
		inset = TrailsRankedGUI.pixelInset; inset.y = BLDS; TrailsRankedGUI.pixelInset = inset;
		
		BLDS = TrailsRankedGUI.pixelInset.width * TScreenX;
		inset = TrailsRankedGUI.pixelInset; inset.width = BLDS; TrailsRankedGUI.pixelInset = inset;
		
		BLDS = TrailsRankedGUI.pixelInset.height * TScreenY;
		inset = TrailsRankedGUI.pixelInset; inset.height = BLDS; TrailsRankedGUI.pixelInset = inset;
		
		BLDS = TrailSliderGUI.pixelInset.x * TScreenX;
		inset = TrailSliderGUI.pixelInset; inset.x = BLDS; TrailSliderGUI.pixelInset = inset;
		
		BLDS = TrailSliderGUI.pixelInset.y * TScreenY;
		inset = TrailSliderGUI.pixelInset; inset.y = BLDS; TrailSliderGUI.pixelInset = inset;
		
		BLDS = TrailSliderGUI.pixelInset.width * TScreenX;
		inset = TrailSliderGUI.pixelInset; inset.width = BLDS; TrailSliderGUI.pixelInset = inset;
		
		BLDS = TrailSliderGUI.pixelInset.height * TScreenY;
		inset = TrailSliderGUI.pixelInset; inset.height = BLDS; TrailSliderGUI.pixelInset = inset;
		
		BLDS = TrailSliderBallGUI.pixelInset.x * TScreenX;
		inset = TrailSliderBallGUI.pixelInset; inset.x = BLDS; TrailSliderBallGUI.pixelInset = inset;
		
		BLDS = TrailSliderBallGUI.pixelInset.y * TScreenY;
		inset = TrailSliderBallGUI.pixelInset; inset.y = BLDS; TrailSliderBallGUI.pixelInset = inset;
		
		BLDS = TrailSliderBallGUI.pixelInset.width * TScreenX;
		inset = TrailSliderBallGUI.pixelInset; inset.width = BLDS; TrailSliderBallGUI.pixelInset = inset;
		
		BLDS = TrailSliderBallGUI.pixelInset.height * TScreenY;
		inset = TrailSliderBallGUI.pixelInset; inset.height = BLDS; TrailSliderBallGUI.pixelInset = inset;
		
		BLDS = TrailTabScoreWord.pixelOffset.x * TScreenX;
		offset = TrailTabScoreWord.pixelOffset; offset.x = BLDS; TrailTabScoreWord.pixelOffset = offset;
		
		BLDS = TrailTabScoreWord.pixelOffset.y * TScreenY;
		offset = TrailTabScoreWord.pixelOffset; offset.y = BLDS; TrailTabScoreWord.pixelOffset = offset;
		
		BLDS = TrailTabTrailWord.pixelOffset.x * TScreenX;
		offset = TrailTabTrailWord.pixelOffset; offset.x = BLDS; TrailTabTrailWord.pixelOffset = offset;
		
		BLDS = TrailTabTrailWord.pixelOffset.y * TScreenY;
		offset = TrailTabTrailWord.pixelOffset; offset.y = BLDS; TrailTabTrailWord.pixelOffset = offset;
		
		BLDS = TrailTabScoreObj.pixelInset.x * TScreenX;
		inset = TrailTabScoreObj.pixelInset; inset.x = BLDS; TrailTabScoreObj.pixelInset = inset;
		
		BLDS = TrailTabScoreObj.pixelInset.y * TScreenY;
		inset = TrailTabScoreObj.pixelInset; inset.y = BLDS; TrailTabScoreObj.pixelInset = inset;
		
		BLDS = TrailTabScoreObj.pixelInset.width * TScreenX;
		inset = TrailTabScoreObj.pixelInset; inset.width = BLDS; TrailTabScoreObj.pixelInset = inset;
		
		BLDS = TrailTabScoreObj.pixelInset.height * TScreenY;
		inset = TrailTabScoreObj.pixelInset; inset.height = BLDS; TrailTabScoreObj.pixelInset = inset;
		
		BLDS = TrailTabTrailObj.pixelInset.x * TScreenX;
		inset = TrailTabTrailObj.pixelInset; inset.x = BLDS; TrailTabTrailObj.pixelInset = inset;
		
		BLDS = TrailTabTrailObj.pixelInset.y * TScreenY;
		inset = TrailTabTrailObj.pixelInset; inset.y = BLDS; TrailTabTrailObj.pixelInset = inset;
		
		BLDS = TrailTabTrailObj.pixelInset.width * TScreenX;
		inset = TrailTabTrailObj.pixelInset; inset.width = BLDS; TrailTabTrailObj.pixelInset = inset;
		
		BLDS = TrailTabTrailObj.pixelInset.height * TScreenY;
		inset = TrailTabTrailObj.pixelInset; inset.height = BLDS; TrailTabTrailObj.pixelInset = inset;
		
		BLDS = TrailsRankedNo.pixelOffset.x * TScreenX;
		offset = TrailsRankedNo.pixelOffset; offset.x = BLDS; TrailsRankedNo.pixelOffset = offset;
		
		BLDS = TrailsRankedNo.pixelOffset.y * TScreenY;
		offset = TrailsRankedNo.pixelOffset; offset.y = BLDS; TrailsRankedNo.pixelOffset = offset;
		
		
		Bldsa = OurScreenWidth / 2;
		BLDS = Bldsa;
		
		offset = TrailUnableSubmit.pixelOffset; offset.x = BLDS; TrailUnableSubmit.pixelOffset = offset;
		
		BLDS = TrailUnableSubmit.pixelOffset.y * TScreenY;
		offset = TrailUnableSubmit.pixelOffset; offset.y = BLDS; TrailUnableSubmit.pixelOffset = offset;	
		
		Bldsa = OurScreenWidth / 2;
		
		BLDS = Bldsa;
		
		offset = TrailUnableRetrieve.pixelOffset; offset.x = BLDS; TrailUnableRetrieve.pixelOffset = offset;
		
		BLDS = TrailUnableRetrieve.pixelOffset.y * TScreenY;
		offset = TrailUnableRetrieve.pixelOffset; offset.y = BLDS; TrailUnableRetrieve.pixelOffset = offset;
		
		Bldsa = OurScreenWidth / 2;
		
		BLDS = Bldsa;
		
		offset = TrailNoInternetConnection.pixelOffset; offset.x = BLDS; TrailNoInternetConnection.pixelOffset = offset;
		
		BLDS = TrailNoInternetConnection.pixelOffset.y * TScreenY;
		offset = TrailNoInternetConnection.pixelOffset; offset.y = BLDS; TrailNoInternetConnection.pixelOffset = offset;
		
		Bldsa = OurScreenWidth / 2;
		
		BLDS = Bldsa;
		
		offset = TrailsRefreshingScores.pixelOffset; offset.x = BLDS; TrailsRefreshingScores.pixelOffset = offset;
		
		BLDS = TrailsRefreshingScores.pixelOffset.y * TScreenY;
		offset = TrailsRefreshingScores.pixelOffset; offset.y = BLDS; TrailsRefreshingScores.pixelOffset = offset;
		
		
		BLDS = StatsAnimalNameText.pixelOffset.x * TScreenX;
		offset = StatsAnimalNameText.pixelOffset; offset.x = BLDS; StatsAnimalNameText.pixelOffset = offset;
		
		BLDS = StatsAnimalNameText.pixelOffset.y * TScreenY;
		offset = StatsAnimalNameText.pixelOffset; offset.y = BLDS; StatsAnimalNameText.pixelOffset = offset;
		
		BLDS = StatsDistanceText.pixelOffset.x * TScreenX;
		offset = StatsDistanceText.pixelOffset; offset.x = BLDS; StatsDistanceText.pixelOffset = offset;
		
		BLDS = StatsDistanceText.pixelOffset.y * TScreenY;
		offset = StatsDistanceText.pixelOffset; offset.y = BLDS; StatsDistanceText.pixelOffset = offset;
		
		BLDS = StatsMetresText.pixelOffset.x * TScreenX;
		offset = StatsMetresText.pixelOffset; offset.x = BLDS; StatsMetresText.pixelOffset = offset;
		
		BLDS = StatsMetresText.pixelOffset.y * TScreenY;
		offset = StatsMetresText.pixelOffset; offset.y = BLDS; StatsMetresText.pixelOffset = offset;
		
		BLDS = StatsWeightText.pixelOffset.x * TScreenX;
		offset = StatsWeightText.pixelOffset; offset.x = BLDS; StatsWeightText.pixelOffset = offset;
		
		BLDS = StatsWeightText.pixelOffset.y * TScreenY;
		offset = StatsWeightText.pixelOffset; offset.y = BLDS; StatsWeightText.pixelOffset = offset;
		
		BLDS = StatsRewardText.pixelOffset.x * TScreenX;
		offset = StatsRewardText.pixelOffset; offset.x = BLDS; StatsRewardText.pixelOffset = offset;
		
		BLDS = StatsRewardText.pixelOffset.y * TScreenY;
		offset = StatsRewardText.pixelOffset; offset.y = BLDS; StatsRewardText.pixelOffset = offset;
		
		BLDS = CoinText.pixelOffset.x * TScreenX;
		offset = CoinText.pixelOffset; offset.x = BLDS; CoinText.pixelOffset = offset;
		
		BLDS = CoinText.pixelOffset.y * TScreenY;
		offset = CoinText.pixelOffset; offset.y = BLDS; CoinText.pixelOffset = offset;
		
		BLDS = CoinImage.pixelInset.x * TScreenX;
		inset = CoinImage.pixelInset; inset.x = BLDS; CoinImage.pixelInset = inset;
		
		BLDS = CoinImage.pixelInset.y * TScreenY;
		inset = CoinImage.pixelInset; inset.y = BLDS; CoinImage.pixelInset = inset;
		
		BLDS = CoinImage.pixelInset.width * TScreenX;
		inset = CoinImage.pixelInset; inset.width = BLDS; CoinImage.pixelInset = inset;
		
		BLDS = CoinImage.pixelInset.height * TScreenY;
		inset = CoinImage.pixelInset; inset.height = BLDS; CoinImage.pixelInset = inset;
		
		
		BLDS = ScopeBulletsImage.pixelInset.x * TScreenX;
		inset = ScopeBulletsImage.pixelInset; inset.x = BLDS; ScopeBulletsImage.pixelInset = inset;
		
		BLDS = ScopeBulletsImage.pixelInset.y * TScreenY;
		inset = ScopeBulletsImage.pixelInset; inset.y = BLDS; ScopeBulletsImage.pixelInset = inset;
		
		BLDS = ScopeBulletsImage.pixelInset.width * TScreenX;
		inset = ScopeBulletsImage.pixelInset; inset.width = BLDS; ScopeBulletsImage.pixelInset = inset;
		
		BLDS = ScopeBulletsImage.pixelInset.height * TScreenY;
		inset = ScopeBulletsImage.pixelInset; inset.height = BLDS; ScopeBulletsImage.pixelInset = inset;
		
		BLDS = ScopeBulletsNo.pixelOffset.x * TScreenX;
		offset = ScopeBulletsNo.pixelOffset; offset.x = BLDS; ScopeBulletsNo.pixelOffset = offset;
		
		BLDS = ScopeBulletsNo.pixelOffset.y * TScreenY;
		offset = ScopeBulletsNo.pixelOffset; offset.y = BLDS; ScopeBulletsNo.pixelOffset = offset;
		
		
		BLDS = ScopeGunImage.pixelInset.x * TScreenX;
		inset = ScopeGunImage.pixelInset; inset.x = BLDS; ScopeGunImage.pixelInset = inset;
		
		BLDS = ScopeGunImage.pixelInset.y * TScreenY;
		inset = ScopeGunImage.pixelInset; inset.y = BLDS; ScopeGunImage.pixelInset = inset;
		
		BLDS = ScopeGunImage.pixelInset.width * TScreenX;
		inset = ScopeGunImage.pixelInset; inset.width = BLDS; ScopeGunImage.pixelInset = inset;
		
		BLDS = ScopeGunImage.pixelInset.height * TScreenY;
		inset = ScopeGunImage.pixelInset; inset.height = BLDS; ScopeGunImage.pixelInset = inset;
		
		
		BLDS = ScopeElephantGunImage.pixelInset.x * TScreenX;
		inset = ScopeElephantGunImage.pixelInset; inset.x = BLDS; ScopeElephantGunImage.pixelInset = inset;
		
		BLDS = ScopeElephantGunImage.pixelInset.y * TScreenY;
		inset = ScopeElephantGunImage.pixelInset; inset.y = BLDS; ScopeElephantGunImage.pixelInset = inset;
		
		BLDS = ScopeElephantGunImage.pixelInset.width * TScreenX;
		inset = ScopeElephantGunImage.pixelInset; inset.width = BLDS; ScopeElephantGunImage.pixelInset = inset;
		
		BLDS = ScopeElephantGunImage.pixelInset.height * TScreenY;
		inset = ScopeElephantGunImage.pixelInset; inset.height = BLDS; ScopeElephantGunImage.pixelInset = inset;
		
		
		BLDS = ScopeGunAreaImage.pixelInset.x * TScreenX;
		inset = ScopeGunAreaImage.pixelInset; inset.x = BLDS; ScopeGunAreaImage.pixelInset = inset;
		
		BLDS = ScopeGunAreaImage.pixelInset.y * TScreenY;
		inset = ScopeGunAreaImage.pixelInset; inset.y = BLDS; ScopeGunAreaImage.pixelInset = inset;
		
		BLDS = ScopeGunAreaImage.pixelInset.width * TScreenX;
		inset = ScopeGunAreaImage.pixelInset; inset.width = BLDS; ScopeGunAreaImage.pixelInset = inset;
		
		BLDS = ScopeGunAreaImage.pixelInset.height * TScreenY;
		inset = ScopeGunAreaImage.pixelInset; inset.height = BLDS; ScopeGunAreaImage.pixelInset = inset;
		
		
		BLDS = GunRiffleAreaImage.pixelInset.x * TScreenX;
		inset = GunRiffleAreaImage.pixelInset; inset.x = BLDS; GunRiffleAreaImage.pixelInset = inset;
		
		BLDS = GunRiffleAreaImage.pixelInset.y * TScreenY;
		inset = GunRiffleAreaImage.pixelInset; inset.y = BLDS; GunRiffleAreaImage.pixelInset = inset;
		
		BLDS = GunRiffleAreaImage.pixelInset.width * TScreenX;
		inset = GunRiffleAreaImage.pixelInset; inset.width = BLDS; GunRiffleAreaImage.pixelInset = inset;
		
		BLDS = GunRiffleAreaImage.pixelInset.height * TScreenY;
		inset = GunRiffleAreaImage.pixelInset; inset.height = BLDS; GunRiffleAreaImage.pixelInset = inset;
		
		
		BLDS = GunElephantAreaImage.pixelInset.x * TScreenX;
		inset = GunElephantAreaImage.pixelInset; inset.x = BLDS; GunElephantAreaImage.pixelInset = inset;
		
		BLDS = GunElephantAreaImage.pixelInset.y * TScreenY;
		inset = GunElephantAreaImage.pixelInset; inset.y = BLDS; GunElephantAreaImage.pixelInset = inset;
		
		BLDS = GunElephantAreaImage.pixelInset.width * TScreenX;
		inset = GunElephantAreaImage.pixelInset; inset.width = BLDS; GunElephantAreaImage.pixelInset = inset;
		
		BLDS = GunElephantAreaImage.pixelInset.height * TScreenY;
		inset = GunElephantAreaImage.pixelInset; inset.height = BLDS; GunElephantAreaImage.pixelInset = inset;
		
		
		BLDS = GunRiffleName.pixelOffset.x * TScreenX;
		offset = GunRiffleName.pixelOffset; offset.x = BLDS; GunRiffleName.pixelOffset = offset;
		
		BLDS = GunRiffleName.pixelOffset.y * TScreenY;
		offset = GunRiffleName.pixelOffset; offset.y = BLDS; GunRiffleName.pixelOffset = offset;
		
		BLDS = GunElephantName.pixelOffset.x * TScreenX;
		offset = GunElephantName.pixelOffset; offset.x = BLDS; GunElephantName.pixelOffset = offset;
		
		BLDS = GunElephantName.pixelOffset.y * TScreenY;
		offset = GunElephantName.pixelOffset; offset.y = BLDS; GunElephantName.pixelOffset = offset;
		
		BLDS = GunElephantBulletsAm.pixelOffset.x * TScreenX;
		offset = GunElephantBulletsAm.pixelOffset; offset.x = BLDS; GunElephantBulletsAm.pixelOffset = offset;
		
		BLDS = GunElephantBulletsAm.pixelOffset.y * TScreenY;
		offset = GunElephantBulletsAm.pixelOffset; offset.y = BLDS; GunElephantBulletsAm.pixelOffset = offset;
		
		
		BLDS = ArrowLeftImage.pixelInset.x * TScreenX;
		inset = ArrowLeftImage.pixelInset; inset.x = BLDS; ArrowLeftImage.pixelInset = inset;
		
		BLDS = ArrowLeftImage.pixelInset.y * TScreenY;
		inset = ArrowLeftImage.pixelInset; inset.y = BLDS; ArrowLeftImage.pixelInset = inset;
		
		BLDS = ArrowLeftImage.pixelInset.width * TScreenX;
		inset = ArrowLeftImage.pixelInset; inset.width = BLDS; ArrowLeftImage.pixelInset = inset;
		
		BLDS = ArrowLeftImage.pixelInset.height * TScreenY;
		inset = ArrowLeftImage.pixelInset; inset.height = BLDS; ArrowLeftImage.pixelInset = inset;
		
		BLDS = ArrowRightImage.pixelInset.x * TScreenX;
		inset = ArrowRightImage.pixelInset; inset.x = BLDS; ArrowRightImage.pixelInset = inset;
		
		BLDS = ArrowRightImage.pixelInset.y * TScreenY;
		inset = ArrowRightImage.pixelInset; inset.y = BLDS; ArrowRightImage.pixelInset = inset;
		
		BLDS = ArrowRightImage.pixelInset.width * TScreenX;
		inset = ArrowRightImage.pixelInset; inset.width = BLDS; ArrowRightImage.pixelInset = inset;
		
		BLDS = ArrowRightImage.pixelInset.height * TScreenY;
		inset = ArrowRightImage.pixelInset; inset.height = BLDS; ArrowRightImage.pixelInset = inset;
		
		
		BLDS = JoystickOuterImage.pixelInset.x * TScreenX;
		inset = JoystickOuterImage.pixelInset; inset.x = BLDS; JoystickOuterImage.pixelInset = inset;
		
		BLDS = JoystickOuterImage.pixelInset.y * TScreenY;
		inset = JoystickOuterImage.pixelInset; inset.y = BLDS; JoystickOuterImage.pixelInset = inset;
		
		BLDS = JoystickOuterImage.pixelInset.width * TScreenX;
		inset = JoystickOuterImage.pixelInset; inset.width = BLDS; JoystickOuterImage.pixelInset = inset;
		
		BLDS = JoystickOuterImage.pixelInset.height * TScreenY;
		inset = JoystickOuterImage.pixelInset; inset.height = BLDS; JoystickOuterImage.pixelInset = inset;
		
		
		BLDS = JoystickImage.pixelInset.x * TScreenX;
		inset = JoystickImage.pixelInset; inset.x = BLDS; JoystickImage.pixelInset = inset;
		
		BLDS = JoystickImage.pixelInset.y * TScreenY;
		inset = JoystickImage.pixelInset; inset.y = BLDS; JoystickImage.pixelInset = inset;
		
		BLDS = JoystickImage.pixelInset.width * TScreenX;
		inset = JoystickImage.pixelInset; inset.width = BLDS; JoystickImage.pixelInset = inset;
		
		BLDS = JoystickImage.pixelInset.height * TScreenY;
		inset = JoystickImage.pixelInset; inset.height = BLDS; JoystickImage.pixelInset = inset;
		
		
		BLDS = FireButtonImage.pixelInset.x * TScreenX;
		inset = FireButtonImage.pixelInset; inset.x = BLDS; FireButtonImage.pixelInset = inset;
		
		BLDS = FireButtonImage.pixelInset.y * TScreenY;
		inset = FireButtonImage.pixelInset; inset.y = BLDS; FireButtonImage.pixelInset = inset;
		
		BLDS = FireButtonImage.pixelInset.width * TScreenX;
		inset = FireButtonImage.pixelInset; inset.width = BLDS; FireButtonImage.pixelInset = inset;
		
		BLDS = FireButtonImage.pixelInset.height * TScreenY;
		inset = FireButtonImage.pixelInset; inset.height = BLDS; FireButtonImage.pixelInset = inset;
		
		
		BLDS = FireButtonBigImage.pixelInset.x * TScreenX;
		inset = FireButtonBigImage.pixelInset; inset.x = BLDS; FireButtonBigImage.pixelInset = inset;
		
		BLDS = FireButtonBigImage.pixelInset.y * TScreenY;
		inset = FireButtonBigImage.pixelInset; inset.y = BLDS; FireButtonBigImage.pixelInset = inset;
		
		BLDS = FireButtonBigImage.pixelInset.width * TScreenX;
		inset = FireButtonBigImage.pixelInset; inset.width = BLDS; FireButtonBigImage.pixelInset = inset;
		
		BLDS = FireButtonBigImage.pixelInset.height * TScreenY;
		inset = FireButtonBigImage.pixelInset; inset.height = BLDS; FireButtonBigImage.pixelInset = inset;
		
		
		BLDS = BrakeButtonImage.pixelInset.x * TScreenX;
		inset = BrakeButtonImage.pixelInset; inset.x = BLDS; BrakeButtonImage.pixelInset = inset;
		
		BLDS = BrakeButtonImage.pixelInset.y * TScreenY;
		inset = BrakeButtonImage.pixelInset; inset.y = BLDS; BrakeButtonImage.pixelInset = inset;
		
		BLDS = BrakeButtonImage.pixelInset.width * TScreenX;
		inset = BrakeButtonImage.pixelInset; inset.width = BLDS; BrakeButtonImage.pixelInset = inset;
		
		BLDS = BrakeButtonImage.pixelInset.height * TScreenY;
		inset = BrakeButtonImage.pixelInset; inset.height = BLDS; BrakeButtonImage.pixelInset = inset;
		
		
		BLDS = ScopeButtonImage.pixelInset.x * TScreenX;
		inset = ScopeButtonImage.pixelInset; inset.x = BLDS; ScopeButtonImage.pixelInset = inset;
		
		BLDS = ScopeButtonImage.pixelInset.y * TScreenY;
		inset = ScopeButtonImage.pixelInset; inset.y = BLDS; ScopeButtonImage.pixelInset = inset;
		
		BLDS = ScopeButtonImage.pixelInset.width * TScreenX;
		inset = ScopeButtonImage.pixelInset; inset.width = BLDS; ScopeButtonImage.pixelInset = inset;
		
		BLDS = ScopeButtonImage.pixelInset.height * TScreenY;
		inset = ScopeButtonImage.pixelInset; inset.height = BLDS; ScopeButtonImage.pixelInset = inset;
		
		BLDS = TouchZoomImage.pixelInset.x * TScreenX;
		inset = TouchZoomImage.pixelInset; inset.x = BLDS; TouchZoomImage.pixelInset = inset;
		
		BLDS = TouchZoomImage.pixelInset.y * TScreenY;
		inset = TouchZoomImage.pixelInset; inset.y = BLDS; TouchZoomImage.pixelInset = inset;
		
		BLDS = TouchZoomImage.pixelInset.width * TScreenX;
		inset = TouchZoomImage.pixelInset; inset.width = BLDS; TouchZoomImage.pixelInset = inset;
		
		BLDS = TouchZoomImage.pixelInset.height * TScreenY;
		inset = TouchZoomImage.pixelInset; inset.height = BLDS; TouchZoomImage.pixelInset = inset;
		
		
		BLDS = TrailSafariWordImage.pixelInset.x * TScreenX;
		inset = TrailSafariWordImage.pixelInset; inset.x = BLDS; TrailSafariWordImage.pixelInset = inset;
		
		BLDS = TrailSafariWordImage.pixelInset.y * TScreenY;
		inset = TrailSafariWordImage.pixelInset; inset.y = BLDS; TrailSafariWordImage.pixelInset = inset;
		
		BLDS = TrailSafariWordImage.pixelInset.width * TScreenX;
		inset = TrailSafariWordImage.pixelInset; inset.width = BLDS; TrailSafariWordImage.pixelInset = inset;
		
		BLDS = TrailSafariWordImage.pixelInset.height * TScreenY;
		inset = TrailSafariWordImage.pixelInset; inset.height = BLDS; TrailSafariWordImage.pixelInset = inset;
		
		BLDS = GreatShotImage.pixelInset.x * TScreenX;
		inset = GreatShotImage.pixelInset; inset.x = BLDS; GreatShotImage.pixelInset = inset;
		
		BLDS = GreatShotImage.pixelInset.y * TScreenY;
		inset = GreatShotImage.pixelInset; inset.y = BLDS; GreatShotImage.pixelInset = inset;
		
		BLDS = GreatShotImage.pixelInset.width * TScreenX;
		inset = GreatShotImage.pixelInset; inset.width = BLDS; GreatShotImage.pixelInset = inset;
		
		BLDS = GreatShotImage.pixelInset.height * TScreenY;
		inset = GreatShotImage.pixelInset; inset.height = BLDS; GreatShotImage.pixelInset = inset;
		
		BLDS = GreatOneMoreImage.pixelInset.x * TScreenX;
		inset = GreatOneMoreImage.pixelInset; inset.x = BLDS; GreatOneMoreImage.pixelInset = inset;
		
		BLDS = GreatOneMoreImage.pixelInset.y * TScreenY;
		inset = GreatOneMoreImage.pixelInset; inset.y = BLDS; GreatOneMoreImage.pixelInset = inset;
		
		BLDS = GreatOneMoreImage.pixelInset.width * TScreenX;
		inset = GreatOneMoreImage.pixelInset; inset.width = BLDS; GreatOneMoreImage.pixelInset = inset;
		
		BLDS = GreatOneMoreImage.pixelInset.height * TScreenY;
		inset = GreatOneMoreImage.pixelInset; inset.height = BLDS; GreatOneMoreImage.pixelInset = inset;
		
		BLDS = GreatTwoMoreImage.pixelInset.x * TScreenX;
		inset = GreatTwoMoreImage.pixelInset; inset.x = BLDS; GreatTwoMoreImage.pixelInset = inset;
		
		BLDS = GreatTwoMoreImage.pixelInset.y * TScreenY;
		inset = GreatTwoMoreImage.pixelInset; inset.y = BLDS; GreatTwoMoreImage.pixelInset = inset;
		
		BLDS = GreatTwoMoreImage.pixelInset.width * TScreenX;
		inset = GreatTwoMoreImage.pixelInset; inset.width = BLDS; GreatTwoMoreImage.pixelInset = inset;
		
		BLDS = GreatTwoMoreImage.pixelInset.height * TScreenY;
		inset = GreatTwoMoreImage.pixelInset; inset.height = BLDS; GreatTwoMoreImage.pixelInset = inset;
		
		BLDS = BloodSplashImage.pixelInset.width * TScreenX;
		inset = BloodSplashImage.pixelInset; inset.width = BLDS; BloodSplashImage.pixelInset = inset;
		
		BLDS = BloodSplashImage.pixelInset.height * TScreenY;
		inset = BloodSplashImage.pixelInset; inset.height = BLDS; BloodSplashImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsz = Bldsa - (BloodSplashImage.pixelInset.width / 2);
		
		
		inset = BloodSplashImage.pixelInset; inset.x = Bldsz; BloodSplashImage.pixelInset = inset;
		
		BLDS = BloodSplashImage.pixelInset.y * TScreenY;
		inset = BloodSplashImage.pixelInset; inset.y = BLDS; BloodSplashImage.pixelInset = inset;
		
		BLDS = BloodPosionImage.pixelInset.width * TScreenX;
		inset = BloodPosionImage.pixelInset; inset.width = BLDS; BloodPosionImage.pixelInset = inset;
		
		BLDS = BloodPosionImage.pixelInset.height * TScreenY;
		inset = BloodPosionImage.pixelInset; inset.height = BLDS; BloodPosionImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsz = Bldsa - (BloodPosionImage.pixelInset.width / 2);
		
		
		inset = BloodPosionImage.pixelInset; inset.x = Bldsz; BloodPosionImage.pixelInset = inset;
		
		BLDS = BloodPosionImage.pixelInset.y * TScreenY;
		inset = BloodPosionImage.pixelInset; inset.y = BLDS; BloodPosionImage.pixelInset = inset;
		
		BLDS = BloodSlashImage.pixelInset.width * TScreenX;
		inset = BloodSlashImage.pixelInset; inset.width = BLDS; BloodSlashImage.pixelInset = inset;
		
		BLDS = BloodSlashImage.pixelInset.height * TScreenY;
		inset = BloodSlashImage.pixelInset; inset.height = BLDS; BloodSlashImage.pixelInset = inset;
		
		Bldsa = OurScreenWidth / 2;
		
		Bldsz = Bldsa - (BloodSlashImage.pixelInset.width / 2);
		
		
		inset = BloodSlashImage.pixelInset; inset.x = Bldsz; BloodSlashImage.pixelInset = inset;
		
		BLDS = BloodSlashImage.pixelInset.y * TScreenY;
		inset = BloodSlashImage.pixelInset; inset.y = BLDS; BloodSlashImage.pixelInset = inset;
		
		BLDS = CheckpointSaveImage.pixelInset.x * TScreenX;
		inset = CheckpointSaveImage.pixelInset; inset.x = BLDS; CheckpointSaveImage.pixelInset = inset;
		
		BLDS = CheckpointSaveImage.pixelInset.y * TScreenY;
		inset = CheckpointSaveImage.pixelInset; inset.y = BLDS; CheckpointSaveImage.pixelInset = inset;
		
		BLDS = CheckpointSaveImage.pixelInset.width * TScreenX;
		inset = CheckpointSaveImage.pixelInset; inset.width = BLDS; CheckpointSaveImage.pixelInset = inset;
		
		BLDS = CheckpointSaveImage.pixelInset.height * TScreenY;
		inset = CheckpointSaveImage.pixelInset; inset.height = BLDS; CheckpointSaveImage.pixelInset = inset;
		
		BLDS = PauseJeepSafariImage.pixelInset.x * TScreenX;
		inset = PauseJeepSafariImage.pixelInset; inset.x = BLDS; PauseJeepSafariImage.pixelInset = inset;
		
		BLDS = PauseJeepSafariImage.pixelInset.y * TScreenY;
		inset = PauseJeepSafariImage.pixelInset; inset.y = BLDS; PauseJeepSafariImage.pixelInset = inset;
		
		BLDS = PauseJeepSafariImage.pixelInset.width * TScreenX;
		inset = PauseJeepSafariImage.pixelInset; inset.width = BLDS; PauseJeepSafariImage.pixelInset = inset;
		
		BLDS = PauseJeepSafariImage.pixelInset.height * TScreenY;
		inset = PauseJeepSafariImage.pixelInset; inset.height = BLDS; PauseJeepSafariImage.pixelInset = inset;
		
		BLDS = ResumeImage.pixelInset.x * TScreenX;
		inset = ResumeImage.pixelInset; inset.x = BLDS; ResumeImage.pixelInset = inset;
		
		BLDS = ResumeImage.pixelInset.y * TScreenY;
		inset = ResumeImage.pixelInset; inset.y = BLDS; ResumeImage.pixelInset = inset;
		
		BLDS = ResumeImage.pixelInset.width * TScreenX;
		inset = ResumeImage.pixelInset; inset.width = BLDS; ResumeImage.pixelInset = inset;
		
		BLDS = ResumeImage.pixelInset.height * TScreenY;
		inset = ResumeImage.pixelInset; inset.height = BLDS; ResumeImage.pixelInset = inset;
		
		BLDS = ControlsImage.pixelInset.x * TScreenX;
		inset = ControlsImage.pixelInset; inset.x = BLDS; ControlsImage.pixelInset = inset;
		
		BLDS = ControlsImage.pixelInset.y * TScreenY;
		inset = ControlsImage.pixelInset; inset.y = BLDS; ControlsImage.pixelInset = inset;
		
		BLDS = ControlsImage.pixelInset.width * TScreenX;
		inset = ControlsImage.pixelInset; inset.width = BLDS; ControlsImage.pixelInset = inset;
		
		BLDS = ControlsImage.pixelInset.height * TScreenY;
		inset = ControlsImage.pixelInset; inset.height = BLDS; ControlsImage.pixelInset = inset;
		
		BLDS = QuitImage.pixelInset.x * TScreenX;
		inset = QuitImage.pixelInset; inset.x = BLDS; QuitImage.pixelInset = inset;
		
		BLDS = QuitImage.pixelInset.y * TScreenY;
		inset = QuitImage.pixelInset; inset.y = BLDS; QuitImage.pixelInset = inset;
		
		BLDS = QuitImage.pixelInset.width * TScreenX;
		inset = QuitImage.pixelInset; inset.width = BLDS; QuitImage.pixelInset = inset;
		
		BLDS = QuitImage.pixelInset.height * TScreenY;
		inset = QuitImage.pixelInset; inset.height = BLDS; QuitImage.pixelInset = inset;
		
		
		BLDS = TrailEndWordText.pixelOffset.x * TScreenX;
		offset = TrailEndWordText.pixelOffset; offset.x = BLDS; TrailEndWordText.pixelOffset = offset;
		
		BLDS = TrailEndWordText.pixelOffset.y * TScreenY;
		offset = TrailEndWordText.pixelOffset; offset.y = BLDS; TrailEndWordText.pixelOffset = offset;
		
		BLDS = TrailTimeWordText.pixelOffset.x * TScreenX;
		offset = TrailTimeWordText.pixelOffset; offset.x = BLDS; TrailTimeWordText.pixelOffset = offset;
		
		BLDS = TrailTimeWordText.pixelOffset.y * TScreenY;
		offset = TrailTimeWordText.pixelOffset; offset.y = BLDS; TrailTimeWordText.pixelOffset = offset;
		
		BLDS = TrailTimeText.pixelOffset.x * TScreenX;
		offset = TrailTimeText.pixelOffset; offset.x = BLDS; TrailTimeText.pixelOffset = offset;
		
		BLDS = TrailTimeText.pixelOffset.y * TScreenY;
		offset = TrailTimeText.pixelOffset; offset.y = BLDS; TrailTimeText.pixelOffset = offset;
		
		
		BLDS = ControlsInvertYArea.pixelInset.x * TScreenX;
		inset = ControlsInvertYArea.pixelInset; inset.x = BLDS; ControlsInvertYArea.pixelInset = inset;
		
		BLDS = ControlsInvertYArea.pixelInset.y * TScreenY;
		inset = ControlsInvertYArea.pixelInset; inset.y = BLDS; ControlsInvertYArea.pixelInset = inset;
		
		BLDS = ControlsInvertYArea.pixelInset.width * TScreenX;
		inset = ControlsInvertYArea.pixelInset; inset.width = BLDS; ControlsInvertYArea.pixelInset = inset;
		
		BLDS = ControlsInvertYArea.pixelInset.height * TScreenY;
		inset = ControlsInvertYArea.pixelInset; inset.height = BLDS; ControlsInvertYArea.pixelInset = inset;
		
		BLDS = ControlsTaptoMoveArea.pixelInset.x * TScreenX;
		inset = ControlsTaptoMoveArea.pixelInset; inset.x = BLDS; ControlsTaptoMoveArea.pixelInset = inset;
		
		BLDS = ControlsTaptoMoveArea.pixelInset.y * TScreenY;
		inset = ControlsTaptoMoveArea.pixelInset; inset.y = BLDS; ControlsTaptoMoveArea.pixelInset = inset;
		
		Bldse = ControlsTaptoMoveArea.pixelInset.width * TScreenX;
		inset = ControlsTaptoMoveArea.pixelInset; inset.width = Bldse; ControlsTaptoMoveArea.pixelInset = inset;
		
		Bldsf = ControlsTaptoMoveArea.pixelInset.height * TScreenY;
		inset = ControlsTaptoMoveArea.pixelInset; inset.height = Bldsf; ControlsTaptoMoveArea.pixelInset = inset;
		
		
		Bldsg = ControlsBorderImage.pixelInset.x * TScreenX;
		inset = ControlsBorderImage.pixelInset; inset.x = Bldsg; ControlsBorderImage.pixelInset = inset;
		
		Bldsh = ControlsBorderImage.pixelInset.y * TScreenY;
		inset = ControlsBorderImage.pixelInset; inset.y = Bldsh; ControlsBorderImage.pixelInset = inset;
		
		Bldsi = ControlsBorderImage.pixelInset.width * TScreenX;
		inset = ControlsBorderImage.pixelInset; inset.width = Bldsi; ControlsBorderImage.pixelInset = inset;
		
		Bldsj = ControlsBorderImage.pixelInset.height * TScreenY;
		inset = ControlsBorderImage.pixelInset; inset.height = Bldsj; ControlsBorderImage.pixelInset = inset;
		
		
		Bldsk = OurScreenHeight;
		inset = ControlsViewImage.pixelInset; inset.height = Bldsk; ControlsViewImage.pixelInset = inset;
		Bldsl = OurScreenWidth;
		inset = ControlsViewImage.pixelInset; inset.width = Bldsl; ControlsViewImage.pixelInset = inset;
		
		Bldsm = OurScreenHeight;
		inset = MenuControlsViewImage.pixelInset; inset.height = Bldsm; MenuControlsViewImage.pixelInset = inset;
		Bldsn = OurScreenWidth;
		inset = MenuControlsViewImage.pixelInset; inset.width = Bldsn; MenuControlsViewImage.pixelInset = inset;
		
		Bldso = OurScreenHeight;
		inset = TrailsRefreshOverlayGUI.pixelInset; inset.height = Bldso; TrailsRefreshOverlayGUI.pixelInset = inset;
		Bldsp = OurScreenWidth;
		inset = TrailsRefreshOverlayGUI.pixelInset; inset.width = Bldsp; TrailsRefreshOverlayGUI.pixelInset = inset;
		
		BLDS = ControlsSensitivity.pixelOffset.x * TScreenX;
		offset = ControlsSensitivity.pixelOffset; offset.x = BLDS; ControlsSensitivity.pixelOffset = offset;
		
		BLDS = ControlsSensitivity.pixelOffset.y * TScreenY;
		offset = ControlsSensitivity.pixelOffset; offset.y = BLDS; ControlsSensitivity.pixelOffset = offset;
		
		BLDS = ControlsSensMarks.pixelOffset.x * TScreenX;
		offset = ControlsSensMarks.pixelOffset; offset.x = BLDS; ControlsSensMarks.pixelOffset = offset;
		
		BLDS = ControlsSensMarks.pixelOffset.y * TScreenY;
		offset = ControlsSensMarks.pixelOffset; offset.y = BLDS; ControlsSensMarks.pixelOffset = offset;
		
		BLDS = ControlsBookEndSt.pixelOffset.x * TScreenX;
		offset = ControlsBookEndSt.pixelOffset; offset.x = BLDS; ControlsBookEndSt.pixelOffset = offset;
		
		BLDS = ControlsBookEndSt.pixelOffset.y * TScreenY;
		offset = ControlsBookEndSt.pixelOffset; offset.y = BLDS; ControlsBookEndSt.pixelOffset = offset;
		
		BLDS = ControlsBookEndFn.pixelOffset.x * TScreenX;
		offset = ControlsBookEndFn.pixelOffset; offset.x = BLDS; ControlsBookEndFn.pixelOffset = offset;
		
		BLDS = ControlsBookEndFn.pixelOffset.y * TScreenY;
		offset = ControlsBookEndFn.pixelOffset; offset.y = BLDS; ControlsBookEndFn.pixelOffset = offset;
		
		BLDS = ControlsHoldDown.pixelOffset.x * TScreenX;
		offset = ControlsHoldDown.pixelOffset; offset.x = BLDS; ControlsHoldDown.pixelOffset = offset;
		
		BLDS = ControlsHoldDown.pixelOffset.y * TScreenY;
		offset = ControlsHoldDown.pixelOffset; offset.y = BLDS; ControlsHoldDown.pixelOffset = offset;
		
		BLDS = ControlsToMove.pixelOffset.x * TScreenX;
		offset = ControlsToMove.pixelOffset; offset.x = BLDS; ControlsToMove.pixelOffset = offset;
		
		BLDS = ControlsToMove.pixelOffset.y * TScreenY;
		offset = ControlsToMove.pixelOffset; offset.y = BLDS; ControlsToMove.pixelOffset = offset;
		
		BLDS = ControlsTaptoMove.pixelOffset.x * TScreenX;
		offset = ControlsTaptoMove.pixelOffset; offset.x = BLDS; ControlsTaptoMove.pixelOffset = offset;
		
		BLDS = ControlsTaptoMove.pixelOffset.y * TScreenY;
		offset = ControlsTaptoMove.pixelOffset; offset.y = BLDS; ControlsTaptoMove.pixelOffset = offset;
		
		BLDS = ControlsTaptoStop.pixelOffset.x * TScreenX;
		offset = ControlsTaptoStop.pixelOffset; offset.x = BLDS; ControlsTaptoStop.pixelOffset = offset;
		
		BLDS = ControlsTaptoStop.pixelOffset.y * TScreenY;
		offset = ControlsTaptoStop.pixelOffset; offset.y = BLDS; ControlsTaptoStop.pixelOffset = offset;
		
		
		BLDS = MusicOnButtonImage.pixelInset.x * TScreenX;
		inset = MusicOnButtonImage.pixelInset; inset.x = BLDS; MusicOnButtonImage.pixelInset = inset;
		
		BLDS = MusicOnButtonImage.pixelInset.y * TScreenY;
		inset = MusicOnButtonImage.pixelInset; inset.y = BLDS; MusicOnButtonImage.pixelInset = inset;
		
		BLDS = MusicOnButtonImage.pixelInset.width * TScreenX;
		inset = MusicOnButtonImage.pixelInset; inset.width = BLDS; MusicOnButtonImage.pixelInset = inset;
		
		BLDS = MusicOnButtonImage.pixelInset.height * TScreenY;
		inset = MusicOnButtonImage.pixelInset; inset.height = BLDS; MusicOnButtonImage.pixelInset = inset;
		
		BLDS = MusicOffButtonImage.pixelInset.x * TScreenX;
		inset = MusicOffButtonImage.pixelInset; inset.x = BLDS; MusicOffButtonImage.pixelInset = inset;
		
		BLDS = MusicOffButtonImage.pixelInset.y * TScreenY;
		inset = MusicOffButtonImage.pixelInset; inset.y = BLDS; MusicOffButtonImage.pixelInset = inset;
		
		BLDS = MusicOffButtonImage.pixelInset.width * TScreenX;
		inset = MusicOffButtonImage.pixelInset; inset.width = BLDS; MusicOffButtonImage.pixelInset = inset;
		
		BLDS = MusicOffButtonImage.pixelInset.height * TScreenY;
		inset = MusicOffButtonImage.pixelInset; inset.height = BLDS; MusicOffButtonImage.pixelInset = inset;
		
		
		BLDS = ControlsInvertYAxis.pixelOffset.x * TScreenX;
		offset = ControlsInvertYAxis.pixelOffset; offset.x = BLDS; ControlsInvertYAxis.pixelOffset = offset;
		
		BLDS = ControlsInvertYAxis.pixelOffset.y * TScreenY;
		offset = ControlsInvertYAxis.pixelOffset; offset.y = BLDS; ControlsInvertYAxis.pixelOffset = offset;
		
		BLDS = ControlsInvertYOff.pixelOffset.x * TScreenX;
		offset = ControlsInvertYOff.pixelOffset; offset.x = BLDS; ControlsInvertYOff.pixelOffset = offset;
		
		BLDS = ControlsInvertYOff.pixelOffset.y * TScreenY;
		offset = ControlsInvertYOff.pixelOffset; offset.y = BLDS; ControlsInvertYOff.pixelOffset = offset;
		
		BLDS = ControlsInvertYOn.pixelOffset.x * TScreenX;
		offset = ControlsInvertYOn.pixelOffset; offset.x = BLDS; ControlsInvertYOn.pixelOffset = offset;
		
		BLDS = ControlsInvertYOn.pixelOffset.y * TScreenY;
		offset = ControlsInvertYOn.pixelOffset; offset.y = BLDS; ControlsInvertYOn.pixelOffset = offset;
		
		
		BLDS = ControlsControlsSee.pixelInset.x * TScreenX;
		inset = ControlsControlsSee.pixelInset; inset.x = BLDS; ControlsControlsSee.pixelInset = inset;
		
		BLDS = ControlsControlsSee.pixelInset.y * TScreenY;
		inset = ControlsControlsSee.pixelInset; inset.y = BLDS; ControlsControlsSee.pixelInset = inset;
		
		BLDS = ControlsControlsSee.pixelInset.width * TScreenX;
		inset = ControlsControlsSee.pixelInset; inset.width = BLDS; ControlsControlsSee.pixelInset = inset;
		
		BLDS = ControlsControlsSee.pixelInset.height * TScreenY;
		inset = ControlsControlsSee.pixelInset; inset.height = BLDS; ControlsControlsSee.pixelInset = inset;
		
		
		BLDS = ControlsMark.pixelInset.x * TScreenX;
		inset = ControlsMark.pixelInset; inset.x = BLDS; ControlsMark.pixelInset = inset;
		
		BLDS = ControlsMark.pixelInset.y * TScreenY;
		inset = ControlsMark.pixelInset; inset.y = BLDS; ControlsMark.pixelInset = inset;
		
		BLDS = ControlsMark.pixelInset.width * TScreenX;
		inset = ControlsMark.pixelInset; inset.width = BLDS; ControlsMark.pixelInset = inset;
		
		BLDS = ControlsMark.pixelInset.height * TScreenY;
		inset = ControlsMark.pixelInset; inset.height = BLDS; ControlsMark.pixelInset = inset;
		
		
		BLDS = ControlsArrowLeft.pixelInset.x * TScreenX;
		inset = ControlsArrowLeft.pixelInset; inset.x = BLDS; ControlsArrowLeft.pixelInset = inset;
		
		BLDS = ControlsArrowLeft.pixelInset.y * TScreenY;
		inset = ControlsArrowLeft.pixelInset; inset.y = BLDS; ControlsArrowLeft.pixelInset = inset;
		
		BLDS = ControlsArrowLeft.pixelInset.width * TScreenX;
		inset = ControlsArrowLeft.pixelInset; inset.width = BLDS; ControlsArrowLeft.pixelInset = inset;
		
		BLDS = ControlsArrowLeft.pixelInset.height * TScreenY;
		inset = ControlsArrowLeft.pixelInset; inset.height = BLDS; ControlsArrowLeft.pixelInset = inset;
		
		
		BLDS = ControlsArrowRight.pixelInset.x * TScreenX;
		inset = ControlsArrowRight.pixelInset; inset.x = BLDS; ControlsArrowRight.pixelInset = inset;
		
		BLDS = ControlsArrowRight.pixelInset.y * TScreenY;
		inset = ControlsArrowRight.pixelInset; inset.y = BLDS; ControlsArrowRight.pixelInset = inset;
		
		BLDS = ControlsArrowRight.pixelInset.width * TScreenX;
		inset = ControlsArrowRight.pixelInset; inset.width = BLDS; ControlsArrowRight.pixelInset = inset;
		
		BLDS = ControlsArrowRight.pixelInset.height * TScreenY;
		inset = ControlsArrowRight.pixelInset; inset.height = BLDS; ControlsArrowRight.pixelInset = inset;
		
		
		BLDS = ControlsGyro.pixelInset.x * TScreenX;
		inset = ControlsGyro.pixelInset; inset.x = BLDS; ControlsGyro.pixelInset = inset;
		
		BLDS = ControlsGyro.pixelInset.y * TScreenY;
		inset = ControlsGyro.pixelInset; inset.y = BLDS; ControlsGyro.pixelInset = inset;
		
		BLDS = ControlsGyro.pixelInset.width * TScreenX;
		inset = ControlsGyro.pixelInset; inset.width = BLDS; ControlsGyro.pixelInset = inset;
		
		BLDS = ControlsGyro.pixelInset.height * TScreenY;
		inset = ControlsGyro.pixelInset; inset.height = BLDS; ControlsGyro.pixelInset = inset;
		
		
		BLDS = ControlsJoy.pixelInset.x * TScreenX;
		inset = ControlsJoy.pixelInset; inset.x = BLDS; ControlsJoy.pixelInset = inset;
		
		BLDS = ControlsJoy.pixelInset.y * TScreenY;
		inset = ControlsJoy.pixelInset; inset.y = BLDS; ControlsJoy.pixelInset = inset;
		
		BLDS = ControlsJoy.pixelInset.width * TScreenX;
		inset = ControlsJoy.pixelInset; inset.width = BLDS; ControlsJoy.pixelInset = inset;
		
		BLDS = ControlsJoy.pixelInset.height * TScreenY;
		inset = ControlsJoy.pixelInset; inset.height = BLDS; ControlsJoy.pixelInset = inset;
		
		
		BLDS = ControlsJoyBall.pixelInset.x * TScreenX;
		inset = ControlsJoyBall.pixelInset; inset.x = BLDS; ControlsJoyBall.pixelInset = inset;
		
		BLDS = ControlsJoyBall.pixelInset.y * TScreenY;
		inset = ControlsJoyBall.pixelInset; inset.y = BLDS; ControlsJoyBall.pixelInset = inset;
		
		BLDS = ControlsJoyBall.pixelInset.width * TScreenX;
		inset = ControlsJoyBall.pixelInset; inset.width = BLDS; ControlsJoyBall.pixelInset = inset;
		
		BLDS = ControlsJoyBall.pixelInset.height * TScreenY;
		inset = ControlsJoyBall.pixelInset; inset.height = BLDS; ControlsJoyBall.pixelInset = inset;
		
		
		BLDS = ControlsBrake.pixelInset.x * TScreenX;
		inset = ControlsBrake.pixelInset; inset.x = BLDS; ControlsBrake.pixelInset = inset;
		
		BLDS = ControlsBrake.pixelInset.y * TScreenY;
		inset = ControlsBrake.pixelInset; inset.y = BLDS; ControlsBrake.pixelInset = inset;
		
		BLDS = ControlsBrake.pixelInset.width * TScreenX;
		inset = ControlsBrake.pixelInset; inset.width = BLDS; ControlsBrake.pixelInset = inset;
		
		BLDS = ControlsBrake.pixelInset.height * TScreenY;
		inset = ControlsBrake.pixelInset; inset.height = BLDS; ControlsBrake.pixelInset = inset;
		
		Bldse = OurScreenWidth / 2;
		offset = TrailsCheckingConnection.pixelOffset; offset.x = Bldse; TrailsCheckingConnection.pixelOffset = offset;
		
		BLDS = TrailsCheckingConnection.pixelOffset.y * TScreenY;
		offset = TrailsCheckingConnection.pixelOffset; offset.y = BLDS; TrailsCheckingConnection.pixelOffset = offset;
		
		BLDS = SubmitYesAreaGUI.pixelInset.x * TScreenX;
		inset = SubmitYesAreaGUI.pixelInset; inset.x = BLDS; SubmitYesAreaGUI.pixelInset = inset;
		
		BLDS = SubmitYesAreaGUI.pixelInset.y * TScreenY;
		inset = SubmitYesAreaGUI.pixelInset; inset.y = BLDS; SubmitYesAreaGUI.pixelInset = inset;
		
		BLDS = SubmitYesAreaGUI.pixelInset.width * TScreenX;
		inset = SubmitYesAreaGUI.pixelInset; inset.width = BLDS; SubmitYesAreaGUI.pixelInset = inset;
		
		BLDS = SubmitYesAreaGUI.pixelInset.height * TScreenY;
		inset = SubmitYesAreaGUI.pixelInset; inset.height = BLDS; SubmitYesAreaGUI.pixelInset = inset;
		
		BLDS = SubmitNoAreaGUI.pixelInset.x * TScreenX;
		inset = SubmitNoAreaGUI.pixelInset; inset.x = BLDS; SubmitNoAreaGUI.pixelInset = inset;
		
		BLDS = SubmitNoAreaGUI.pixelInset.y * TScreenY;
		inset = SubmitNoAreaGUI.pixelInset; inset.y = BLDS; SubmitNoAreaGUI.pixelInset = inset;
		
		BLDS = SubmitNoAreaGUI.pixelInset.width * TScreenX;
		inset = SubmitNoAreaGUI.pixelInset; inset.width = BLDS; SubmitNoAreaGUI.pixelInset = inset;
		
		BLDS = SubmitNoAreaGUI.pixelInset.height * TScreenY;
		inset = SubmitNoAreaGUI.pixelInset; inset.height = BLDS; SubmitNoAreaGUI.pixelInset = inset;
		
		Bldse = OurScreenWidth / 2;
		offset = TrailsPleaseWait.pixelOffset; offset.x = Bldse; TrailsPleaseWait.pixelOffset = offset;
		
		BLDS = TrailsPleaseWait.pixelOffset.y * TScreenY;
		offset = TrailsPleaseWait.pixelOffset; offset.y = BLDS; TrailsPleaseWait.pixelOffset = offset;
		
		Bldse = OurScreenWidth / 2;
		offset = TrailsCheckingConnection.pixelOffset; offset.x = Bldse; TrailsCheckingConnection.pixelOffset = offset;
		
		if(AndroidVersion)
		{
			Bldseb = 80;
			inset = MenuTypeHuntImage.pixelInset; inset.y = Bldseb; MenuTypeHuntImage.pixelInset = inset;
			Bldsec = 80;
			inset = MenuTypeDriveImage.pixelInset; inset.y = Bldsec; MenuTypeDriveImage.pixelInset = inset;
			Bldsed = 80;
			inset = MenuTypeExploreImage.pixelInset; inset.y = Bldsed; MenuTypeExploreImage.pixelInset = inset;
		}
		
		BLDS = MenuTypeHuntImage.pixelInset.x * TScreenX;
		inset = MenuTypeHuntImage.pixelInset; inset.x = BLDS; MenuTypeHuntImage.pixelInset = inset;
		
		BLDS = MenuTypeHuntImage.pixelInset.y * TScreenY;
		inset = MenuTypeHuntImage.pixelInset; inset.y = BLDS; MenuTypeHuntImage.pixelInset = inset;
		
		BLDS = MenuTypeHuntImage.pixelInset.width * TScreenX;
		inset = MenuTypeHuntImage.pixelInset; inset.width = BLDS; MenuTypeHuntImage.pixelInset = inset;
		
		BLDS = MenuTypeHuntImage.pixelInset.height * TScreenY;
		inset = MenuTypeHuntImage.pixelInset; inset.height = BLDS; MenuTypeHuntImage.pixelInset = inset;
		
		
		BLDS = MenuTypeDriveImage.pixelInset.x * TScreenX;
		inset = MenuTypeDriveImage.pixelInset; inset.x = BLDS; MenuTypeDriveImage.pixelInset = inset;
		
		BLDS = MenuTypeDriveImage.pixelInset.y * TScreenY;
		inset = MenuTypeDriveImage.pixelInset; inset.y = BLDS; MenuTypeDriveImage.pixelInset = inset;
		
		BLDS = MenuTypeDriveImage.pixelInset.width * TScreenX;
		inset = MenuTypeDriveImage.pixelInset; inset.width = BLDS; MenuTypeDriveImage.pixelInset = inset;
		
		BLDS = MenuTypeDriveImage.pixelInset.height * TScreenY;
		inset = MenuTypeDriveImage.pixelInset; inset.height = BLDS; MenuTypeDriveImage.pixelInset = inset;
		
		
		BLDS = MenuTypeExploreImage.pixelInset.x * TScreenX;
		inset = MenuTypeExploreImage.pixelInset; inset.x = BLDS; MenuTypeExploreImage.pixelInset = inset;
		
		BLDS = MenuTypeExploreImage.pixelInset.y * TScreenY;
		inset = MenuTypeExploreImage.pixelInset; inset.y = BLDS; MenuTypeExploreImage.pixelInset = inset;
		
		BLDS = MenuTypeExploreImage.pixelInset.width * TScreenX;
		inset = MenuTypeExploreImage.pixelInset; inset.width = BLDS; MenuTypeExploreImage.pixelInset = inset;
		
		BLDS = MenuTypeExploreImage.pixelInset.height * TScreenY;
		inset = MenuTypeExploreImage.pixelInset; inset.height = BLDS; MenuTypeExploreImage.pixelInset = inset;
		
		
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
		
		for(i = 1; i < 101; i++)
		{
			TrailDataName[i] = PlayerPrefs.GetString("TrailDataName"+i);
			Bldsi = PlayerPrefs.GetInt("TrailDataGun"+i);
			if(Bldsi == 1) TrailDataGun[i] = true; else TrailDataGun[i] = false;
			TrailDataTime[i] = PlayerPrefs.GetInt("TrailDataTime"+i);
			
			ScoreDataName[i] = PlayerPrefs.GetString("ScoreDataName"+i);
			Bldsi = PlayerPrefs.GetInt("ScoreDataGun"+i);
			if(Bldsi == 1) ScoreDataGun[i] = true; else ScoreDataGun[i] = false;
			ScoreDataScore[i] = PlayerPrefs.GetInt("ScoreDataScore"+i);
		}
		
		TrailDataRank = PlayerPrefs.GetInt("TrailDataRank");
		ScoreDataRank = PlayerPrefs.GetInt("ScoreDataRank");
		
		MusicOn = true;
		VarControlsInvertYOn = PlayerPrefs.GetInt("ControlsInvertYOn");
		VarControlsTaptoMove = PlayerPrefs.GetInt("ControlsTaptoMove");
		VarControlsGyro = PlayerPrefs.GetInt("ControlsGyro");
		
		ControlsMarkX = (int)PlayerPrefs.GetInt("ControlsMarkX");				
		ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX, (208 * TScreenX), (317 * TScreenX));				
		ControlsSense = (ControlsMarkX - (185 * TScreenX)) * 0.01333333f;
		
		CollectCoinValue = PlayerPrefs.GetFloat("CollectCoinValue");
		
		Bldsi = PlayerPrefs.GetInt("ControlsMusicOn");
		if(Bldsi == 0) MusicOn = true; else MusicOn = false;
		
		if(MusicOn)
		{
			ThemeSound.volume = 0.5f;
			ThemeSound.Play();
		}
		
		StartInit();
		
		MenuInit();
		
		ThemeSound.Stop();
		ThemeSound.Play();
		
		TouchToStartImage.enabled = true;
		MenuSinglePlayImage.enabled = false;
		MenuMultiplayerImage.enabled = false;
		MenuControlsImage.enabled = false;
		MenuTrophiesImage.enabled = false;
		MenuTrailsImage.enabled = false;
		
		InMainMenu = false;
		StopStartToPress = false;
		MenuScreen = true;
		MainStartScreen = true;
		TitleScopeImage.enabled = true;
		MainControlObj.active = true;
	}
}
