/*
 * Hooks this component into Unity's lifecycle and Game Center, and declares much of the class's
 * shared state. On start it either authenticates Game Center or, on Android, switches off four
 * Game Center objects, then turns off GUILayout and keyboard autorotation. On pause or quit it
 * tells match peers the player dropped out and leaves any multiplayer match. On quit it also
 * writes the 100 trail entries, the 100 score entries and both ranks to PlayerPrefs, the same way
 * SaveOfflineScores does. The fields hold per-creature state arrays, UI references and the score
 * tables those save loops read.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {
	
	public void Awake () {
		
		// AndroidVersion picks the platform branch; Game Center is only touched when it is false.
		if(!AndroidVersion){
		
			//If our device supports GameCenter, authenticate
			if( GameCenterBinding.isGameCenterAvailable() )
				GameCenterBinding.authenticateLocalPlayer();
			
		}else {
			
			// On Android the Game Center manager, multiplayer, receive and connect objects are
			// switched off through the legacy active property, so their scripts don't update
			// there.
			GameCenterMangerObj.active=false;
			GameCenterMultiplayerObj.active=false;
			GameRecieveObj.active=false;
			GameConnectObj.active=false;
			
		}
		
		 // Turning off useGUILayout skips Unity's layout pass for this component's OnGUI, which
		 // means GUILayout calls can't be used in it.
		 useGUILayout = false;
		 // All four autorotate flags are cleared so the on-screen keyboard doesn't rotate to any
		 // orientation when the device turns.
		 iPhoneKeyboard.autorotateToPortrait = false;
		 iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		 iPhoneKeyboard.autorotateToLandscapeLeft = false;
		 iPhoneKeyboard.autorotateToLandscapeRight = false;
	}
	
	/// <summary>
	/// Writes the offline tables to PlayerPrefs under keys made of a field name plus the slot
	/// number. For example, slot 7 goes to TrailDataName7, TrailDataGun7, TrailDataTime7,
	/// ScoreDataName7, ScoreDataGun7 and ScoreDataScore7. PlayerPrefs.Save isn't called, so when
	/// the values reach disk follows Unity's own timing.
	/// </summary>
	public void SaveOfflineScores () {
		// Slots 1 to 100 are written and slot 0 is skipped, so the 101-long arrays are used
		// 1-based. iLoop is a class member, not a local, so after this loop it holds 101.
		for (iLoop = 1; iLoop < 101; iLoop++) {
			PlayerPrefs.SetString("TrailDataName" + iLoop, TrailDataName[iLoop]);
			// PlayerPrefs has no bool type, so the gun flag is stored as 1 for true and 0 for
			// false; reading it back means comparing the stored int against 1.
			if(TrailDataGun[iLoop])
				PlayerPrefs.SetInt("TrailDataGun" + iLoop, 1);
			else
				PlayerPrefs.SetInt("TrailDataGun" + iLoop, 0);

			PlayerPrefs.SetInt("TrailDataTime" + iLoop, TrailDataTime[iLoop]);
			
			PlayerPrefs.SetString("ScoreDataName" + iLoop, ScoreDataName[iLoop]);
			if(ScoreDataGun[iLoop])
				PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 1);
			else
				PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 0);
				
			PlayerPrefs.SetInt("ScoreDataScore" + iLoop, ScoreDataScore[iLoop]);
		}
						
		// Ranks are single values written once after the loop, not per slot.
		PlayerPrefs.SetInt("TrailDataRank", TrailDataRank);
		PlayerPrefs.SetInt("ScoreDataRank", ScoreDataRank);
	}
	
	/// <summary>
	/// Whenever this runs on a non-Android build, the DropOut message goes to all peers first. The
	/// match is then left only if MultiplayerGame is set. Nothing is saved here, unlike on quit.
	/// </summary>
	public void OnApplicationPause() {
		if(!AndroidVersion){

			// The receiving object, method and argument are passed as strings, so renaming the
			// receiving object or its DropOut handler on the other side must be matched here.
			GameCenterMultiplayerBinding.sendMessageToAllPeers( "DinosaurGCRecieveObject", "DropOut", "1", true );
			
			if(MultiplayerGame)
				GameCenterMultiplayerBinding.disconnectFromMatch();
			
		}
	}
	
	/// <summary>
	/// Repeats the pause drop-out handling, then saves the same keys as SaveOfflineScores so the
	/// tables survive an exit. Any change to the key scheme has to be made in both places.
	/// </summary>
	public void OnApplicationQuit() {
		
		if(!AndroidVersion){

			GameCenterMultiplayerBinding.sendMessageToAllPeers( "DinosaurGCRecieveObject", "DropOut", "1", true );
			
			if(MultiplayerGame)
				GameCenterMultiplayerBinding.disconnectFromMatch();
			
		}
		
		// Same loop as SaveOfflineScores: slots 1 to 100, 1 or 0 for gun flags, and again it
		// shares the iLoop member.
		for (iLoop = 1; iLoop < 101; iLoop++) {
			PlayerPrefs.SetString("TrailDataName" + iLoop, TrailDataName[iLoop]);
			if(TrailDataGun[iLoop])
				PlayerPrefs.SetInt("TrailDataGun" + iLoop, 1);
			else
				PlayerPrefs.SetInt("TrailDataGun" + iLoop, 0);

			PlayerPrefs.SetInt("TrailDataTime" + iLoop, TrailDataTime[iLoop]);
			
			PlayerPrefs.SetString("ScoreDataName" + iLoop, ScoreDataName[iLoop]);
			if(ScoreDataGun[iLoop])
				PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 1);
			else
				PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 0);
				
			PlayerPrefs.SetInt("ScoreDataScore" + iLoop, ScoreDataScore[iLoop]);
		}
		
		PlayerPrefs.SetInt("TrailDataRank", TrailDataRank);
		PlayerPrefs.SetInt("ScoreDataRank", ScoreDataRank);
		
	}

    /// <summary>
    /// Unsubscribes this component's handlers from the static Game Center events so a disabled
    /// component isn't called back. In C#, removing a handler that was never added does nothing, so
    /// this runs without effect if no subscription happened.
    /// </summary>
    public void OnDisable() {
		if(!AndroidVersion){
			
			// Remove all event handlers
			GameCenterManager.playerAuthenticated -= playerAuthenticated;
			GameCenterManager.reportScoreFailed -= reportScoreFailed;
			GameCenterManager.reportScoreFinished -= reportScoreFinished;
			GameCenterMultiplayerManager.matchmakerCancelled -= matchmakerCancelled;
			GameCenterMultiplayerManager.matchmakerFoundMatch -= matchmakerFoundMatch;
			GameCenterMultiplayerManager.playerConnected -= playerConnected;
			GameCenterMultiplayerManager.playerDisconnected -= playerDisconnected;
			GameCenterMultiplayerManager.friendRequestControllerFinished -= friendRequestControllerFinished;
    	    
		}
    	
    }
    
	/// <summary>
	/// Once the player is authenticated, this asks Game Center to load the leaderboard category
	/// titles; the loaded titles aren't handled in this method.
	/// </summary>
	public void playerAuthenticated() {

		GameCenterBinding.loadLeaderboardCategoryTitles();
	}
	
	/// <summary>
	/// Disconnects, then reinitialises the menu through MenuInit. MenuTypeScreen is set afterwards,
	/// and only on Android, so that value holds over whatever MenuInit leaves.
	/// </summary>
	public void matchmakerCancelled() {
		
		// The matchmaking UI was cancelled
		GameCenterMultiplayerBinding.disconnectFromMatch();
		MenuInit();
		
		if(AndroidVersion)
			MenuTypeScreen = true;
		
	}
	
	/// <summary>
	/// Score report results are accepted but ignored; neither error nor category is used.
	/// </summary>
	public void reportScoreFailed( string error )
	{
	}
	
	public void reportScoreFinished( string category )
	{
	}

	public void friendRequestControllerFinished () {
	}
	
	/// <summary>
	/// Only raises MPConnectionFind; expectedPlayerCount is ignored, so code that reads the flag
	/// gets no player count from here.
	/// </summary>
	public void  matchmakerFoundMatch (int expectedPlayerCount) {
		MPConnectionFind = true;
		
	}
	/// <summary>
	/// Connect and disconnect notifications are received but do nothing; playerId is unused.
	/// </summary>
	public void  playerConnected (string playerId) {
	}
	public void  playerDisconnected (string playerId) {
	}

//Offline Access
	 public bool DinoGunMan;
	 /// <summary>
	 /// 131072 is 1 &lt;&lt; 17, a layer mask selecting only layer 17.
	 /// </summary>
	 public int BulletLayerMask = 131072;
	 /// <summary>
	 /// 262144 is 1 &lt;&lt; 18, selecting only layer 18. The two masks don't overlap, and OR-ing
	 /// them (393216) would select both layers.
	 /// </summary>
	 public int DinosaurLayerMask = 262144;
	 public float GamePlayers;
	 public bool TRexDisable;
	 public bool RaptorLeftView;
	 /// <summary>
	 /// Spawn transforms and their used flags share length 51, so an index valid for one is valid
	 /// for the other.
	 /// </summary>
	 public Transform[] SpawnTransform = new Transform[51];
	 public bool[] SpawnUsed = new bool[51];
	
	 public float RayLengthTimes = 1;
	 public RaycastHit hit;
	
	 /// <summary>
	 /// Each creature's text arrays match the lengths of its state arrays below: 6 for
	 /// Parasaurolohus, 2 for Pterdactyl, Triceratops and TRex, and 3 for Raptor and Dilophosaurus.
	 /// </summary>
	 public GUIText[] ParasaurolohusRndActivateText = new GUIText[6];
	 public GUIText[] ParasaurolohusPathTimeText = new GUIText[6];
	
	 public GUIText[] PterdactylDyingText = new GUIText[2];
	 public GUIText[] PterdactylFlapText = new GUIText[2];
	 public GUIText[] PterdactylGlideText = new GUIText[2];
	 public GUIText[] PterdactylSpawnNoText = new GUIText[2];
	 public GUIText[] PterdactylRotationText = new GUIText[2];
	
	 public GUIText[] TriceratopsDyingText = new GUIText[2];
	 public GUIText[] TriceratopsIdleText = new GUIText[2];
	 public GUIText[] TriceratopsWalkText = new GUIText[2];
	 public GUIText[] TriceratopsLeftText = new GUIText[2];
	 public GUIText[] TriceratopsSpawnNoText = new GUIText[2];
	 public GUIText[] TriceratopsRotationText = new GUIText[2];
	
	 public GUIText[] TRexDyingText = new GUIText[2];
	 public GUIText[] TRexIdleText = new GUIText[2];
	 public GUIText[] TRexWalkText = new GUIText[2];
	 public GUIText[] TRexLeftText = new GUIText[2];
	 public GUIText[] TRexSpawnNoText = new GUIText[2];
	 public GUIText[] TRexRotationText = new GUIText[2];
	
	 public GUIText[] RaptorDyingText = new GUIText[3];
	 public GUIText[] RaptorRunLeapText = new GUIText[3];
	 public GUIText[] RaptorIdleText = new GUIText[3];
	 public GUIText[] RaptorRunText = new GUIText[3];
	 public GUIText[] RaptorWalkText = new GUIText[3];
	 public GUIText[] RaptorLeftText = new GUIText[3];
	 public GUIText[] RaptorSpawnNoText = new GUIText[3];
	 public GUIText[] RaptorRotationText = new GUIText[3];
	
	 public GUIText[] DilophosaurusDyingText = new GUIText[3];
	 public GUIText[] DilophosaurusRunLeapText = new GUIText[3];
	 public GUIText[] DilophosaurusIdleText = new GUIText[3];
	 public GUIText[] DilophosaurusRunText = new GUIText[3];
	 public GUIText[] DilophosaurusWalkText = new GUIText[3];
	 public GUIText[] DilophosaurusLeftText = new GUIText[3];
	 public GUIText[] DilophosaurusSpawnNoText = new GUIText[3];
	 public GUIText[] DilophosaurusRotationText = new GUIText[3];
	
	 public GUIText[] ParasaurolohusNearJeepText = new GUIText[6];
	 public GUIText[] ParasaurolohusJunctionText = new GUIText[6];
	 public GUIText[] ParasaurolohusRndStateText = new GUIText[6];
	 public GUIText[] ParasaurolohusIdleText = new GUIText[6];
	 public GUIText[] ParasaurolohusWalkText = new GUIText[6];
	 public GUIText[] ParasaurolohusRunText = new GUIText[6];
	 public GUIText[] ParasaurolohusDyingText = new GUIText[6];
	
 	 public int ZoomKeyY = 50;
	
	 public int ControlsMarkX = 260;
	
	 public bool ControlWait;
	
	 public float ControlsSense = 1;
	
	 public string AnimalNameTRex = "TRex";
	 public string AnimalNameRaptor = "Raptor";
	 public string AnimalNameTriceratops = "Triceratops";
	 public string AnimalNamePterdactyl = "Pterdactyl";
	 public string AnimalNameDilophosaurus = "Dilophosaurus";
	 public string AnimalNameParasaurolohus = "Parasaurolohus";
	
	 /// <summary>
	 /// Kill weights are preformatted text with thousands separators and a unit, so they can't be
	 /// added or compared as numbers without parsing.
	 /// </summary>
	 public string AnimalTRexKillWeight = "14,940 lb";
	 public string AnimalRaptorKillWeight = "400 lb";
	 public string AnimalTriceratopsKillWeight = "20,400 lb";
	 public string AnimalPterdactylKillWeight = "75 lb";
	 public string AnimalDilophosaurusKillWeight = "600 lb";
	 public string AnimalParasaurolohusKillWeight = "750 lb";
	
	 public string CheckIfInternetUrl = "http://scores.example/";
	 /// <summary>
	 /// Both submission strings end in '?', so query parameters are appended straight after them
	 /// with no extra separator.
	 /// </summary>
	 public string addScoreUrl = "http://scores.example/xml_dinosaursafari_submit_score.php?";
	 public string NewaddScoreUrl = "http://scores.example/xml_dinosaursafari_submit_score.php?";
	
	 public Renderer[] MainAreaLowRenderer = new Renderer[26];
	 public Renderer[] SuvAreaLowRenderer = new Renderer[32];
	
	 public Renderer[] MimLowRenderer = new Renderer[14];
	 public Renderer[] WillowLowRenderer = new Renderer[3];
	 public Renderer[] BambooLowRenderer = new Renderer[11];
	 public Renderer[] BillBambooLowRenderer = new Renderer[10];
	 public Renderer[] BillMimLowRenderer = new Renderer[4];
	
	 public Renderer[] GateLowRenderer = new Renderer[8];
	
	 public bool[] Area1Idle = new bool[6];
	
	 public GameObject[] Bridge2ndGrassGrass = new GameObject[21];
	
	 public GameObject[] SurvanahGrass = new GameObject[35];
	
	 public Material[] GateFadeMaterial = new Material[6];
	
	 public GameObject[] GateAchieveObj = new GameObject[8];
	 public GameObject[] GateObj = new GameObject[8];
	
	 /// <summary>
	 /// GateEmblemLocked and GateEmblemObj share length 7, so they can be indexed together; the
	 /// gate arrays above have length 8.
	 /// </summary>
	 public bool[] GateEmblemLocked = new bool[7];
	 public GameObject[] GateEmblemObj = new GameObject[7];
	
	// Enter High Score Name
	 public string theName = "Enter your name";
	 /// <summary>
	 /// The on-screen trail rows have 7 entries each, far fewer than the 100 stored data slots.
	 /// </summary>
	 public GUITexture[] TrailsGunGUI = new GUITexture[7];
	 public GUIText[] TrailsNoText = new GUIText[7];
	 public GUIText[] TrailsNameText = new GUIText[7];
	 public GUIText[] TrailsScoreText = new GUIText[7];
	 /// <summary>
	 /// The trail table is four 101-long arrays indexed together. The save loops store name, gun
	 /// flag and time for slots 1 to 100, but not the serial.
	 /// </summary>
	 public bool[] TrailDataGun = new bool[101];
	 public string[] TrailDataSerial = new string[101];
	 public string[] TrailDataName = new string[101];
	 public int[] TrailDataTime = new int[101];
	
	 /// <summary>
	 /// The score table mirrors the trail table, with a score in place of time; the serial again
	 /// isn't saved by the loops.
	 /// </summary>
	 public bool[] ScoreDataGun = new bool[101];
	 public string[] ScoreDataSerial = new string[101];
	 public string[] ScoreDataName = new string[101];
	 public int[] ScoreDataScore = new int[101];
	
	 public GameObject[] EmblemObj = new GameObject[12];
	 public GameObject[] EmblemAnimalObj = new GameObject[12];
	 public GameObject[] EmblemAnimalBodyObj = new GameObject[12];
	 public GameObject[] EmblemAnimalLockedObj = new GameObject[12];
	 public GameObject[] EmblemAnimalLockedBodyObj = new GameObject[12];
	
	 public GUIText[] TrophyEmblemCountText = new GUIText[8];
	 public GUITexture[] TrophyEmblemGateCross = new GUITexture[12];
	
	/// <summary>
	/// The four trophy arrays share length 14, so they can be indexed together; the emblem object
	/// arrays above have length 12.
	/// </summary>
	public  int[] TrophyEmblemDataAmount = new int[14];
	public  bool[] TrophyEmblemUnlocked = new bool[14];
	public  int[] TrophyEmblemUnlockAmount = new int[14];
	public  int[] GetTrophyData = new int[14];
	
	 public bool EmblemFind;
	 public int EmblemLockedFindNo;
	
//Checks Machine Wide Score

	 public bool MachineWide;
	
	 /// <summary>
	 /// These strings start empty rather than null, so string methods called on them don't throw
	 /// before they are first assigned.
	 /// </summary>
	 public string tagName = "";
	 public string content = "";
	
	 public string xmlString = "";
	
	 public int ScoreNo;
	 public string GetScore;
	 public string GetScoreGun;
	 public string GetScoreName;
	
	//Animal Lady
	 public bool AllLadyRunning;
	
	 public bool[] Area1Lioness = new bool[5];
	
	//Tree 
	 public bool LowTreeQual;
	
	//Camera Pos and Rot
	 public Vector2 RotationSpeed = new Vector2(45, 45);
	 public Vector3 RotTargetPos;
	 public Vector3 RotPanPosition;
	 public Vector3 curRot;
	
	 public bool[] TimeStage = new bool[1000];
	
	//JEEP
	
	 public bool[] JeepCrossRoadsLeft = new bool[10];
	 public bool[] JeepCrossRoadsRight = new bool[10];
	
	 public bool JeepDusty;
	 public bool JeepSkid;
	 public bool JeepSound;
	
	 public GameObject[] JeepGlassPaneObj = new GameObject[33];
	
	
	 public float JeepRotY;
	
	 public bool LowerReset;
	 public bool HigherReset;
	 public bool HigherOnce;
	
	//Get Out Jeep
	 public bool JeepFail;
	
	 public  bool GyroScope;
	 public  bool RightJoyStick;
	 public  bool LeftJoyStick;
	 public  int JoyCount;
	 public  int JoyDetectPunchTime;
	 public  bool JoyDetectPunch;
	 public  int JoyDetectPos;
	 public  Vector2 JoyPos;
	 public  Vector2 deadZone = Vector2.zero;
	 public  Vector3 GyroZoomMove;
	 public  Vector3 GyroSmoothMove;
	 public  Vector2 GyroDistance;
	 public  Vector3 GyroSpeedLimit;
	 public  bool GryoFire;
	
//MIM
	 public GameObject[] MimTreeObj = new GameObject[15];
	 public GameObject[] MimTreeTopObj = new GameObject[15];
	
	 public GameObject[] MimLowTreeObj = new GameObject[15];
	 public GameObject[] MimLowTreeTopObj = new GameObject[15];
	
	 public MeshFilter[] MimTreeBarkMeshLod = new MeshFilter[15];
	 public MeshFilter[] MimTreeLeavesMeshLod = new MeshFilter[15];
	
	 public GameObject[] BillMimTreeObj = new GameObject[15];
	
	 public GameObject[] BillBambooTreeObj = new GameObject[15];
	 public GameObject[] FernTreeObj = new GameObject[15];
	 public GameObject[] BambooTreeObj = new GameObject[15];
	 public GameObject[] WillowTreeObj = new GameObject[5];
	 public GameObject[] TerrainRenderer = new GameObject[15];
	
	 public Material[] FadeTRexMaterial = new Material[2];
	 public Material[] FadeRaptorMaterial = new Material[3];
	 public Material[] FadeTriceratopsMaterial = new Material[3];
	 public Material[] FadePterdactylMaterial = new Material[3];
	 public Material[] FadeParasaurolohusMaterial = new Material[5];
	 public Material[] FadeDilophosaurusMaterial = new Material[3];
	
	// LOOK AT
	 public bool LookAtJeep;
	 public bool LookAtJeepOnce;
	
	 /// <summary>
	 /// Every Pterdactyl array here has length 2, so any index used must be 0 or 1.
	 /// </summary>
	 public AnimationState[] PterdactylAniState = new AnimationState[2];
	 public GameObject[] PterdactylShadowObj = new GameObject[2];
	 public GameObject[] PterdactylObj = new GameObject[2];
	 public GameObject[] PterdactylBodyObj = new GameObject[2];
	 public Animation[] PterdactylAnimation = new Animation[2];
	 public Renderer[] PterdactylRenderer = new Renderer[2];
	
	 public Transform[] Pterdactyl = new Transform[2];
	 public Transform[] PterdactylDirTrans = new Transform[2];
	 public Transform[] PterdactylDirLftTrans = new Transform[2];
	 public Transform[] PterdactylDirRhtTrans = new Transform[2];
	 public Transform[] PterdactylFaceJeep = new Transform[2];
	 public Transform[] PterdactylLookAt = new Transform[2];
	 public Transform[] PterdactylColTrans = new Transform[2];
	
	 public GameObject[] PterdactylColObj = new GameObject[2];
	 public bool[] PterdactylDying = new bool[2];
	 public bool[] PterdactylDead = new bool[2];
	
	 public float[] PterdactylFadeDead = new float[2];
	 public bool PterdactylSpawnOnce;
	 public float[] PterdactylSpeed = new float[2];
	 public int[] PterdactylHitCount = new int[2];
	
	 public bool[] PterdactylFlap = new bool[2];
	
	 public bool[] PterdactylGlide = new bool[2];
	
	 public bool[] PterdactylAttack = new bool[2];
	
	 public bool[] PterdactylSwoop = new bool[2];
	
	 public bool[] PterdactylFlyLeft = new bool[2];
	 public bool[] PterdactylFlyRight = new bool[2];
	 public float[] PterdactylTurnAm = new float[2];
	 public bool[] PterdactylFlUp = new bool[2];
	
	 public bool[] PterdactylFlyDown = new bool[2];
	
	 public float[] PterdactylHeightAm = new float[2];
	 /// <summary>
	 /// Unlike the arrays around it, this one has no initializer, so its length isn't fixed by this
	 /// declaration. The same holds for every creature's three camera-move arrays below.
	 /// </summary>
	 public float[] PterdactylCameraMove;
	 public float[] PterdactylDeadCameraMoveOld;
	 public float[] PterdactylDeadCameraMove;
	
//triceratops
	 public AnimationState[] TriceratopsAniState = new AnimationState[2];
	 /// <summary>
	 /// Triceratops arrays have length 2; TriceratopsSpawnOnce is a single flag for the whole
	 /// group, not one per slot.
	 /// </summary>
	 public GameObject[] TriceratopsShadowObj = new GameObject[2];
	 public GameObject[] TriceratopsObj = new GameObject[2];
	 public GameObject[] TriceratopsBodyObj = new GameObject[2];
	 public Animation[] TriceratopsAnimation = new Animation[2];
	 public Renderer[] TriceratopsRenderer = new Renderer[2];
	
	 public Transform[] Triceratops = new Transform[2];
	 public Transform[] TriceratopsDirTrans = new Transform[2];
	 public Transform[] TriceratopsDirLftTrans = new Transform[2];
	 public Transform[] TriceratopsDirRhtTrans = new Transform[2];
	 public Transform[] TriceratopsFaceJeep = new Transform[2];
	 public Transform[] TriceratopsLookAt = new Transform[2];
 	 public Transform[] TriceratopsColTrans = new Transform[2];
	
	 public GameObject[] TriceratopsColObj = new GameObject[2];
	 public bool[] TriceratopsDying = new bool[2];
	 public bool[] TriceratopsDead = new bool[2];
	
	 public float[] TriceratopsFadeDead = new float[2];
	 public float[] TriceratopsSpeed = new float[2];
	 public int[] TriceratopsHitCount = new int[2];
	 public bool TriceratopsSpawnOnce;
	
	 public bool[] TriceratopsWalk = new bool[2];
	 public bool[] TriceratopsRun = new bool[2];
	
	 public bool[] TriceratopsIdle = new bool[2];
	 public bool[] TriceratopsWalkLook = new bool[2];
	
	 public bool[] TriceratopsRunRoar = new bool[2];
	
	 public bool[] TriceratopsRoar = new bool[2];
	
	 public bool[] TriceratopsAttack = new bool[2];
	
	 public bool[] TriceratopsHurt = new bool[2];
	
	 public float[] TriceratopsFrameSpeed = new float[2];
	 public int[] TriceratopsChooseLeft = new int[2];
	
	 public float[] TriceratopsCameraMove;
	 public float[] TriceratopsDeadCameraMoveOld;
	 public float[] TriceratopsDeadCameraMove;
	
	 /// <summary>
	 /// TRex state uses length 2 throughout and has the same set of walk, run, idle, look, roar,
	 /// attack and hurt flags as Triceratops, with TRexSpawnOnce as its single group flag.
	 /// </summary>
	 public AnimationState[] TRexAniState = new AnimationState[2];
	 public GameObject[] TRexShadowObj = new GameObject[2];
	 public GameObject[] TRexObj = new GameObject[2];
	 public GameObject[] TRexBodyObj = new GameObject[2];
	 public Animation[] TRexAnimation = new Animation[2];
	 public Renderer[] TRexRenderer = new Renderer[2];
	
	 public Transform[] TRex = new Transform[2];
	 public Transform[] TRexDirTrans = new Transform[2];
	 public Transform[] TRexDirLftTrans = new Transform[2];
	 public Transform[] TRexDirRhtTrans = new Transform[2];
	 public Transform[] TRexFaceJeep = new Transform[2];
	 public Transform[] TRexLookAt = new Transform[2];
	 public Transform[] TRexColTrans = new Transform[2];
	
	 public GameObject[] TRexColObj = new GameObject[2];
	 public bool[] TRexDying = new bool[2];
	 public bool[] TRexDead = new bool[2];
	
	 public float[] TRexFadeDead = new float[2];
	 public bool TRexSpawnOnce;
	 public float[] TRexSpeed = new float[2];
	 public int[] TRexHitCount = new int[2];
	
	 public bool[] TRexWalk = new bool[2];
	 public bool[] TRexRun = new bool[2];
	
	 public bool[] TRexIdle = new bool[2];
	 public bool[] TRexWalkLook = new bool[2];
	
	 public bool[] TRexRunRoar = new bool[2];
	
	 public bool[] TRexRoar = new bool[2];
	
	 public bool[] TRexAttack = new bool[2];
	
	 public bool[] TRexHurt = new bool[2];
	
	 public float[] TRexFrameSpeed = new float[2];
	 public int[] TRexChooseLeft = new int[2];
	
	 public float[] TRexCameraMove;
	 public float[] TRexDeadCameraMoveOld;
	 public float[] TRexDeadCameraMove;
	
//Raptor
	 public AnimationState[] RaptorAniState = new AnimationState[3];
	 /// <summary>
	 /// Raptor arrays have length 3 and carry a run-leap flag in place of the roar and hurt flags;
	 /// no spawn-once flag is declared for this group.
	 /// </summary>
	 public GameObject[] RaptorShadowObj = new GameObject[3];
	 public GameObject[] RaptorObj = new GameObject[3];
	 public GameObject[] RaptorBodyObj = new GameObject[3];
	 public Animation[] RaptorAnimation = new Animation[3];
	 public Renderer[] RaptorRenderer = new Renderer[3];
	
	 public Transform[] Raptor = new Transform[3];
	 public Transform[] RaptorDirTrans = new Transform[3];
	 public Transform[] RaptorDirLftTrans = new Transform[3];
	 public Transform[] RaptorDirRhtTrans = new Transform[3];
	 public Transform[] RaptorFaceJeep = new Transform[3];
	 public Transform[] RaptorLookAt = new Transform[3];
	 public Transform[] RaptorColTrans = new Transform[3];
	
	 public GameObject[] RaptorColObj = new GameObject[3];
	 public bool[] RaptorDying = new bool[3];
	 public bool[] RaptorDead = new bool[3];
	
	 public float[] RaptorFadeDead = new float[3];
	 public float[] RaptorSpeed = new float[3];
	 public int[] RaptorHitCount = new int[3];
	
	 public bool[] RaptorWalk = new bool[3];
	 public bool[] RaptorRun = new bool[3];
	
	 public bool[] RaptorIdle = new bool[3];
	 public bool[] RaptorWalkLook = new bool[3];
	
	 public bool[] RaptorRunLeap = new bool[3];
	
	 public bool[] RaptorAttack = new bool[3];
	
	 public float[] RaptorFrameSpeed = new float[3];
	 public int[] RaptorChooseLeft = new int[3];
	
	 public float[] RaptorCameraMove;
	 public float[] RaptorDeadCameraMoveOld;
	 public float[] RaptorDeadCameraMove;
	
//Dilophosaurus
	 public AnimationState[] DilophosaurusAniState = new AnimationState[3];
	 public GameObject[] DilophosaurusShadowObj = new GameObject[3];
	 public GameObject[] DilophosaurusObj = new GameObject[3];
	 public GameObject[] DilophosaurusBodyObj = new GameObject[3];
	 public Animation[] DilophosaurusAnimation = new Animation[3];
	 public Renderer[] DilophosaurusRenderer = new Renderer[3];
	
	 public Transform[] Dilophosaurus = new Transform[3];
	 public Transform[] DilophosaurusDirTrans = new Transform[3];
	 public Transform[] DilophosaurusDirLftTrans = new Transform[3];
	 public Transform[] DilophosaurusDirRhtTrans = new Transform[3];
	 public Transform[] DilophosaurusFaceJeep = new Transform[3];
	 public Transform[] DilophosaurusLookAt = new Transform[3];
	 public Transform[] DilophosaurusColTrans = new Transform[3];
	
	 public GameObject[] DilophosaurusColObj = new GameObject[3];
	 public bool[] DilophosaurusDying = new bool[3];
	 public bool[] DilophosaurusDead = new bool[3];
	
	 public float[] DilophosaurusFadeDead = new float[3];
	 public float[] DilophosaurusSpeed = new float[3];
	 public int[] DilophosaurusHitCount = new int[3];
	
	 public bool[] DilophosaurusWalk = new bool[3];
	 public bool[] DilophosaurusRun = new bool[3];
	
	 public bool[] DilophosaurusIdle = new bool[3];
	 public bool[] DilophosaurusWalkLook = new bool[3];
	
	 public bool[] DilophosaurusRunLeap = new bool[3];
	
	 public bool[] DilophosaurusAttack = new bool[3];
	
	 public float[] DilophosaurusFrameSpeed = new float[3];
	 public int[] DilophosaurusChooseLeft = new int[3];
	
	 public float[] DilophosaurusCameraMove;
	 public float[] DilophosaurusDeadCameraMoveOld;
	 public float[] DilophosaurusDeadCameraMove;
	 
	 /// <summary>
	 /// Dilophosaurus also has one poison emitter and one poison object per slot, length 3 like its
	 /// other arrays; DilophosaurusPosionDie is a single flag across all slots.
	 /// </summary>
	 public ParticleEmitter[] DilophosaurusPosionEmmitter = new ParticleEmitter[3];
	 public GameObject[] DilophosaurusPosionObj = new GameObject[3];
	 
	 public bool DilophosaurusPosionDie;
	//Parasaurolohus
	 public AnimationState[] ParasaurolohusAniState = new AnimationState[6];
	 /// <summary>
	 /// Parasaurolohus arrays have length 6 and add a path object, path animation and path time per
	 /// slot, along with junction timing and speed-choice flags.
	 /// </summary>
	 public GameObject[] ParasaurolohusShadowObj = new GameObject[6];
	 public GameObject[] ParasaurolohusObj = new GameObject[6];
	 public GameObject[] ParasaurolohusBodyObj = new GameObject[6];
	 public GameObject[] ParasaurolohusPathObj = new GameObject[6];
	
	 public GameObject[] ParasaurolohusColObj = new GameObject[6];
	 public Transform[] ParasaurolohusColTrans = new Transform[6];
	
	 public Animation[] ParasaurolohusPathAni = new Animation[6];
	 public Animation[] ParasaurolohusAnimation = new Animation[6];
	 public Renderer[] ParasaurolohusRenderer = new Renderer[6];
	
	 public Transform[] Parasaurolohus = new Transform[6];
	
	 public float[] ParasaurolohusPathTime = new float[6];
	 public bool[] ParasaurolohusDying = new bool[6];
	 public bool[] ParasaurolohusDead = new bool[6];
	
	 public float[] ParasaurolohusFadeDead = new float[6];
	 public float[] ParasaurolohusSpeed = new float[6];
	 public int[] ParasaurolohusHitCount = new int[6];
	
	 public bool ParasaurolohusSpawnOnce;
	
	 public float[] ParasaurolohusJuNewTime = new float[6];
	 public float[] ParasaurolohusJunTime = new float[6];
	 public bool[] ParasaurolohusJunction = new bool[6];
	 public bool[] ParasaurolohusWalk = new bool[6];
	
	 /// <summary>
	 /// DecideTime is stored as an int, while the junction times next to it are floats.
	 /// </summary>
	 public int[] ParasaurolohusDecideTime = new int[6];
	 public bool[] ParasaurolohusSlow = new bool[6];
	 public bool[] ParasaurolohusFast = new bool[6];
	 public bool[] ParasaurolohusChased = new bool[6];
	 public bool[] ParasaurolohusRun = new bool[6];
	
	 public bool[] ParasaurolohusIdle = new bool[6];
	
	 public float[] ParasaurolohusFrameSpeed = new float[6];
	
	 public float[] ParasaurolohusCameraMove;
	 public float[] ParasaurolohusDeadCameraMoveOld;
	 public float[] ParasaurolohusDeadCameraMove;
	
}
