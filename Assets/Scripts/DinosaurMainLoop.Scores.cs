/*
 * Shows or hides scene objects for the menu, the leaderboard-submit screen and the gate
 * achievement screen, and handles online scores and offline trophies. GetScores checks
 * connectivity and downloads the leaderboard XML. It parses that text twice with Read, into trail
 * rows and score rows numbered from 1, flags rows whose serial is this device, then calls
 * LeaderBoardsUpdate to fill six on-screen rows. Both Read overloads share the fields xmlString,
 * idx, tagName, isOpeningTag and content, so idx must be reset to 0 before each new parse.
 * UserEnterName caps the typed name and, once entry is done, starts PostScore and returns to the
 * menu.
 */
using System.Collections;
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {

	public virtual void MenuTerrainSetUp() { //menu terrain set up
		// Parasaurolohus slots 2 to 5 are frozen, hidden and flagged dead, so none of them appear
		// on the menu terrain.
		for(ParLoop=2;ParLoop<6;ParLoop++){
			ParasaurolohusAniState[ParLoop].speed = 0; 
			ParasaurolohusPathAni[ParLoop].enabled = false;
			ParasaurolohusPathObj[ParLoop].active = false;
			ParasaurolohusObj[ParLoop].active = false;
			ParasaurolohusBodyObj[ParLoop].active = false;
			ParasaurolohusColObj[ParLoop].active = false;
			ParasaurolohusShadowObj[ParLoop].active = false;
			ParasaurolohusDead[ParLoop] = true; //dead animal
		}
		TerrainRenderer[1].active = false;
		TerrainRenderer[3].active = false;
		TerrainRenderer[4].active = true;
		TerrainRenderer[5].active = true;
		TerrainRenderer[6].active = true;
		TerrainRenderer[7].active = true;
		TerrainRenderer[8].active = true;
		TerrainRenderer[9].active = true;
		TerrainRenderer[10].active = false;
		TerrainRenderer[15].active = true;
		TerrainRenderer[16].active = true;
		TerrainRenderer[17].active = true;
		TerrainRenderer[18].active = true;
		TerrainRenderer[21].active = false;
		// Pieces 19, 20 and 22 are hidden only on low grade machines; otherwise they keep whatever
		// active state they already had.
		if (LowGradeGame)
		{	//low grade machines
		TerrainRenderer[19].active = false;
		TerrainRenderer[20].active = false;	
		TerrainRenderer[22].active = false;
		}	
		TerrainRenderer[23].active = false;
		TerrainRenderer[24].active = false;
		TerrainRenderer[25].active = false;
		TerrainRenderer[26].active = false;
		TerrainRenderer[27].active = false;
		TerrainRenderer[28].active = false;
		TerrainRenderer[29].active = false;
		TerrainRenderer[30].active = false;
		TerrainRenderer[31].active = false;
		WillowTreeObj[0].active = false;
		WillowTreeObj[1].active = false;
		WillowTreeObj[2].active = false;
		for(iLoop=0;iLoop<8;iLoop++){
			GateObj[iLoop].active = false;
		}
		for(iLoop=0;iLoop<21;iLoop++){
			Bridge2ndGrassGrass[iLoop].active = false;
		}
		for(iLoop=0;iLoop<54;iLoop++){
			SurvanahGrass[iLoop].active = false;
		}
		for(iLoop=0;iLoop<25;iLoop++){
			BushObj[iLoop].active = false;
		}
		BambooTreeObj[2].active = false;
		BambooTreeObj[4].active = false;
		BambooTreeObj[6].active = false;
		BambooTreeObj[8].active = false;
		BambooTreeObj[9].active = false;
		BambooTreeObj[10].active = false;		
		BambooTreeObj[5].active = true;
		BambooTreeObj[7].active = true;		
		FernTreeObj[0].active = false;
		FernTreeObj[1].active = false;
		FernTreeObj[2].active = false;
		FernTreeObj[3].active = true;
		FernTreeObj[4].active = false;
		FernTreeObj[5].active = false;
		// Every tree of both sets, 0 to 13, is hidden first, so the branch below only has to
		// decide which entries of one set reappear.
		for(iLoop=0;iLoop<14;iLoop++){
			MimLowTreeObj[iLoop].active = false;
			MimTreeObj[iLoop].active = false;
			MimLowTreeTopObj[iLoop].active = false;
			MimTreeTopObj[iLoop].active = false;
		}
		// In both branches the same indices, 1, 3, 10 and 11, end up shown; LowGradeGame only
		// picks which tree set supplies them.
		if (LowGradeGame)
		{	//low grade machines
			MimLowTreeObj[0].active = false;
			MimLowTreeTopObj[0].active = false;
			MimLowTreeObj[1].active = true;
			MimLowTreeTopObj[1].active = true;
			MimLowTreeObj[2].active = false;
			MimLowTreeTopObj[2].active = false;
			MimLowTreeObj[3].active = true;
			MimLowTreeTopObj[3].active = true;
			MimLowTreeObj[4].active = false;
			MimLowTreeTopObj[4].active = false;
			MimLowTreeObj[5].active = false;
			MimLowTreeTopObj[5].active = false;
			MimLowTreeObj[6].active = false;
			MimLowTreeTopObj[6].active = false;
			MimLowTreeObj[7].active = false;
			MimLowTreeTopObj[7].active = false;
			MimLowTreeObj[8].active = false;
			MimLowTreeTopObj[8].active = false;
			MimLowTreeObj[9].active = false;
			MimLowTreeTopObj[9].active = false;
			MimLowTreeObj[10].active = true;
			MimLowTreeTopObj[10].active = true;
			MimLowTreeObj[11].active = true;
			MimLowTreeTopObj[11].active = true;
			MimLowTreeObj[12].active = false;
			MimLowTreeTopObj[12].active = false;
			MimLowTreeObj[13].active = false;
			MimLowTreeTopObj[13].active = false;
		}
		else
		{
			MimTreeObj[0].active = false;
			MimTreeTopObj[0].active = false;
			MimTreeObj[1].active = true;
			MimTreeTopObj[1].active = true;
			MimTreeObj[2].active = false;
			MimTreeTopObj[2].active = false;
			MimTreeObj[3].active = true;
			MimTreeTopObj[3].active = true;
			MimTreeObj[4].active = false;
			MimTreeTopObj[4].active = false;
			MimTreeObj[5].active = false;
			MimTreeTopObj[5].active = false;
			MimTreeObj[6].active = false;
			MimTreeTopObj[6].active = false;
			MimTreeObj[7].active = false;
			MimTreeTopObj[7].active = false;
			MimTreeObj[8].active = false;
			MimTreeTopObj[8].active = false;
			MimTreeObj[9].active = false;
			MimTreeTopObj[9].active = false;
			MimTreeObj[10].active = true;
			MimTreeTopObj[10].active = true;
			MimTreeObj[11].active = true;
			MimTreeTopObj[11].active = true;
			MimTreeObj[12].active = false;
			MimTreeTopObj[12].active = false;
			MimTreeObj[13].active = false;
			MimTreeTopObj[13].active = false;
		}
		BillBambooTreeObj[0].active = false;
		BillBambooTreeObj[1].active = false;
		BillBambooTreeObj[2].active = false;
		BillBambooTreeObj[3].active = false;
		BillBambooTreeObj[4].active = false;
		BillBambooTreeObj[5].active = false;
		BillBambooTreeObj[6].active = false;
		BillBambooTreeObj[7].active = false;
		BillBambooTreeObj[8].active = false;
		BillBambooTreeObj[9].active = false;
		BillMimTreeObj[1].active = false;
		BillMimTreeObj[2].active = false;
		BillMimTreeObj[3].active = false;
	}
		
	/// <summary>
	/// Hides nearly every scenery object so that, of the terrain pieces set here, only
	/// TerrainRenderer[23] stays visible behind the leaderboard submission screen.
	/// </summary>
	public virtual void SubmitLeaderBoardSetUp() { //submit leader terrain set up
		TerrainRenderer[1].active = false;
		TerrainRenderer[3].active = false;
		TerrainRenderer[4].active = false;
		TerrainRenderer[5].active = false;
		TerrainRenderer[6].active = false;
		TerrainRenderer[7].active = false;
		TerrainRenderer[8].active = false;
		TerrainRenderer[9].active = false;		
		TerrainRenderer[10].active = false;
		TerrainRenderer[15].active = false;
		TerrainRenderer[16].active = false;
		TerrainRenderer[17].active = false;
		TerrainRenderer[18].active = false;
		TerrainRenderer[19].active = false;
		TerrainRenderer[20].active = false;
		TerrainRenderer[21].active = false;
		TerrainRenderer[22].active = false;
		TerrainRenderer[23].active = true;
		TerrainRenderer[24].active = false;
		TerrainRenderer[25].active = false;
		TerrainRenderer[26].active = false;
		TerrainRenderer[27].active = false;
		TerrainRenderer[28].active = false;
		TerrainRenderer[29].active = false;
		TerrainRenderer[30].active = false;
		TerrainRenderer[31].active = false;
		for(iLoop=0;iLoop<21;iLoop++){
			Bridge2ndGrassGrass[iLoop].active = false;
		}
		for(iLoop=0;iLoop<54;iLoop++){
			SurvanahGrass[iLoop].active = false;
		}
		WillowTreeObj[0].active = false;
		WillowTreeObj[1].active = false;
		WillowTreeObj[2].active = false;
		for(iLoop=0;iLoop<8;iLoop++){
			GateObj[iLoop].active = false;
		}
		BambooTreeObj[2].active = false;
		BambooTreeObj[4].active = false;
		BambooTreeObj[5].active = false;
		BambooTreeObj[6].active = false;
		BambooTreeObj[7].active = false;		
		BambooTreeObj[8].active = false;
		BambooTreeObj[9].active = false;		
		BambooTreeObj[10].active = false;
		for(iLoop=0;iLoop<10;iLoop++){
			BillBambooTreeObj[iLoop].active = false;
		}
		FernTreeObj[0].active = false;
		FernTreeObj[1].active = false;
		FernTreeObj[2].active = false;
		FernTreeObj[3].active = false;
		FernTreeObj[4].active = false;
		FernTreeObj[5].active = false;
		for(iLoop=0;iLoop<14;iLoop++){
			MimLowTreeObj[iLoop].active = false;
			MimTreeObj[iLoop].active = false;
			MimLowTreeTopObj[iLoop].active = false;
			MimTreeTopObj[iLoop].active = false;
		}	
		BillMimTreeObj[1].active = false;
		BillMimTreeObj[2].active = false;
		BillMimTreeObj[3].active = false;
		for(iLoop=0;iLoop<25;iLoop++){
			BushObj[iLoop].active = false;
		}
		// All 600 TimeStage flags are cleared here, so stage timing flags start over after the
		// submit screen.
		for(iLoop=0;iLoop<600;iLoop++){
			TimeStage[iLoop] = false;
		}
	}
	
	/// <summary>
	/// Coroutine that sends one score to the server as URL query parameters and yields until the
	/// request finishes; the response is not read.
	/// </summary>
	public virtual IEnumerator PostScore() {
		// The cast drops any fraction, so a CoinValue of 123.9 is sent as 123.
		int score = (int)CoinValue;
		// Only the name goes through EscapeURL; the device identifier, score and FinishTime are
		// appended as they are.
		var scoreUrl = NewaddScoreUrl + "&serial=" + SystemInfo.deviceUniqueIdentifier + "&name=" + WWW.EscapeURL(theName) + "&score=" + score + "&time=" + FinishTime;
		var scorePost = new WWW(scoreUrl);	
		yield return scorePost;
	}
	
	/// <summary>
	/// Only stores the text; it does not reset idx, so a caller must set idx to 0 before calling
	/// Read, as GetScores does.
	/// </summary>
	public virtual void TinyXmlReader(string aXmlString) {
		xmlString = aXmlString;
	}

	/// <summary>
	/// Advances through xmlString one tag per call and returns false once no further '&lt;' or
	/// '&gt;' is found. For example, with "&lt;trailtime&gt; 95 &lt;/trailtime&gt;" at idx 0, the
	/// first call sets tagName "trailtime", isOpeningTag true and content "95". The second call
	/// sets tagName "trailtime" with isOpeningTag false.
	/// </summary>
	public virtual bool Read() {
		idx = xmlString.IndexOf("<", idx);		
		if(idx == -1) return false;
		// Skip past '<' so the tag name starts at the first character inside the brackets.
		idx++;		
		var endXml = xmlString.IndexOf(">", idx);		
		if(endXml == -1) return false;		
		// Everything between the brackets becomes the tag name, attributes included, so the name
		// checks in GetScores only match tags written without attributes.
		tagName = xmlString.Substring(idx, endXml-idx);		
		// idx is left on '>' so the next search for '<' starts after this tag and can still find
		// the one that ends its content.
		idx = endXml;		
		if(tagName.StartsWith("/"))
		{
			isOpeningTag = false;
			tagName = tagName.Remove(0,1);
		}
		else isOpeningTag = true;
		if(isOpeningTag)
		{
			// Content is the text from just after '>' up to the next '<', trimmed of surrounding
			// whitespace; closing tags leave content holding the previous value.
			var endContent = xmlString.IndexOf("<", idx);
			content = xmlString.Substring(idx+1, endContent-idx-1);
			content = content.Trim();
		}
		return true;
	}

	/// <summary>
	/// Behaves like Read but also returns false when the closing tag named endingTag is reached, so
	/// a loop can stop at the end of one element.
	/// </summary>
	public virtual bool Read(string endingTag) {	
		var success=Read();		
		if(tagName==endingTag && isOpeningTag == false) 
			success = false;
		return success;
	}	

	/// <summary>
	/// Coroutine that fills the leaderboard arrays from the server, or shows the no-internet panel
	/// when a check or download fails.
	/// </summary>
	public virtual IEnumerator GetScores() {
		CantFindInternet = false;
		if (Application.internetReachability == NetworkReachability.NotReachable)
		CantFindInternet = true;
		// A reachability check is made even when the device reports no network, and a failed
		// request to CheckIfInternetUrl also counts as no internet.
		var request = new WWW(CheckIfInternetUrl);
		yield return request; 
		if (request.error != null) {
			CantFindInternet = true;
		}
		if (CantFindInternet) { 
			TrailsPleaseWait.enabled = false;
			TrailsRefreshingScores.enabled = false;
			NoInternetObj.active = true;
			TrailUnableRetrieve.enabled = true;
			TrailNoInternetConnection.enabled = true;
			ReturnCurveImage.enabled = true;
			NoInternetFound = true;
			TRexDieSound.Play();			
		}
		else {
		// Only a failed check request or no reachability takes the no-internet path; after that, a
		// failed highscore download hides the waiting text and stops the coroutine without playing
		// the sound.
		request = new WWW(highscoreUrl);	
		yield return request; 
		if (request.error != null) {
			TrailsPleaseWait.enabled = false;
			TrailsRefreshingScores.enabled = false;
			NoInternetObj.active = true;
			TrailUnableRetrieve.enabled = true;
			ReturnCurveImage.enabled = true;
			NoInternetFound = true;
			yield break;
		}
		xmlString = request.text;
		
		// Rows are numbered from 1, so index 0 of the data arrays is never filled by this parse.
		RowLevel = 1; 
		idx = 0;
				
		while(Read())
		{							
			// A rank tag overwrites a single value, so the last trailposition in the response is
			// the one kept.
			if(tagName == "trailposition" && isOpeningTag)
			TrailDataRank = int.Parse(content);
					
			if(tagName == "trailserial" && isOpeningTag)
			TrailDataSerial[RowLevel] = content;
					
			if(tagName == "trailname" && isOpeningTag)
			TrailDataName[RowLevel] = content;
						
			// The row only advances on the time tag, so each record's serial and name must come
			// before its time to land in the same row.
			if(tagName == "trailtime" && isOpeningTag)
			{
				TrailDataTime[RowLevel] = int.Parse(content);
			RowLevel = RowLevel + 1;
			}	
					
		// After the 100th time tag RowLevel becomes 101, which ends the loop, so at most rows 1 to
		// 100 are filled.
		if(RowLevel > 100){
			break;
			}	
		}
		// The same response is parsed again from the start, this time for the score tags, with
		// RowLevel and idx reset in the same way.
		xmlString = request.text;
		
		RowLevel = 1; 
		idx = 0;		
		
		while(Read())
		{							
			if(tagName == "scoreposition" && isOpeningTag)
			ScoreDataRank = int.Parse(content);
					
			if(tagName == "scoreserial" && isOpeningTag)
			ScoreDataSerial[RowLevel] = content;
					
			if(tagName == "scorename" && isOpeningTag)
			ScoreDataName[RowLevel] = content;
						
			if(tagName == "scorescore" && isOpeningTag)
			{
			ScoreDataScore[RowLevel] = int.Parse(content);
			RowLevel = RowLevel + 1;
			}	
					
		if(RowLevel > 100){
			break;
			}	
		}
		
		// Rows 1 to 100 are flagged when their serial equals this device's identifier, which is
		// the value PostScore sends as serial; LeaderBoardsUpdate uses these flags to show the gun
		// icon beside the player's own entries.
		for (iLoop=1;iLoop<101;iLoop++){
			if(TrailDataSerial[iLoop] == SystemInfo.deviceUniqueIdentifier) TrailDataGun[iLoop] = true;
			else TrailDataGun[iLoop] = false;
			if(ScoreDataSerial[iLoop] == SystemInfo.deviceUniqueIdentifier) ScoreDataGun[iLoop] = true;
			else ScoreDataGun[iLoop] = false;
		}
		// TrailStNo 0 makes LeaderBoardsUpdate show ranks 1 to 6 first.
		TrailStNo = 0;		
		LeaderBoardsUpdate();
		TrailsPleaseWait.enabled = false;
		TrailsRefreshingScores.enabled = false;
		TrailsRefreshOverlayGUI.enabled = false;		
		TrailBoxShrink = false;	
		SaveOfflineScores();		
		}
	}
	
	/// <summary>
	/// Rebuilds emblem unlock flags from stored PlayerPrefs counts; each emblem unlocks at its own
	/// threshold, 50, 25, 25, 50, 25, 25 and 20 for emblems 1 to 7 and 1 for emblems 8 to 12.
	/// </summary>
	public virtual void GetOfflineTrophies() {
		GunUnlocked = false;
		for(iLoop=1;iLoop<13;iLoop++){ //no need trophyemblemdata[0]=0;
			TrophyEmblemUnlocked[iLoop] = false;
		}
		GetTrophyData[1] = PlayerPrefs.GetInt("TrophyEmblemDataAmount1");
		if (GetTrophyData[1] >= 50) {
			TrophyEmblemUnlocked[1] = true;
		}	
		GetTrophyData[2] = PlayerPrefs.GetInt("TrophyEmblemDataAmount2");			
		if (GetTrophyData[2] >= 25) {
			TrophyEmblemUnlocked[2] = true;
		}	
		GetTrophyData[3] = PlayerPrefs.GetInt("TrophyEmblemDataAmount3");			
		if (GetTrophyData[3] >= 25) {
			TrophyEmblemUnlocked[3] = true;
		}	
		GetTrophyData[4] = PlayerPrefs.GetInt("TrophyEmblemDataAmount4");			
		if (GetTrophyData[4] >= 50) {
			TrophyEmblemUnlocked[4] = true;
		}	
		GetTrophyData[5] = PlayerPrefs.GetInt("TrophyEmblemDataAmount5");			
		if (GetTrophyData[5] >= 25) {
			TrophyEmblemUnlocked[5] = true;
		}	
		GetTrophyData[6] = PlayerPrefs.GetInt("TrophyEmblemDataAmount6");			
		if (GetTrophyData[6] >= 25) {
			TrophyEmblemUnlocked[6] = true;
		}	
		GetTrophyData[7] = PlayerPrefs.GetInt("TrophyEmblemDataAmount7");			
		if (GetTrophyData[7] >= 20) {
			TrophyEmblemUnlocked[7] = true;
		}	
		GetTrophyData[8] = PlayerPrefs.GetInt("TrophyEmblemDataAmount8");			
		if (GetTrophyData[8] >= 1) {
			TrophyEmblemUnlocked[8] = true;
		}	
		GetTrophyData[9] = PlayerPrefs.GetInt("TrophyEmblemDataAmount9");			
		if (GetTrophyData[9] >= 1) {
			TrophyEmblemUnlocked[9] = true;
		}	
		GetTrophyData[10] = PlayerPrefs.GetInt("TrophyEmblemDataAmount10");			
		if (GetTrophyData[10] >= 1) {
			TrophyEmblemUnlocked[10] = true;
		}	
		GetTrophyData[11] = PlayerPrefs.GetInt("TrophyEmblemDataAmount11");			
		if (GetTrophyData[11] >= 1) {
			TrophyEmblemUnlocked[11] = true;
		}	
		GetTrophyData[12] = PlayerPrefs.GetInt("TrophyEmblemDataAmount12");			
		if (GetTrophyData[12] >= 1) {
			TrophyEmblemUnlocked[12] = true;
		}	
		// Emblem 12 is set unlocked regardless of its stored count, so the gun branch further down
		// is the one taken.
		TrophyEmblemUnlocked[12] = true;		
		// Locked emblems show how many are still needed; for example, a stored count of 30 for
		// emblem 1 gives 50 - 30 and the label "x 20".
		if (TrophyEmblemUnlocked[1] == false) {
			GetTrophyDataAdd = 50 - GetTrophyData[1];
			TrophyEmblemCountText[1].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[2] == false) {
			GetTrophyDataAdd = 25 - GetTrophyData[2];
			TrophyEmblemCountText[2].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[3] == false) {
			GetTrophyDataAdd = 25 - GetTrophyData[3];
			TrophyEmblemCountText[3].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[4] == false) {
			GetTrophyDataAdd = 50 - GetTrophyData[4];
			TrophyEmblemCountText[4].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[5] == false) {
			GetTrophyDataAdd = 25 - GetTrophyData[5];
			TrophyEmblemCountText[5].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[6] == false) {
			GetTrophyDataAdd = 25 - GetTrophyData[6];
			TrophyEmblemCountText[6].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		if (TrophyEmblemUnlocked[7] == false) {
			GetTrophyDataAdd = 20 - GetTrophyData[7];
			TrophyEmblemCountText[7].text = "x " + GetTrophyDataAdd.ToString("f0");
		}
		// NoGreatShot is true only when both counts 3 and 6 are at least 2.
		if (GetTrophyData[3] >= 2 && GetTrophyData[6] >= 2) NoGreatShot = true;
		else NoGreatShot = false;
		GunElphantBullets = 0;
		// With the gun unlocked, gate material 4 is made fully transparent and the stored bullet
		// count is loaded into both bullet labels; otherwise the bullet count stays 0 from the
		// reset above.
		if (TrophyEmblemUnlocked[12] == true) {
			GunUnlocked = true;
			Color gateFadeColor = GateFadeMaterial[4].color;
			gateFadeColor.a = 0;
			GateFadeMaterial[4].color = gateFadeColor;
			GunElphantBullets = PlayerPrefs.GetInt("GunElphantBullets");
			GunElephantBulletsAm.text =  "x " + GunElphantBullets.ToString("f0");
			ScopeBulletsNo.text = GunElphantBullets.ToString("f0");	
		} else {					
				Color gateFadeColor = GateFadeMaterial[5].color;
				gateFadeColor.a = 1;
				GateFadeMaterial[5].color = gateFadeColor;
		}
	}
	
	public virtual void GetOfflineScores() {
	}
	
	/// <summary>
	/// Keeps theName in step with the on-screen keyboard text while it is open, and once the
	/// keyboard reports done, it posts the score and switches back to the menu.
	/// </summary>
	public virtual void UserEnterName() {	
		FadeIn();
		if (EnterNameKeyb.active) {
			// Typed text longer than 16 characters is cut back to its first 16, and the keyboard
			// text is cut as well so the player sees the limit.
			if (EnterNameKeyb.text.Length > 16) EnterNameKeyb.text = EnterNameKeyb.text.Substring(0,16);
			theName = EnterNameKeyb.text;
		}
		if (EnterNameKeyb.done) {		
			InEnterName = false;
			// The keyboard reference is dropped here, so this branch runs once per name entry.
			EnterNameKeyb = null;			
			EnterNameWord.enabled = false;
			FadingIn = true;
			FadeSpeed = 0.025f;
			// The fade starts from a fully opaque overlay, with Alpha 1 and the image enabled, and
			// fades in at 0.025 per step.
			Alpha = 1;
			FadeDir = ScreenFade.Mode.In;
			Color fadeColor = FadeOutImage.color;
			fadeColor.a = Alpha;
			FadeOutImage.color = fadeColor;
			FadeOutImage.enabled = true;
			// theName is already set from the keyboard text, so PostScore sends the final name.
			StartCoroutine(PostScore());
			MenuScreen = true;
			MenuInit();			
		}			
	}

	/// <summary>
	/// Fills the six on-screen rows with entries TrailStNo + 1 to TrailStNo + 6 from either the
	/// trail table or the score table, depending on TrailTabDisplay.
	/// </summary>
	public virtual void LeaderBoardsUpdate() {	
		for(iLoop=1;iLoop<7;iLoop++){
			TmpNo = TrailStNo + iLoop;
			if (TrailTabDisplay)
			{
			if (TrailDataGun[TmpNo]) TrailsGunGUI[iLoop].enabled = true;
			else TrailsGunGUI[iLoop].enabled = false;
			TrailsNoText[iLoop].text = TmpNo.ToString();
			TrailsNoText[iLoop].enabled = true;		
			TrailsNameText[iLoop].text = TrailDataName[TmpNo];
			TrailsNameText[iLoop].enabled = true;
			CountTimeSecs = 0;
			CountTimeMins = 0;
			TmpTime = TrailDataTime[TmpNo];
			// Converts whole seconds to minutes and seconds by counting down one at a time and
			// rolling 60 seconds into a minute; for example, 125 gives 2 minutes and 5 seconds,
			// and 0 or less gives 0 and 0.
			while(TmpTime > 0) {
				TmpTime = TmpTime - 1;
				CountTimeSecs = CountTimeSecs + 1;
				if(CountTimeSecs > 59){
					CountTimeSecs = 0;
					CountTimeMins = CountTimeMins + 1;
				}
			} 
			TrailsScoreText[iLoop].text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec's";
			TrailsScoreText[iLoop].enabled = true;
			}
			else {
			if (ScoreDataGun[TmpNo]) TrailsGunGUI[iLoop].enabled = true;
			else TrailsGunGUI[iLoop].enabled = false;
			TrailsNoText[iLoop].text = TmpNo.ToString();
			TrailsNoText[iLoop].enabled = true;
			TrailsNameText[iLoop].text = ScoreDataName[TmpNo];
			TrailsNameText[iLoop].enabled = true;
			TrailsScoreText[iLoop].text = ScoreDataScore[TmpNo].ToString();
			TrailsScoreText[iLoop].enabled = true;
			}			
		}
		// The ranked-number label shows the single rank value parsed for the selected table.
		if (TrailTabDisplay)
			TrailsRankedNo.text = TrailDataRank.ToString();
		else 
			TrailsRankedNo.text = ScoreDataRank.ToString();
	}

	/// <summary>
	/// Switches from driving to the gate achievement screen: it hides the driving controls and gun
	/// HUD, freezes the jeep and animals, and moves the stats camera to the driving view before
	/// playing the achievement animation.
	/// </summary>
	public virtual void EmblemAchievementSetUp() {
		InGateAchievement = true;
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
		BulletObj.active = false;
		BulletCameraObj.active = false;
		Bullet60ImageObj.active = false;
		BulletImageObj.active = false;		
		BulletPartRend.enabled = false;
		DetectionObj.active = false;
		DetectionWaterObj.active = false;
		// The skybox camera gets the main camera's field of view before the main camera object is
		// deactivated below.
		CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
		// The current jeep speed is kept in PauseJeepSpeed before the jeep animation and animal
		// speeds are set to zero.
		PauseJeepSpeed = JeepSpeedVal;
		JeepAnimation[JeepAnimation.clip.name].speed = 0;
		AnimalSpeed = 0;
		PauseAnimalAnimations();
		// Together with the line after the loop, this freezes Parasaurolohus animation states 2 to
		// 5.
		for(iLoop=2;iLoop<5;iLoop++){
			ParasaurolohusAniState[iLoop].speed = 0; 
		}
		ParasaurolohusAniState[5].speed = 0; 
		
		for(iLoop=0;iLoop<8;iLoop++){
			GateObj[iLoop].active = false;
		}		
		StatsBorderOb.active = true;
		CameraObj.active = false;
		CameraGUI.enabled = true;
		StatsJeepOb.active = false;
		// The stats camera copies the main camera's position and rotation but sits 1 unit higher.
		StatsCameraTransform.position = CameraTransform.position;
		Vector3 statsCameraPos = StatsCameraTransform.position;
		statsCameraPos.y += 1;
		StatsCameraTransform.position = statsCameraPos;
		StatsCameraTransform.rotation = CameraTransform.rotation;		
		StatsScreenOb.active = true;		
		for(iLoop=0;iLoop<8;iLoop++){
			GateAchieveObj[iLoop].active = true;
		}		
		// Both flash counters restart at 0 each time the achievement screen opens.
		AchieveFlashWait = 0;
		AchieveFlashCount = 0;
		GateAchieveAnimation.Play();		
	}
}
