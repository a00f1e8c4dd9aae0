using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
	
	#region Screen Updates
	
	/// <summary>
	/// Runs once per frame while the gate emblems are shown. The emblems flicker four times, and
	/// then each unlocked gate's fade material loses alpha a little per call.
	/// </summary>
	public virtual void EmblemAchievementUpdate () {
		
	// Each flicker cycle is 21 calls long. On waits 1–10 the emblems are visible, on 11–20 they
	// are hidden, and on 21 they are shown again and the wait resets. Four cycles take 84 calls.
	if(AchieveFlashCount<4){
		AchieveFlashWait += 1;
		// Only gates whose material alpha is still above 0 are toggled, so a gate that has already
		// faded keeps its emblem state.
		if(AchieveFlashWait>10){//Flicker before material fades
			// Trophy slots 8–12 map to materials 1–5 and emblem objects 3–7. The material index is
			// the trophy index minus 7, and the object index is the trophy index minus 5.
			if(TrophyEmblemUnlocked[8]){//If Jungle Explorer Unlocked
				if(!(GateFadeMaterial[1].color.a<=0)){ //and fade has not finished
					GateAchieveObj[3].active=false; //hide the emblem to see the material fade behind it
				}
			}
			if(TrophyEmblemUnlocked[9]){//If Desert Explorer Unlocked
				if(!(GateFadeMaterial[2].color.a<=0)){ //and fade has not finished
					GateAchieveObj[4].active=false; //hide the emblem to see the material fade behind it
				}
			}
			if(TrophyEmblemUnlocked[10]){//If Arctic Explorer Unlocked
				if(!(GateFadeMaterial[3].color.a<=0)){ //and fade has not finished
					GateAchieveObj[5].active=false; //hide the emblem to see the material fade behind it
				}
			}
			if(TrophyEmblemUnlocked[11]){//If Jungle Hunter Unlocked
				if(!(GateFadeMaterial[4].color.a<=0)){ //and fade has not finished
					GateAchieveObj[6].active=false; //hide the emblem to see the material fade behind it
				}
			}
			if(TrophyEmblemUnlocked[12]){//If Desert Hunter Unlocked
				if(!(GateFadeMaterial[5].color.a<=0)){ //and fade has not finished
					GateAchieveObj[7].active=false; //hide the emblem to see the material fade behind it
				}
			}
				
		}
		// On wait 21 the block above has just hidden the emblems in this same call, so they end
		// this call visible.
		if(AchieveFlashWait>20){//then flicker when it's grey
			AchieveFlashWait = 0;
			AchieveFlashCount += 1;
			if(TrophyEmblemUnlocked[8]){//If Jungle Explorer Unlocked
				if(!(GateFadeMaterial[1].color.a<=0)){ //and fade has not finished
					GateAchieveObj[3].active=true;
				}
			}
			if(TrophyEmblemUnlocked[9]){//If Desert Explorer Unlocked
				if(!(GateFadeMaterial[2].color.a<=0)){ //and fade has not finished
					GateAchieveObj[4].active=true;
				}
			}
			if(TrophyEmblemUnlocked[10]){//If Arctic Explorer Unlocked
				if(!(GateFadeMaterial[3].color.a<=0)){ //and fade has not finished
					GateAchieveObj[5].active=true;
				}
			}
			if(TrophyEmblemUnlocked[11]){//If Jungle Hunter Unlocked
				if(!(GateFadeMaterial[4].color.a<=0)){ //and fade has not finished
					GateAchieveObj[6].active=true;
				}
			}
			if(TrophyEmblemUnlocked[12]){//If Desert Hunter Unlocked
				if(!(GateFadeMaterial[5].color.a<=0)){ //and fade has not finished
					GateAchieveObj[7].active=true;
				}
			}	
		}
		// This holds on only one call: the one that completes the second cycle. The wait is 0 only
		// right after a reset.
		if(AchieveFlashCount==2&&AchieveFlashWait==0)JustUnlockedEmblem=0; //Reset as SetAchievement will need to check a reset first
		
		// The count reaches 4 on the call that ends the fourth cycle. The next call takes the fade
		// branch instead.
		if(AchieveFlashCount==4){
			ReturnCurveImage.enabled=true;
			ShowReturnCurve = true;
		}
		
	} else{//Stop flicker and fade when done
			// Fade phase. Alpha drops 0.01 per call, so a material starting at alpha 1 needs about
			// 100 calls. A Color is a value type, so the changed copy must be assigned back to the
			// material.
			if(TrophyEmblemUnlocked[8]){//If Jungle Explorer Unlocked
				if(!(GateFadeMaterial[1].color.a<=0)){ //and fade has not finished
					Color fadeColor = GateFadeMaterial[1].color;
					fadeColor.a-=0.01f; //continue Fade out
					GateFadeMaterial[1].color = fadeColor;
				}
			}
			if(TrophyEmblemUnlocked[9]){//If Desert Explorer Unlocked
				if(!(GateFadeMaterial[2].color.a<=0)){ //and fade has not finished
					Color fadeColor = GateFadeMaterial[2].color;
					fadeColor.a-=0.01f; //continue Fade out
					GateFadeMaterial[2].color = fadeColor;
				}
			}
			if(TrophyEmblemUnlocked[10]){//If Arctic Explorer Unlocked
				if(!(GateFadeMaterial[3].color.a<=0)){ //and fade has not finished
					Color fadeColor = GateFadeMaterial[3].color;
					fadeColor.a-=0.01f; //continue Fade out
					GateFadeMaterial[3].color = fadeColor;
				}
			}
			if(TrophyEmblemUnlocked[11]){//If Jungle Hunter Unlocked
				if(!(GateFadeMaterial[4].color.a<=0)){ //and fade has not finished
					Color fadeColor = GateFadeMaterial[4].color;
					fadeColor.a-=0.01f; //continue Fade out
					GateFadeMaterial[4].color = fadeColor;
				}
			}
			if(TrophyEmblemUnlocked[12]){//If Desert Hunter Unlocked
				if(!(GateFadeMaterial[5].color.a<=0)){ //and fade has not finished
					Color fadeColor = GateFadeMaterial[5].color;
					fadeColor.a-=0.01f; //continue Fade out
					GateFadeMaterial[5].color = fadeColor;
				}
			}
		} 
	}

	/// <summary>
	/// Runs once per frame on the stats screen. It plays animal sounds, counts up coins and fades
	/// in the dinosaur pictures that are active.
	/// </summary>
	public virtual void StatsScreenUpdate () {
	
		AnimalSounds();
		CoinAddUp();
		
		// The cap at 100 stops the counter from growing forever. Because the counter is never
		// reset here, the check below fires only once.
		if(StatsScreenCount<100)StatsScreenCount += 1;
		// The return curve appears on the 6th call.
		if(StatsScreenCount==6){
			ReturnCurveImage.enabled=true;
			ShowReturnCurve = true;
		}
		
		// Alpha rises 0.2 per call, so a picture that starts at 0 is opaque after 5 calls.
		// Inactive pictures are left alone.
		if(StatsParasaurolohusOb.active){if(!(StatsParasaurolohusMaterial.color.a>=1)){ Color statsColor = StatsParasaurolohusMaterial.color; statsColor.a+=0.2f; StatsParasaurolohusMaterial.color = statsColor;}}
		if(StatsDilophosaurusOb.active){if(!(StatsDilophosaurusMaterial.color.a>=1)){ Color statsColor = StatsDilophosaurusMaterial.color; statsColor.a+=0.2f; StatsDilophosaurusMaterial.color = statsColor;}}
		if(StatsTRexOb.active){if(!(StatsTRexMaterial.color.a>=1)){ Color statsColor = StatsTRexMaterial.color; statsColor.a+=0.2f; StatsTRexMaterial.color = statsColor;}}
		if(StatsTriceratopsOb.active){if(!(StatsTriceratopsMaterial.color.a>=1)){ Color statsColor = StatsTriceratopsMaterial.color; statsColor.a+=0.2f; StatsTriceratopsMaterial.color = statsColor;}}
		if(StatsRaptorOb.active){if(!(StatsRaptorMaterial.color.a>=1)){ Color statsColor = StatsRaptorMaterial.color; statsColor.a+=0.2f; StatsRaptorMaterial.color = statsColor;}}
		if(StatsPterdactylOb.active){if(!(StatsPterdactylMaterial.color.a>=1)){ Color statsColor = StatsPterdactylMaterial.color; statsColor.a+=0.2f; StatsPterdactylMaterial.color = statsColor;}}
	}

	//Trails

	public virtual void MenuInTrailsUpdate() {
		
		// Runs once per frame on the trails menu. The box shrinks while TrailBoxShrink is set and
		// grows back otherwise. The localScale copy must be written back because Vector3 is a
		// value type.
		if (TrailBoxShrink){
			// Starting from the full depth of 0.03589296, four steps of 0.005 bring the depth to
			// or below 0.016.
			if(!(TrailsBoxTransform.localScale.z<=0.016f)){
				if(!(LightLensFlare.brightness<=0))LightLensFlare.brightness-=0.05f;
				Vector3 boxScale = TrailsBoxTransform.localScale;
				boxScale.z-=0.005f;
				TrailsBoxTransform.localScale = boxScale;
			} else if(!RefreshedScores){
				RefreshedScores=true;
				TrailsPleaseWait.enabled=true;
				TrailsRefreshingScores.enabled=true;
				TrailsRefreshOverlayGUI.enabled=true;
				StartCoroutine(GetScores());
			}
		} else {
			// Starting from 0.016, eight steps of 0.0025 reach 0.036. That clears the target, and
			// the branch below then runs on every later call.
			if(!(TrailsBoxTransform.localScale.z>=0.03589296f)){
				if(!(LightLensFlare.brightness>=1))LightLensFlare.brightness+=0.05f;
				Vector3 boxScale = TrailsBoxTransform.localScale;
				boxScale.z+=0.0025f;
				TrailsBoxTransform.localScale = boxScale;
			} else{ //must finish with exactly the same value as MenuInitSetup to get correct height
				ReturnCurveImage.enabled=true;
				ShowReturnCurve = true;
				TrailsRefreshText.enabled=true;
				TrailSliderGUI.enabled=true;
				TrailSliderBallGUI.enabled=true;
				TrailTabScoreWord.enabled=true;
				TrailTabTrailWord.enabled=true;
				TrailTabScoreObj.enabled=true;
				TrailTabTrailObj.enabled=true;
			}
		}
		// FadeIn is called every frame, whether the box is growing or shrinking.
		FadeIn();
	}

	//Terrain

	public virtual void MenuTerrainUpdate() {
		
		// The jeep animation's playback time, in seconds, drives the order in which the scenery
		// appears.
		JeepTime = JeepAnimation[JeepAnimation.clip.name].time;

		// Each TimeStage flag is indexed by its second mark and lets its block run only once. If
		// one frame's time jumps past several marks, the blocks all run in that frame, in this
		// order.
		if(!TimeStage[5] && !(JeepTime<=5)){
		TimeStage[5]=true;
		
			// LowGradeGame chooses the low-detail tree objects instead of the normal ones.
			if(LowGradeGame){
				MimLowTreeObj[2].active=false;
				MimLowTreeTopObj[2].active=false;
			} else {
				MimTreeObj[2].active=false;
				MimTreeTopObj[2].active=false;
			}
			TerrainRenderer[8].active=true;
			TerrainRenderer[9].active=true;
			TerrainRenderer[15].active=true;
			TerrainRenderer[16].active=true;
			TerrainRenderer[17].active=true;
			TerrainRenderer[18].active=true;
		} 
		
		if(!TimeStage[6] && !(JeepTime<=6)){
		TimeStage[6]=true;
			if(LowGradeGame){
				MimLowTreeObj[5].active=true;
				MimLowTreeTopObj[5].active=true;
				MimLowTreeObj[8].active=true;
				MimLowTreeTopObj[8].active=true;
				MimLowTreeObj[10].active=true;
				MimLowTreeTopObj[10].active=true;
			} else {
				MimTreeObj[5].active=true;
				MimTreeTopObj[5].active=true;
				MimTreeObj[8].active=true;
				MimTreeTopObj[8].active=true;
				MimTreeObj[10].active=true;
				MimTreeTopObj[10].active=true;
			}
		} 
		
		// Bamboo appears only in the normal-detail scene. The bushes appear in both.
		if(!TimeStage[8] && !(JeepTime<=8)){
								TimeStage[8]=true;
			if(!LowGradeGame){	
				BambooTreeObj[8].active=true;
			}
			BushObj[0].active=true;
				BushObj[1].active=true;
				BushObj[2].active=true;
		} 
		
		// The river sound starts once, when the jeep passes the 10-second mark.
		if(!TimeStage[10] && !(JeepTime<=10)){
								TimeStage[10]=true;
				RiverSound.Play();
		} 
		
		
	}

	//Menu Type

	public virtual void MenuTypeScreenUpdate(){
		
		// Each button grows 5 pixels per call until it reaches 170 design units. For example, with
		// TScreenY 2 the target is 340, and a height can pass it by up to 4 pixels.
		if(!(MenuTypeHuntImage.pixelInset.height>=170*TScreenY)){
			Rect huntInset = MenuTypeHuntImage.pixelInset;
			huntInset.height+=5;
			MenuTypeHuntImage.pixelInset = huntInset;
		}
		if(!(MenuTypeDriveImage.pixelInset.height>=170*TScreenY)){
			Rect driveInset = MenuTypeDriveImage.pixelInset;
			driveInset.height+=5;
			MenuTypeDriveImage.pixelInset = driveInset;
		}
		if(!(MenuTypeExploreImage.pixelInset.height>=170*TScreenY)){
			Rect exploreInset = MenuTypeExploreImage.pixelInset;
			exploreInset.height+=5;
			MenuTypeExploreImage.pixelInset = exploreInset;
		}
		
		// ButtonFadeAm rises 0.05 per call and reaches 1 after 20 calls. Only the chosen type's
		// image gains alpha.
		if(SelectedHuntType){
			ButtonFadeAm+=0.05f;
		
			if(HuntTypeHunt){	Color huntColor = MenuTypeHuntImage.color; huntColor.a+=0.05f; MenuTypeHuntImage.color = huntColor;}
			if(HuntTypeDrive){	Color driveColor = MenuTypeDriveImage.color; driveColor.a+=0.05f; MenuTypeDriveImage.color = driveColor;}
			if(HuntTypeExplore){	Color exploreColor = MenuTypeExploreImage.color; exploreColor.a+=0.05f; MenuTypeExploreImage.color = exploreColor;}
		
			// Clamping to 1 keeps the value exact for whoever reads it later.
			if(!(ButtonFadeAm<1)){
			ButtonFadeAm = 1;
				// If the multiplayer header is enabled, the game moves on to the
				// passenger/co-driver screen. Otherwise it goes straight into play through
				// VarInit.
				if(MenuMultiplayerHdImage.enabled){ 
					MenuTypeHuntImage.enabled=false;
					MenuTypeDriveImage.enabled=false;
					MenuTypeExploreImage.enabled=false;
					
					// The heights are first set to 65 and then multiplied by TScreenY. This order
					// makes the grow animation start from 65 design units, for example 130 pixels
					// at TScreenY 2.
					Rect passengerInset = MPPassengerImage.pixelInset;
					passengerInset.height=65;
					MPPassengerImage.pixelInset = passengerInset;
					Rect coDriverInset = MPCoDriverImage.pixelInset;
					coDriverInset.height=65;
					MPCoDriverImage.pixelInset = coDriverInset;
					
					passengerInset = MPPassengerImage.pixelInset;
					passengerInset.height*=TScreenY;
					MPPassengerImage.pixelInset = passengerInset;
					coDriverInset = MPCoDriverImage.pixelInset;
					coDriverInset.height*=TScreenY;
					MPCoDriverImage.pixelInset = coDriverInset;
					
					MPPassengerImage.enabled=true;
					MPCoDriverImage.enabled=true;
					MenuTypeScreen=false;
					MPTypeScreen=true; 
					SelectedMPType=false;
					FadeInSetup();
				} else VarInit();
			}
		}
	}
	
	//*END MenuTypeScreenUpdate*


	//MPTypeScreen

	public virtual void MPTypeScreenUpdate(){
		
		// Same growth as the type buttons, starting from the 65-unit height set when this screen
		// opened.
		if(!(MPPassengerImage.pixelInset.height>=170*TScreenY)){
			Rect passengerInset = MPPassengerImage.pixelInset;
			passengerInset.height+=5;
			MPPassengerImage.pixelInset = passengerInset;
		}
		if(!(MPCoDriverImage.pixelInset.height>=170*TScreenY)){
			Rect coDriverInset = MPCoDriverImage.pixelInset;
			coDriverInset.height+=5;
			MPCoDriverImage.pixelInset = coDriverInset;
		}
		
		// Sends one connect message to the multiplayer object for each mode and role flag that is
		// set.
		if(SelectedMPType){
			if(MPTypePassenger){
				if(HuntTypeHunt)MPConnectObj.SendMessage("ConnectAsPassengerHunt");
				if(HuntTypeDrive)MPConnectObj.SendMessage("ConnectAsPassengerDrive");
				if(HuntTypeExplore)MPConnectObj.SendMessage("ConnectAsPassengerExplore");
			}
			if(MPTypeCoDriver){
				if(HuntTypeHunt)MPConnectObj.SendMessage("ConnectAsCoDriverHunt");
				if(HuntTypeDrive)MPConnectObj.SendMessage("ConnectAsCoDriverDrive");
				if(HuntTypeExplore)MPConnectObj.SendMessage("ConnectAsCoDriverExplore");
			}
			
			// Clearing SelectedMPType and leaving this screen makes the connect messages go out
			// only once.
			MPTypeScreen=false;
			MPConnectScreen=true;
			SelectedMPType=false;
			
			MPPassengerImage.enabled=false;
			MPCoDriverImage.enabled=false;
			MenuTrailsImage.enabled=false;
			MenuTrophiesImage.enabled=false;
			MenuControlsImage.enabled=false;
		}
		
	}

	//End
	
	//MPConnectScreen
	
	public virtual void MPConnectScreenUpdate() {
		
		
		// The counter cycles every 30 calls. "Please wait" shows for counts 1–14 and is hidden for
		// 15–30.
		TapCount += 1;
		if(TapCount<15){//Flash sign-in please wait message
			PleaseWaitImage.enabled=true;
		} else PleaseWaitImage.enabled=false;
		if(TapCount>=30) TapCount = 0;
		
		
		// Ready checks only count while a connection is being looked for.
		if(MPConnectionFind) MPReadyCheckCount+=1;
		
		
		// Connected players are polled on the 10th call. If there are none, the counter resets and
		// the poll repeats every 10 calls. Once a player is found, the poll is not repeated.
		if(MPReadyCheckCount==10 && PlayersConnected==0){
			string[] playerIds = GameCenterMultiplayerBinding.getAllConnectedPlayerIds();
			PlayersConnected=playerIds.Length;
			AHowManyConnectedText.text=PlayersConnected.ToString();
			if(PlayersConnected==0){
				MPReadyCheckCount=0;
				return;
			}
		}
		
		if(PlayersConnected>=1){
		
		
			if(MPTypePassenger){


				// Passenger handshake. The passenger keeps sending its ready message to all peers
				// each call until its received-text reads 1.
				if(!PassReadyToRecieve){ //Send away the passenger's ok sign
					// The text fields are used as integer flags. int.Parse throws if a text is not
					// an integer.
					MPRecieveNo=int.Parse(PassMessageRecievedText.text);
					if(MPRecieveNo==1){
						PassReadyToRecieve = true;
						// Writing "3" uses up the 1, so this branch does not run again on a stale
						// value.
						PassMessageRecievedText.text="3";
					} else
						GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","PassReadyToRecieve","1",true);
					// No further connect steps run in the frame in which a ready message was sent
					// or acknowledged.
					return;
				}
				MPPassConnectCount+=1;
				MPRecieveNo=int.Parse(AnimalSetupOverText.text);
				// The passenger sets up animals only after 240 calls past the handshake and once
				// the setup-over flag reads 1.
				if(MPRecieveNo==1&&MPPassConnectCount>240){
					AnimalsSetUp();
					AnimalSetupOverText.text="3";
				}
			}

			// The co-driver replies to the passenger's ready signal, sets up animals, and then
			// uses up the signal by writing "3".
			if(MPTypeCoDriver&&!PassReadyToRecieve){
				MPRecieveNo=int.Parse(PassReadyToRecieveText.text);
				if(MPRecieveNo==1){
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject","PassMessageRecieved","1",true);
					PassReadyToRecieve = true;
					AnimalsSetUp();


					PassReadyToRecieveText.text="3";
				}
			} 
			
			
			// Play starts only when both setup flags are above 0. The consumed value "3" still
			// passes this check.
			int coDriverSetupOver = int.Parse(AnimalSetupOverText.text);
			int passengerSetupOver = int.Parse(AnimalPassSetupOverText.text);
			if(coDriverSetupOver>0 && passengerSetupOver>0){
			ParLoop=2; //Paras start at 2 but prob won't have 1 anyway
			// Dinosaur slots 2–5 resume their path time and speed. Dead ones are skipped.
			for(ParLoop=2;ParLoop<6;ParLoop+=1){
				if(!ParasaurolohusDead[ParLoop]){
					ParasaurolohusAniState[ParLoop].time=ParasaurolohusPathTime[ParLoop];
					ParasaurolohusAniState[ParLoop].speed=ParasaurolohusSpeed[ParLoop];
				}
			}
				// VarInit hands over to play once both sides have finished setup.
				VarInit();
			}
		}
	}
	
	//End MPConnectScreen
	
	public virtual void AndroidFreeAdUpdate () {}
	
	#endregion
}
