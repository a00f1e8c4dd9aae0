using System;
using UnityEngine;

[Serializable]
public partial class DinosaurMainLoop : MonoBehaviour
{
	// API for checking Game Center availability
	public GameObject GameCenterMangerObj;
	// API for managing multiplayer matches
	public GameObject GameCenterMultiplayerObj;
	
	// API for recieving multiplayer data
	public GameObject GameRecieveObj;
	// API for managing connect
	public GameObject GameConnectObj;
	
	public bool TouchedFirst;
	
	public bool AndroidFreeVersion;
	public bool AndroidVersion;
	public GUITexture AndroidFreeAdImage;
	public GUITexture AndroidFreeAdTouchArea;
	/// <summary>
	/// VarInit turns the ad screen off each run
	/// </summary>
	public bool AndroidFreeAdScreen;
	
	// main gui colour
	public Color FontColour;
	
	// box to display pause stuff
	public GUITexture PauseBoxImage;
	public GUITexture DarkOverlayImage;
	
	/// <summary>
	/// screen width used for layout
	/// </summary>
	public float TScreenX;
	/// <summary>
	/// layout scale: VarInit sizes the joystick, scope button and submit box by TScreenY / 46 or
	/// TScreenY / 680, so a 0 here collapses them
	/// </summary>
	public float TScreenY;
	
	public int OurScreenHeight;
	public int OurScreenWidth;	
	
	public Font DinoFont;
	
	public bool MusicOn = false;
	
	public Animation TrophyDILOPHOSAURUSAni;
	public Animation TrophyDILOPHOSAURUSLockAni;
	
	// parachute
	public Transform ParachuteTransform;
	public Transform ParachuteColTransform;
	
	public GameObject ParachuteColObj;
	
	public GameObject ParachuteTopObj;	
	public GameObject ParachuteCreateObj;
	
	/// <summary>
	/// VarInit sets this to a random 500 to 4999 each run and clears ParachuteLandWait
	/// </summary>
	public int ParachuteAppearWait;
	public int ParachuteLandWait;
	
	/// <summary>
	/// VarInit clears all three parachute states each run
	/// </summary>
	public bool ParachuteAlive;
	public bool ParachuteAir;
	public bool ParachuteGround;
	
	// box for glass smash on tunnel
	public Transform BoxOnTunnelTransform;
	
	// keep track what type of game we're playing
	public bool DinosaurGame;
	public bool DinosaurFaceJeep;
	// distance from terrain
	public float distanceToGround;
	// distance from trex
	public float distanceTRex;
	// wait for trex 'pooshing' sound
	public int MenuTRexSFXWait;
	// wait for raptor 'idle' sound
	public int MenuRaptorSFXWait;

	// which area we're in
	public bool InSuvannah;
	
	// Multiplayer
	
	// we cant send to much info - mp frame delay
	public int MPFrameDelay;
	// animal frame delay
	public int MPAnimalFrameDelay;
	
	// MP level passes back
	public int MPRecieveNo;
	
	// the message we are recieving
	public string MessageContent;
	
	// onreset - when animal has been set up
	public GUIText AnimalSetupOverText;
	// passenger - when animals have been set up
	public GUIText AnimalPassSetupOverText;
	// passenger - ready to recieve for when we get a message
	public GUIText PassReadyToRecieveText;
	// passenger - message recieved
	public GUIText PassMessageRecievedText;
	// passenger - how many players have connected
	public GUIText AHowManyConnectedText;
	// Co Driver slider info
	public GUIText ShooterXAngleText;
	public GUIText ShooterYAngleText;
	public GUIText BreakGlassText;
	// driver button press to let bullets fire - sync issues
	public GUIText ShootDriverText;
	
	// jeep speed
	public GUIText JeepSpeedText;
	// where along path jeep is
	public GUIText JeepPathTimeText;
	
	public GUIText CoinUpdateText;
	public GUIText ArrowsText;
	
	public GUIText BulletDistanceText;
	
	public GUIText DropOutText;
	// player press fire button - driver
	public GUIText PlayerFireText;
	
	// connect screen counts, and how many players are connected
	public int MPPassConnectCount;
	public int MPReadyCheckCount;
	public int PlayersConnected;
	
	public bool MPConnectionFind;
	
	// we have droped out
	public bool MPDriverDroppedOut;
	
	// ready to recieve message
	public bool PassReadyToRecieve;
	// remove connect screen once we do this
	public bool MoveOn;
	
	// mp - sets message direction from driver once recieved by codriver - shooter.eulerAngles.y = MPNewXAngle;
	
	public float MPShooterNewXAngle;
	public float MPShooterNewYAngle;
	
	public float MPShooterOldXAngle;
	public float MPShooterOldYAngle;
	
	public float MPxVel;
	public float MPyVel;
		
	public float MPXLerp;
	public float MPYLerp;
	
	// the co-driver's camera follow
	public DinosaurSmoothFollow SmoothTarget;
	
	// set to true on copledriver when mp kill takes place
	public bool MPIdidKill;
	
	// the object that connects the multiplayer game
	public GameObject MPConnectObj;
	
	// object for co-driver smooth follow
	public GameObject MPFollowObj;
	
	/// <summary>
	/// VarInit hides all four. A multiplayer passenger then shows the right-hand pair and a
	/// co-driver the left-hand pair.
	/// </summary>
	public GameObject MPLeftmanLegsObj;
	public GameObject MPLeftmanBodyObj;
	public GameObject MPRightmanLegsOb;
	public GameObject MPRightmanBodyObj;
	
	public Transform MPLeftmanBodyTransform;
	public Transform MPRightmanBodyTransform;
	
	// us in multiplayer at all?
	public bool MultiplayerGame;
	// display multiplayer player type option
	public bool MPTypeScreen;
	// select passenger in multiplayer
	public int MPConnectPassgr;
	// select co-driver in multiplayer
	public int MPConnectCoDriver;
	// flashes the please wait sign on the connect screen
	public int TapCount;
	// display multiplayer connection status
	public bool MPConnectScreen;
	
	// selected a multiplayer type
	public bool SelectedMPType;
	// selected passenger
	public bool MPTypePassenger;
	// selected co-driver
	public bool MPTypeCoDriver;
	
	// dropped out of game, means we dont want to save trails if going back to menu
	public bool QuitGame;
	
	// in menu, means, jeep can cross Willow path and on to other areas
	public bool JeepCrossRoads;
	
	// the audio listener for Menu Camera
	public GameObject MenuCameraObj;
	
	// the camera that outlines the skybox
	public GameObject MenuSkyCameraObj;
	
	public Transform MenuCameraTrans;
	
	// the camera that outlines the skybox
	public GameObject SkyCameraObj;
	
	// pointer to the 'audio listener' of our camera
	public Camera MainCamera;
	
	// choose Hunt screen
	public bool MenuTypeScreen;
	
	// our hunt types
	public bool HuntTypeHunt;
	/// <summary>
	/// hunt and explore leave the jeep animation at speed 0 and show the brake; drive plays it at
	/// 0.7 and hides the brake
	/// </summary>
	public bool HuntTypeDrive;
	/// <summary>
	/// explore starts with 0 coins; hunt and drive start with 1000
	/// </summary>
	public bool HuntTypeExplore;
	
	// selected a hunt type
	public bool SelectedHuntType;
	
	public float ButtonFadeAm;
	
	// selected a huntype
	public int HuntType;
	
	// our camera Pivotand set the Jeep too
	public Transform CamPivotRightTransform;
	public Transform CamPivotLeftTransform;
	
	public Transform JeepPivotTransform;
	
	// for alarm, the respawn, check junction
	public float NewRespawnJunctionNo;
	
	// to save state of junction - so we can respawn to same place
	public bool CheckPointSave;
	
	// for editor - shows how much coin were allocated in editor
	public float CollectCoinValue;
	// how much coins change
	public float CollectCoinAddValue;
	// when we want our coin score to rise, when coins are collected
	public bool CollectUseNowCoins;
	
	// how many coins we have collected
	public GUIText CollectCointText;
	// the coin text image
	public GUITexture CollectCointGUI;

	// to display the coins
	public GUITexture CollectUseCoins;
	
	// the device has a gyro, so the controls offer it
	public bool ControlsCanHaveGyro;
	
	// basic movement while tilting phone left and right
	public GUIText GyroX;
	// turn y on/ turn off
	public GUIText GyroY;
	
	// var controls selected
	public int VarControlsInvertYOn;
	public int VarControlsTaptoMove;
	/// <summary>
	/// 1 selects the gyro in VarInit; any other value uses the on-screen joystick
	/// </summary>
	public int VarControlsGyro;
	
	// the sensitivity text
	public GUIText ControlsSensitivity;
	public GUIText ControlsSensMarks;
	public GUIText ControlsBookEndSt;
	public GUIText ControlsBookEndFn;
	
	// invert y axis - control labels for on/off
	public GUIText ControlsInvertYAxis;
	public GUIText ControlsInvertYOff;
	public GUIText ControlsInvertYOn;
	
	// hold down to move - control label
	public GUIText ControlsHoldDown;
	public GUIText ControlsToMove;
	
	// tap to move - tap to stop - control label
	public GUIText ControlsTaptoMove;
	public GUIText ControlsTaptoStop;
	
	// area to tap, invert y axis area
	public GUITexture ControlsInvertYArea;
	public GUITexture ControlsTaptoMoveArea;
	
	// see control area
	public GUITexture ControlsControlsSee;
	
	// mark on control slider
	public GUITexture ControlsMark;
	
	// our arrows to navigate control sensitivity
	public GUITexture ControlsArrowLeft;
	public GUITexture ControlsArrowRight;
	
	// control - gyro enabled
	public GUITexture ControlsGyro;
	
	// our joystick, our hit area
	public GUITexture ControlsJoy;
	public GUITexture ControlsJoyBall;
	
	// our brake for safety and general use
	public GUITexture ControlsBrake;
	
	// our camera vars
	public float Menudistance = 15;
	public float Menuheight = 8;
	public float MenuheightDamping = 2.0f;
	public float MenurotationDamping = 3.0f;
	public float MenuwantedRotationAngle;
	public float MenuwantedHeight;
	public float MenucurrentRotationAngle;
	
	public float MenucurrentHeight;
	public float Menudt; 
	public Quaternion MenucurrentRotation;
	public Vector3 Menupos;
	
	public int iTouchCount;
	
	// recieve high scores url
	public string highscoreUrl;
	
	// counts screens on stats and heights
	public int StatsScreenCount;

	// do we have an internet connection?
	public bool CantFindInternet;
	
	// tree light source
	public Light TreeLight;

	// the trails menu camera
	public Transform TrailsCameraTransform;
	
	public int JustUnlockedEmblem;
	
	// to 'flash' any achievement achieve
	public int AchieveFlashWait;
	public int AchieveFlashCount;
		
	// gameobject for lowgrade lightsource
	public Light GameLight;
	// the camera for the gui
	public Camera CameraGUI;
	// the camera for the skybox
	public Camera CameraSkyBox;
	
	// the script to animate water
	public MonoBehaviour WaterMoveScript;
	// skybox camera
	public Transform SkyBoxTransform;
		
	/// <summary>
	/// when set, VarInit turns on the MimLowTree set and hides bushes 22 to 24; otherwise the full
	/// MimTree set is used
	/// </summary>
	public bool LowGradeGame;
	
	// renderer objects that are on/off for iPhone 3GS and others
	
	// our water renderer objects
	public Renderer WaterLowRenderer;
	// our skybox low grade renderer
	public Renderer SkyBoxLowRenderer;

	// --> MATERIALS

	// our low grade water material
	public Material WaterMaterial;
	// our low grade skybox material
	public Material SkyBoxLowMaterial;
	
	// our low grade main area material
	public Material MainAreaLowMaterial;
	// our low grade suvanah material
	public Material SuvAreaLowMaterial;
	
	// mim tree
	public Material MimLowMaterial;
	 
	// Willow
	public Material WillowBarkLowMaterial;
	public Material WillowLeavesLowMaterial;
	
	// Bamboo
	public Material BambooLowMaterial;
	
	// billboards
	public Material BillBambooLowMaterial;
	public Material BillMimLowMaterial;

	// gate	
	public Material GateLowMaterial;
	
	// camera for iPhone Low Grade
	public Camera LowGradeCam;
	
	// showing the gate achievement
	public bool InGateAchievement;
	// our gate
	public Animation GateAchieveAnimation;

	public Animation GateAnimation;
	
	// how far the slider ball moves left and right
	public float SliderBallY;
	
	// our NoInternetFound text
	public GameObject NoInternetObj;
	public bool NoInternetFound;
	
	public GUIText TrailUnableSubmit;
	public GUIText TrailUnableRetrieve;
	public GUIText TrailNoInternetConnection;
	
	// are we showing trails or highscores?
	public bool TrailTabDisplay;
	
	// our trail text and score text
	public GUIText TrailTabScoreWord;
	public GUIText TrailTabTrailWord;
	
	// trail/score object
	public GUITexture TrailTabScoreObj;
	public GUITexture TrailTabTrailObj;

	// for trial sifting menu up
	public bool TrailBoxShrink;
	
	// to enter name in the box
	public iPhoneKeyboard EnterNameKeyb;
	
	public bool InSubmitScores;
	public bool InEnterName;
	
	// allow refreshing of scores
	public bool RefreshedScores;

	// our context texts
	public GUIText EnterNameWord;
	
	public GameObject SubmitScoresObj;
	// emblem on the Yes/No button - has been earned
	public GameObject SubmitYesEmblemObj;
	// emblem on the Yes/No button - not earned
	public GameObject SubmitNoEmblemObj;
	
	public GUIText SubmitYourTimeWord;
	public GUIText SubmitYourScoreWord;
	public GUIText SubmitYesWord;
	public GUIText SubmitNoWord;
	
	// area - tap to submit screen
	public GUITexture SubmitYesAreaGUI;
	public GUITexture SubmitNoAreaGUI;

	// our submit and trail box
	public Transform TrailsBoxTransform;
	/// <summary>
	/// VarInit sets its z scale from TScreenY
	/// </summary>
	public Transform SubmitBoxTransform;

	// the sliders to swipe
	public GUITexture TrailSliderGUI;
	public GUITexture TrailSliderBallGUI;
	
	// our trail box border and overlay
	public GameObject TrailsBorder;
	public GameObject TrailsOverlay;
	
	public GameObject TrailsBox;
	
	// the flare on the light source
	public LensFlare LightLensFlare;
	
	// our trail emblem
	public GameObject TrailsEmblemObj;

	// our trail willow gate
	public GameObject TrailsWillowObj;
	public GameObject TrailsCameraObj;
	
	// fade animals in trails menu
	public GameObject[] TrailsAnimalObj = new GameObject[5];
	public GameObject[] TrailsAnimalBodyObj = new GameObject[5];

	// our refresh text
	public GUITexture TrailsRefreshText;
	
	// our country flag image - ranked number
	public GUIText TrailsRankedNo;
	public GUITexture TrailsRankedGUI;
	
	// keep track of start of row in trails xml file
	public int TrailStNo;
	
	// keep track of our rank
	public int TrailDataRank;
	public int ScoreDataRank;
	
	// our please wait stuff to sent a connection
	public GUIText TrailsPleaseWait;
	public GUIText TrailsRefreshingScores;
	public GUIText TrailsCheckingConnection;
	public GUITexture TrailsRefreshOverlayGUI;
	
	// trophies
	// our first trophy page
	
	public GameObject TrophyTopBlueBox;
	public GameObject TrophyMidBlueBox;
	public GameObject TrophyBotBlueBox;
	
	// where they sit when start is pressed
	public Transform TrophyTopBlueTransform;
	public Transform TrophyMidBlueTransform;	
	public Transform TrophyBotBlueTransform;
	
	// rest of border
	public GameObject TrophyBorder;
	public GameObject TrophyOverlay;
	
	public int GetTrophyDataAdd;
	
	// achievement GreatOneMore - got to end of trial
	public bool GotToTrialEnd;
	// achievement GreatMissesYouNeverMissed - you got Great Shot
	public bool NoGreatShot;
	
	//touch stuff
	public float IphoneTouchX;
	public float IphoneTouchY;
	
	// swiped, for normal scrolling
	public bool NoSwipe;
	
	public int ShowScoreSt;
	public int tmpSt;
	
	// our high scores slider
	public float HighScoreSliderY;
	public float OldHighScoreSliderY;
	
	// hold the difference in amount that high scores are held and how many are visible
	public int HiScoreAm;
	
	// trail scrolling wait
	public int TrailScrollWait;
	
	// hold rank no - increament
	public int TmpNo;
	// hold time - increament
	public int TmpTime;
	// opening/closing tag
	public bool isOpeningTag;
	
	public int idx;
	
	// our finish time
	public int FinishTime;

	public int RowLevel;
	
	// our guns
	// set to true once we pass walker
	public bool GunUnlocked;
	
	// set to true when the gun screen shows
	public bool GunScreen;
	
	// which gun we use: 1 rifle, 2 elephant gun
	public int GunType;
	
	// how many elephant gun bullets left
	public int GunElphantBullets;
	
	// gun screen images
	public GUITexture ScopeBulletsImage;
	public GUIText ScopeBulletsNo;
	
	// in scope images
	public GUITexture ScopeGunImage;
	public GUITexture ScopeElephantGunImage;
	
	// tap area to open the gun screen
	public GUITexture ScopeGunAreaImage;
	
	// gun screens
	public GUITexture GunRiffleAreaImage;
	public GUITexture GunElephantAreaImage;
	
	public GameObject GunOverlayImage;
	
	public GUIText GunRiffleName;
	public GUIText GunElephantName;
	public GUIText GunElephantBulletsAm;
	
	// box change
	public GameObject GunBoxLeftObj;
	public GameObject GunBoxRightObj;
	
	public GameObject GunRiffleObj;
	public GameObject GunElephantObj;
	
	public GameObject GunRiffleAniObj;
	public GameObject GunElephantAniObj;
	
	public bool BloodSlash;
	public bool BloodSplash;
	public bool BloodPosion;
	
	public float BloodAlpha;
	public int BloodWait;
		
	// for blood splash on camera
	public Transform BloodSplashTransform;
	
	// our max speed
	public float JeepMaxSpeed = 55;
	// stopped when the gun fires from the keyboard
	public float JeepSpeedVelocity;
	public float GetJeepSpin;
	
	// for bullet sophistication y.angle going up and down save highest no
	public float BulletMaxHeight;
	
	// parasaurolohas wait before going off the bridge
	public int ParasaurolohusBridgeWait;
	/// <summary>
	/// VarInit resets this and ParasaurolohusBridgeWait to 0
	/// </summary>
	public int ParasaurolohusBridgeWaitMax;
	
	// no of deaths
	public int ResetCount;
	
	// jeep inside canyon area
	public bool JeepInCanyon;
	
	// clockbeat is playing
	public int ClockBeatWait;
	
	// if our heart beat sound is playing
	public bool HeartBeat;
	
	// in menu screen
	public bool MenuScreen;

	// our touch to flash sign - on menu screen
	public int TouchToStartFlash;
	
	// used for making sure when we press start and options
	public bool GameTypeChoosen;
	
	// for main menu, the very very first one after splash screen
	public bool MainStartScreen;
	
	// when we start pressing buttons - like Play/Controls
	public bool InButtonPress;
	// when we touch a button, wait for a while
	public int InButtonWait;
	
	public bool InMainMenu;
	public bool InMainMenuPress;
	public bool InControlsPress;
	public bool InTrophiesPress;
	public bool InTrailsPress;
	
	// if we're in controls
	public bool InControlsView;
	// stop starttopress wait before moving to next screen
	public bool StopStartToPress;
	
	// main menu testing
	// our main control object bit
	public GameObject MainControlObj;
	
	// used to count timer
	public int CountTimeSecs;
	
	// used to count timer
	public int CountTimeMins;
	
	// are we in hunt game?
	public static bool GameTypeHunt;
	
	// used for when trex crash contacts ground
	public bool TrailEnded;
	/// <summary>
	/// cleared by VarInit along with TrailEnded
	/// </summary>
	public bool TrailEndedSfx;
	
	// our end type wait - wait after
	public int TrailEndTypeWait;
	
	// for gotoRespawn
	public int TimeCount;
	
	// new speed
	public float NewAnimalFrameSpeed;
	
	/// <summary>
	/// VarInit zeroes these three path timers
	/// </summary>
	public float JunTime;
	public float PathTime;
	public float JuNewTime;
	
	// junction 0 for left 1 for right
	public bool Junction; 
	
	//touch stuff
	public float ZoomTouchPo;
	/// <summary>
	/// cleared with ZoomTouchPo each run
	/// </summary>
	public bool ZoomTouch;
	
	// so when press scope button it always goes down to same spot
	public float OldScopeButtonY;
	
	// our fading animals
	
	// first wwe have materials - parasaurolohes
	public Material StatsParasaurolohusMaterial;
	public Material StatsDilophosaurusMaterial;
	public Material StatsTRexMaterial;
	public Material StatsRaptorMaterial;
	public Material StatsTriceratopsMaterial;
	public Material StatsPterdactylMaterial;

	public Renderer StatsTRexRenderer;
	public Renderer StatsRaptorRenderer;
	public Renderer StatsTriceratopsRenderer;
	public Renderer StatsPterdactylRenderer;
	public Renderer StatsParasaurolohusRenderer;
	public Renderer StatsDilophosaurusRenderer;

	public GameObject StatsTRexOb;
	public GameObject StatsTRexBodyOb;
	
	public GameObject StatsRaptorOb;
	public GameObject StatsRaptorBodyOb;
	
	public GameObject StatsTriceratopsOb;
	public GameObject StatsTriceratopsBodyOb;
	
	// fly
	public GameObject StatsPterdactylOb;
	public GameObject StatsPterdactylBodyOb;
	
	// Walk
	public GameObject StatsParasaurolohusOb;
	public GameObject StatsParasaurolohusBodyOb;
	
	// run/leap
	public GameObject StatsDilophosaurusOb;
	public GameObject StatsDilophosaurusBodyOb;
	
	// are we on the stats screen
	public bool StatsScreen;
	public int InStatsSoundWait;
	
	/// <summary>
	/// VarInit hides the stats screen and leaves StatsJeepOb active
	/// </summary>
	public GameObject StatsScreenOb;
	public Camera StatsCamera;
	public Transform StatsCameraTransform;
	public GameObject StatsBorderOb;
	public GameObject StatsStatsBoxOb;
	public GameObject StatsOverlayOb;
	public GameObject StatsOverlayCubeOb;
	public GameObject StatsJeepOb;
	
	//trail end fly
	public GameObject TrailEndTRexOb;
	public GameObject TrailEndTRexBodyOb;
	public GameObject TrailEndRaptorOb;
	public GameObject TrailEndRaptorBodyOb;
	public GameObject TrailEndTriceratopsOb;
	public GameObject TrailEndTriceratopsBodyOb;

	// Loops
	public float rndNo;
	public int rndIntNo;
	
	/// <summary>
	/// shared loop counter. Because it is a field, a method called inside a loop that also uses it
	/// would change the outer loop's count. VarInit leaves it at the last bound it ran to, 54.
	/// </summary>
	public int iLoop;
	/// <summary>
	/// VarInit zeroes it each run
	/// </summary>
	public int iNsideLoop;
	public int InLoop;
	
	public int frameRate = 30;
	
	private float oldTime = 0;
	private float deltaTime;
	private float curTime;
	
	/// <summary>
	/// cleared each run
	/// </summary>
	public bool ArrowsOn;
	
	//only used if autoload on, set in inspector
	public string TitleScene;
	
	//alpha should be 0 initially - fade from black using ScreenFade.Mode.In
	public GUITexture FadeOutImage;
	public bool FadingIn;	
	public float FadeSpeed;
	public float Alpha;
	public ScreenFade.Mode FadeDir = ScreenFade.Mode.In;

	public bool GreatShot;
	public float GreatShotFadeSpeed;
	public float GreatShotAlpha;
	public ScreenFade.Mode GreatShotFadeDir = ScreenFade.Mode.In;

	// the screen flash when we get a Great Shot
	public bool GreatShotOne;
	public bool GreatShotTwo;
	
//collecting coins in game
		
	public GUIText CoinText;

	/// <summary>
	/// a float, but shown with ToString("f0"), which rounds to a whole number, so 999.6 shows as
	/// 1000
	/// </summary>
	public float CoinValue;
	/// <summary>
	/// reset to 0 each run, along with CoinAddWait
	/// </summary>
	public float CoinsEarned;
	public int CoinAddWait;

	/// <summary>
	/// starts true each run
	/// </summary>
	public bool CoinFadeDown;
		
//camera - front one is pivot

	// the skill shots panel: a touch on it does not drive the jeep
	public Transform SkillShotsTransform;

	public Transform CameraPivot;	 //third person camera target - empty object at players head position

	public Transform CameraTransform;	//camera 
	
	public Transform CameraMenu0Trans; 
	public Transform CameraMenu1Trans; 
	/// <summary>
	/// the default camera start, also used by the co-driver
	/// </summary>
	public Transform CameraStartRightTrans;
	/// <summary>
	/// used only for the multiplayer passenger
	/// </summary>
	public Transform CameraStartLeftTrans;

	/// <summary>
	/// VarInit activates this and the sky camera, and deactivates the menu pair
	/// </summary>
	public GameObject CameraObj;
	/// <summary>
	/// VarInit resets the field of view to 45, the same as the skybox camera
	/// </summary>
	public Camera OurCamera;

	/// SMOOTHTURN - zoom in zoom out camera
	//needed for recoil
	public object damping = 0.1f;

	/// <summary>
	/// VarInit sets xConstraint to 140 and yConstraint to 270
	/// </summary>
	public float xConstraint;
	public float yConstraint;

	//camrea rotation & zoom
	public float Zoom = 17.5f;  // Target for smooth zoom
	/// <summary>
	/// VarInit replaces this with -5
	/// </summary>
	public float ZoomMin = 14; // The minimum for zoom
	/// <summary>
	/// VarInit replaces this with 5
	/// </summary>
	public float ZoomMax = 22.0f;	// The maximum for zoom
	/// <summary>
	/// VarInit replaces this with 1
	/// </summary>
	public float SeekTime = 0.25f;				// Time constant for smooth zoom (less value, faster zoom)
	//jeep zoom in and out
	public bool SmoothZoomIn;
	
	private Vector3 DefaultLocalPosition;		// The starting position of the camera
	private Transform ThisTransform;					// The camera transform
	private float CurrentZoom;					// The current zoom
	private float TargetZoom;					// The target zoom
	private float ZoomVelocity;					// The velocity of current zoom
	
	public Transform Target;
	/// <summary>
	/// VarInit sets distance 10, height 5, height damping 2 and rotation damping 3
	/// </summary>
	public float Distance;
	public float Height;
	public float HeightDamping;
	public float RotationDamping;
	
	/// <summary>
	/// both cleared each run along with the controls and trophies flags
	/// </summary>
	public bool InPause;
	public bool OutPause;
	
	public bool InControls;
	public bool InTrophies;
	public bool InTrails;
	
	public GameObject PauseBoxObj;
	public GameObject DarkOverlayObj;
	
	/// <summary>
	/// zeroed each run
	/// </summary>
	public float PauseJeepSpeed; // for pausing / resume
	/// <summary>
	/// reset to 0 along with the Going flags
	/// </summary>
	public int OutPauseWait;
	
	public bool GoingResume;
	public bool GoingControls;
	public bool GoingQuit;
	
	public bool ShowReturnCurve;
	public int ReturnCurveFlash;

	/// <summary>
	/// VarInit activates both detection objects
	/// </summary>
	public GameObject DetectionObj;
	public GameObject DetectionWaterObj;

	public Transform BulletTransform;

//        Zoom without losing bullet man

	public Camera BulletCamera;
	/// <summary>
	/// both zeroed each run
	/// </summary>
	public float BulletCamFieldView;
	public float BulletCamViewAm;

// 60fps bullet

	public GameObject Bullet60ImageObj;
	public GameObject BulletImageObj;

	public GameObject BulletObj;
	public GameObject BulletCameraObj;
	
	/// <summary>
	/// VarInit clears firing, slow motion and all bullet distances
	/// </summary>
	public bool BulletFiring;
	public float BulletSpeed;
	public float BulletDistance;
	
	public float BulletHeight;
	
	public float BulletTravelDist;
	
	public bool BulletSlowMo;
	
	public GameObject BulletRendObj;
	
	public ParticleRenderer BulletPartRend;

	public Vector3 defaultLocalPosition;
	
	public bool ZoomSfx;
	
	/// <summary>
	/// VarInit sets OldZoom and ZoomChange to 0
	/// </summary>
	public float OldZoom;

	public float ZoomChange;
	/// <summary>
	/// VarInit sets this and ZoomLengthLevel to 45
	/// </summary>
	public float ZoomLength;
	public float ZoomLengthLevel;
	
	public bool ScopeZooming;
	public bool DisplayScope;
	
	// for triggerandshadow2 - tag jeeppath - used to display we've hit something with our bullet
	public bool HitSomething;
	
	// are we building to a ramp up speed?
	public bool JeepSpeeding;
	
	// sounds wind down on jeep
	public bool JeepSlowing;
	
	// holds where on the jeep engine is playing
	public float JeepSpeedVal;

	// a start up marker for jeep engine so it doesn't go into ramp up layer
	public int JeepEngineStartVal;

// for tracking along the paths - JunctionText is level 0 to 9 - jeepjunction 9 (canyon one) set to false when 'down' canyon
	// trail time taking
	public float TrailTime;
	
	/// <summary>
	/// zeroed along with TrailTime at the start of each run
	/// </summary>
	public float JeepTime;
	public float JeepSpeed;
	
	// used for path 0 to 9
	public bool[] JeepPathStage = new bool[10];
	
	
	public GameObject JeepGlassObj;
	// the outlined obj
	public GameObject JeepGlassColObj;

	
	/// <summary>
	/// VarInit sets its alpha to 0.21; changing a material's colour affects every renderer that
	/// uses it
	/// </summary>
	public Material JeepGlassMaterial;
	
	public Renderer JeepGlassRenderer;
	
	public Animation JeepGlassAnimation;
	
	public Transform JeepGlassTransform;
	
	public bool JeepGlassBreaking;
	
	public bool JoystickMoveTouch;
	/// <summary>
	/// declared as object, so the -1 from VarInit is stored as a boxed int; no touch fingerId takes
	/// that value
	/// </summary>
	public object FingerId;
	/// <summary>
	/// same as FingerId, for the joystick finger
	/// </summary>
	public object JoyFingerId;
	
	public Vector2 IphoneTouchPos;
	public int IphoneTapCount;
	
	/// <summary>
	/// set to Time.time at the start of each run
	/// </summary>
	public float TimeSinceLastPlay;
	/// <summary>
	/// VarInit also sets this to 1
	/// </summary>
	public float MinTimeBetweenPlays = 1.0f;
	
	/// <summary>
	/// static, so one value is shared by every instance, and Unity does not serialize it
	/// </summary>
	public static Vector2 position;
	public bool normalize;
	
	/// <summary>
	/// the joystick rest inset, captured in VarInit after the inset is scaled
	/// </summary>
	private Rect defaultRect; 
	/// <summary>
	/// 32 * 0.05 / 46 * TScreenY each way, so 16 at TScreenY 460; guiCenter is defaultRect plus
	/// this
	/// </summary>
	private Vector2 guiTouchOffset;
	
	// The center of the GUI on the screen
	private Vector2 guiCenter;

	// our Mim tree
	
	

	public Mesh MimTreeLod200;
	public Mesh MimTreeBarkLod400;
	public Mesh MimTreeLeavesLod400;
	public Mesh MimTreeLod800;
	
	/// <summary>
	/// VarInit walks indices 0 to 24, so the inspector array needs 25 entries whatever size it
	/// starts at here
	/// </summary>
	public GameObject[] BushObj = new GameObject[18];
	
	// frames per second text
	public GUIText FPSImage;
	
	// our gui images
	
	public GUITexture GreatShotImage;
	public GUITexture GreatOneMoreImage;
	public GUITexture GreatTwoMoreImage;

	public GUIText StatsAnimalNameText;
	public GUIText StatsDistanceText;
	public GUIText StatsMetresText;
	public GUIText StatsWeightText;
	public GUIText StatsRewardText;

	/// <summary>
	/// VarInit shows it at 0.6 alpha
	/// </summary>
	public GUITexture CoinImage;

	public GUITexture ArrowLeftImage;
	public GUITexture ArrowRightImage;
		
	public GUITexture BloodSplashImage;
	public GUITexture BloodSlashImage;
	public GUITexture BloodPosionImage;

	public GUITexture SplashScreenImage;
	
	public GUITexture ReturnCurveImage;
	
	// our border
	public GUITexture BorderImage;
	
	public GUITexture BorderGiraffeImage;
	public GUITexture BorderRhinoImage;
	public GUITexture BorderMonkeyImage;
	/// <summary>
	/// enabled only when gyro controls are off
	/// </summary>
	public GUITexture JoystickOuterImage;
	/// <summary>
	/// VarInit sets its inset to -10 * 0.05 / 46 * TScreenY on both axes
	/// </summary>
	public GUITexture JoystickImage;

	// -- Buttons

	public GUITexture FireButtonImage;
	// for hires devices
	public GUITexture FireButtonBigImage;
	
	/// <summary>
	/// shown in hunt and explore; hidden in drive and for a multiplayer passenger
	/// </summary>
	public GUITexture BrakeButtonImage;
	/// <summary>
	/// its inset y is 50 * 0.05 / 46 * TScreenY, which is 25 at TScreenY 460
	/// </summary>
	public GUITexture ScopeButtonImage;

	// while in scope
	public GUITexture ScopeImage;
	public GUITexture ScopeZoomImage;
	
	// touch to zoom
	public GUITexture TouchZoomImage;		
	public GUITexture ControlsViewImage;
	
	public GUITexture ControlsBorderImage;
	
	public GUITexture PauseJeepSafariImage;
	
	public GUITexture ResumeImage;
	public GUITexture ControlsImage;
	public GUITexture QuitImage;
	
	/// end of trial
	public GUITexture TrailSafariWordImage;
	public GUIText TrailEndWordText;
	public GUIText TrailTimeWordText;
	public GUIText TrailTimeText;
	
	/// menu
	public GUITexture MenuSingleHeaderImage;
	public GUITexture MenuMultiplayerHdImage;

	public GUITexture MenuTypeHuntImage;
	public GUITexture MenuTypeDriveImage;
	public GUITexture MenuTypeExploreImage;
	
	public GUITexture MenuSinglePlayImage;
	public GUITexture MenuMultiplayerImage;
	
	// single player
	public GUITexture MenuHuntImage;

	public GUITexture MenuDriveThroughImage;
	
	public GUITexture MenuOverlayImage;

	public GUITexture MenuControlsImage;
	public GUITexture MenuTrophiesImage;
	public GUITexture MenuTrailsImage;
	public GUITexture MenuControlsViewImage;
	
	public GUITexture TouchToStartImage;
	
	public GUITexture TitleScopeImage;
	
	// multiplayer type passenger
	public GUITexture MPPassengerImage;
	public GUITexture MPCoDriverImage;
	
	// save game image
	public GUITexture CheckpointSaveImage;
	/// <summary>
	/// hidden at the start of each run
	/// </summary>
	public GUITexture PleaseWaitImage;
	
	public GUITexture MusicOnButtonImage;
	public GUITexture MusicOffButtonImage;
	
	public GUITexture DinosaursLogoImage;
		
//music

	public AudioSource ThemeSound;
			
//sfx
	public AudioSource ZoomSound;
	public AudioSource ButtonSound;
	public AudioSource FireSound;
	
	/// <summary>
	/// VarInit stops it along with the zoom, bridge, river and waterfall sounds
	/// </summary>
	public AudioSource JeepMoveSound;
	public AudioSource JeepStartSound;
	
	// on the willow path
	public AudioSource WaterFallSound;
	// on the cannoy path
	public AudioSource RiverSound;

	public AudioSource CoinChingSound;
	
	public AudioSource GlassSmashSound;
	public AudioSource JeepRevSound;
	
//bullet tunnel - jeeep zoom
	public AudioSource JeepBridgeSound;
	public AudioSource BulletWooshSound;
	public AudioSource HeartBeatSound;
	// zoom into driver die
	public AudioSource DriverDieSound;
	
	public AudioSource SliderSound;
	
	// animals sounds
	public AudioSource TRexRunRoarSound;
	public AudioSource TRexWalkSound;
	public AudioSource TRexDieSound;
	
	public AudioSource RaptorCallSound;
	public AudioSource RaptorDieSound;
	
	public AudioSource TriceratopsDieSound;
	
	public AudioSource PterdactylScreamSound;
	
	public AudioSource ParasaurolohusDieSound;

	public AudioSource DilophosaurusDieSound;
	public AudioSource BoxSmashSound;
// animations
	public Animation JeepAnimation;
		
// Animal Variables
	public float AnimalSpeed; // used for play around with walk speed of animal

	public float RandomState;
	public bool ParasaurolohusState;
	
// animal stuff	
	
	// for trophy screen
	public Animation StatsTRexAnimation;
	public Animation StatsRaptorAnimation;
	public Animation StatsTriceratopsAnimation;
	public Animation StatsPterdactylAnimation;
	public Animation StatsParasaurolohusAnimation;
	public Animation StatsDilophosaurusAnimation;
	
	
	// for various renderers like mud, shadowatzone
	public Material TRexMaterial;
	public Material RaptorMaterial;
	public Material TriceratopsMaterial;
	public Material PterdactylMaterial;
	public Material DilophosaurusMaterial;
	public Material ParasaurolohusMaterial;
	
	// our MP loops - mp file replacement for the regular mainloopscript
	public int ElLoop;
	public int RhLoop;
	public int GfLoop;
	public int LiLoop;
	public int RbLoop;
	public int ZeLoop;
	public int WiLoop;
	
	public int TrxLoop;
	public int TctLoop;
	public int PteLoop;
	public int RapLoop;
	public int DilLoop;
	public int ParLoop;
	
	// pterdactyl speeds
	public float PterdactylFlySpeed;
	public float PterdactylSwoopSpeed;
	public float PterdactylGlideSpeed;
	
	// triceratops speeds
	public float TriceratopsWalkSpeed;
	public float TriceratopsRunSpeed;
	
	// trex
	public float TRexWalkSpeed;
	public float TRexRunSpeed;

	// raptor
	public float RaptorWalkSpeed;
	public float RaptorRunSpeed;
	
	// dilophosaurus
	public float DilophosaurusWalkSpeed;
	public float DilophosaurusRunSpeed;

	// parasaurolohus
	
	public float ParasaurolohusWalkSpeed;
	public float ParasaurolohusRunSpeed;
}
