/*
 * Runs one play session of a bounce game. It builds a level from a hard-coded table, spawns
 * collectible targets one at a time, reacts to collect, game-over and freeze events, and drives
 * the pause menu and its audio buttons. Awake fills levelDetails with levels 1 to 90. Start then
 * reads the current level and world from the object tagged Game Data and calls CreateLevel
 * followed by SpawnTarget. Static EventsManager events feed the three handlers, and ResetGame
 * raises the clear-level event and rebuilds after half a second. levelNum, worldNum and
 * targetGained are the shared state: CreateLevel and SpawnTarget read them, while CompleteLevel,
 * CheckWorld and the collect handler change them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A MonoBehaviour, so Unity calls Awake, OnEnable, Start and OnDisable on it, and it can run
/// ResetGame, FreezeTimer and ChooseLevel as coroutines. The two nested structs at the end describe
/// the entries of the level table and the objects placed in each level.
/// </summary>
public class BounceGameController : MonoBehaviour {

	//Game Data
	public GameObject gameData;
	/// <summary>
	/// Holds the player instance created by the most recent CreateLevel call. Each rebuild, after a
	/// win, a loss or ChooseLevel, assigns a new instance here.
	/// </summary>
	public GameObject objPlayer;
	/// <summary>
	/// uiLevel and uiTarget each carry a tk2dTextMesh. uiLevel shows the level number, and uiTarget
	/// shows progress as gained/amount, such as 1/3 after the first of three targets. Each text
	/// change is followed by Commit so the mesh picks it up.
	/// </summary>
	public GameObject uiLevel;
	public GameObject uiTarget;
	/// <summary>
	/// Parent of the pause buttons. Awake looks up the music and sound buttons among its children,
	/// so it must be assigned before the scene starts. Start hides it, and OnButtonPause shows it
	/// again.
	/// </summary>
	public GameObject uiPauseMenu;
	/// <summary>
	/// Set in Start to the background instantiated from Resources at the origin.
	/// </summary>
	public GameObject objBackground;
	//Buttons
	public GameObject spriteMusic;
	/// <summary>
	/// Whatever is set on spriteMusic and spriteSound beforehand is replaced in Awake by the
	/// children named buttonPauseMusic and buttonPauseSound under uiPauseMenu. Their tk2dSprite ids
	/// are swapped between on and off art by the option handlers and by CheckOptionButtons.
	/// </summary>
	public GameObject spriteSound;
	//Items
	public List<BounceItemDetails> tempItems = new List<BounceItemDetails>();

	//Game Vars
	public int worldNum;
	/// <summary>
	/// The level being played. Start reads it from GameData and CompleteLevel advances it by one.
	/// It is the key GetLevelByNumber searches for, and SpawnTarget treats level 1 as the tutorial.
	/// The table covers 1 to 90.
	/// </summary>
	public int levelNum;
	/// <summary>
	/// Copied from the level entry by CreateLevel. The collect handler ends the level once
	/// targetGained reaches it.
	/// </summary>
	public int targetAmt;
	/// <summary>
	/// Counts targets collected on the current attempt and is also the index into targetVectors for
	/// the next target. After two collects on level 35 it is 2, so the third target appears at
	/// targetVectors[2] = (-90, 80). It is reset to 0 before every rebuild.
	/// </summary>
	public int targetGained;
	/// <summary>
	/// Losses on the current level since the last win. ResetGame reports it to analytics on a win
	/// and then sets it back to 0.
	/// </summary>
	public int deathCounter;
	/// <summary>
	/// Time.time when the latest freeze began. FreezeTimer compares against it, and a new freeze
	/// overwrites it, so the five-second window always counts from the most recent one.
	/// </summary>
	public float freezeTime;
	/// <summary>
	/// Keeps FreezeTimer loops running. Only OnBouncePowerUpFreeze writes it.
	/// </summary>
	public bool isFrozen;
	/// <summary>
	/// The whole level table, filled once in Awake by InitializeLevelDetails with 90 entries
	/// numbered 1 to 90 in ascending order. GetLevelByNumber searches it by levelNum rather than by
	/// list index.
	/// </summary>
	public List<BounceLevelDetails> levelDetails;

	/// <summary>
	/// Unity runs Awake before Start. Start calls CreateLevel and SpawnTarget, both of which look
	/// levels up in levelDetails, so building the table here guarantees it is full before the first
	/// lookup.
	/// </summary>
	void Awake () {
		// Asks Unity to aim for 60 frames per second. The freeze window and reset delays are
		// measured in seconds of game time, so they do not depend on this rate.
		Application.targetFrameRate = 60;
		//Buttons
		spriteMusic = uiPauseMenu.transform.Find("buttonPauseMusic").gameObject;
		spriteSound = uiPauseMenu.transform.Find("buttonPauseSound").gameObject;

		// The table is rebuilt from scratch each time this component wakes, because
		// InitializeLevelDetails assigns a new list before adding entries.
		InitializeLevelDetails();
	}

	/// <summary>
	/// Subscribes the three handlers to the static EventsManager events whenever the component
	/// becomes enabled. OnDisable removes the same three, so a disabled or destroyed controller is
	/// not called, and enabling again does not leave a duplicate subscription.
	/// </summary>
	void OnEnable () {
		EventsManager.onBounceCollectTargetE += OnBounceCollectTarget;
		EventsManager.onBounceGameOverE += OnBounceGameOver;
		EventsManager.onBouncePowerUpFreezeE += OnBouncePowerUpFreeze;
	}

	/// <summary>
	/// Mirrors OnEnable handler for handler. Because the events are static, a handler left
	/// subscribed would outlive this component.
	/// </summary>
	void OnDisable () {
		EventsManager.onBounceCollectTargetE -= OnBounceCollectTarget;
		EventsManager.onBounceGameOverE -= OnBounceGameOver;
		EventsManager.onBouncePowerUpFreezeE -= OnBouncePowerUpFreeze;
	}

	void Start () {
		// FindGameObjectWithTag returns one active object with the Game Data tag. It must exist
		// when Start runs, because every later access to GameData and UnlockData goes through this
		// reference.
		gameData = GameObject.FindGameObjectWithTag("Game Data");
		// The level and world are read once here. After this, levelNum and worldNum live in this
		// class, and CompleteLevel and CheckWorld copy changes back into GameData.
		levelNum = gameData.GetComponent<GameData>().currentLevel;
		worldNum = gameData.GetComponent<GameData>().currentWorld;

		// Hidden before play begins. OnButtonPause shows it again and OnButtonPauseResume hides
		// it.
		uiPauseMenu.SetActiveRecursively(false);

		// Resources.Load returns a plain Object. The as-cast yields null instead of throwing if
		// the asset is not a GameObject. Euler(0,0,0) is the identity rotation, the same as at
		// every spawn in this class.
		objBackground = Instantiate(Resources.Load("Bounce/gameplayBackground"), new Vector3(0,0,0), Quaternion.Euler(0,0,0)) as GameObject;
		// Raised only after the background exists, carrying the current worldNum.
		EventsManager.BounceChangeBackground(worldNum);
		// CreateLevel must come before SpawnTarget. It sets targetAmt and the counter text, and
		// SpawnTarget then places target number targetGained, normally 0 at this point since
		// nothing has been collected.
		CreateLevel();
		SpawnTarget();

		// Sets the button art from the current audio volumes without changing them. The buttons
		// therefore match settings carried in from earlier scenes even though the pause menu is
		// hidden.
		CheckOptionButtons();
	}
	
	/// <summary>
	/// Handles one collected target. It bumps the count, refreshes the gained/amount text, then
	/// either finishes the level or spawns the next target. On level 14 (targetAmt 3), the first
	/// collect shows 1/3 and spawns at targetVectors[1] = (-120, -40). The third collect shows 3/3
	/// and goes to the win path.
	/// </summary>
	void OnBounceCollectTarget () {
		targetGained++;
		uiTarget.GetComponent<tk2dTextMesh>().text = targetGained.ToString() + "/" + targetAmt.ToString();
		uiTarget.GetComponent<tk2dTextMesh>().Commit();

		// When the last target is taken, no new target is spawned. On level 11 the third collect
		// makes targetGained 3, and SpawnTarget would then read index 3 of a three-entry array.
		// The win branch runs instead.
		if (targetGained >= targetAmt) {
			AudioController.Play("Sound_Complete");
			// Called directly instead of through the event. This reaches ResetGame(true) within
			// the same call, after the completion sound has started.
			OnBounceGameOver(true);
		}
		else {
			AudioController.Play("Sound_Get");
			// The next target appears only after the previous one is collected, so at most one
			// target from this handler is in play at a time.
			SpawnTarget();
		}
	}

	/// <summary>
	/// All game-over handling runs in the ResetGame coroutine so it can wait half a second before
	/// rebuilding. The bool separates a win (true) from a loss (false).
	/// </summary>
	void OnBounceGameOver (bool win) {
		StartCoroutine(ResetGame(win));
	}

	/// <summary>
	/// With true, it records the start time and starts a polling coroutine. With false, it only
	/// clears the flag, and every running FreezeTimer loop then exits after its next 0.1 second
	/// wait. A second true while already frozen restarts the window, since all loops read the
	/// shared freezeTime.
	/// </summary>
	void OnBouncePowerUpFreeze (bool frozen) {
		if (frozen) {
			freezeTime = Time.time;
			isFrozen = true;
			StartCoroutine(FreezeTimer());
		}
		else {
			isFrozen = false;
		}
	}

	/// <summary>
	/// Polls every 0.1 seconds of scaled time until isFrozen clears. For a freeze started at
	/// Time.time 12.0, the first check at or after 17.0 raises the freeze event with false. That
	/// lands between 17.0 and about 17.1 depending on where the steps fall. Pausing sets timeScale
	/// to 0, which stalls both WaitForSeconds and Time.time, so paused time does not count toward
	/// the five seconds.
	/// </summary>
	IEnumerator FreezeTimer () {
		while (isFrozen) {
			yield return new WaitForSeconds(0.1f);
			// The isFrozen test stops this loop from raising a second freeze-off if the freeze
			// already ended during the wait, for example through ResetGame.
			if (Time.time >= freezeTime + 5.0f && isFrozen) {
				EventsManager.BouncePowerUpFreeze(false);
			}
		}
	}

	//OPTIONS

	//Pause Button
	void OnButtonPause () {
		// A timeScale of 0 stops scaled time, so physics, Time.time and every WaitForSeconds in
		// this class, including the half-second reset delays, halt until resume or quit sets it
		// back to 1.
		Time.timeScale = 0;
		uiPauseMenu.SetActiveRecursively(true);
	}

	/// <summary>
	/// Time scale is restored first because it is global and carries into the next scene, which
	/// would otherwise start with time stopped. Data is saved and the quit on levelNum is reported
	/// before SplashScreen loads.
	/// </summary>
	void OnButtonPauseQuit () {
		Time.timeScale = 1;
		EventsManager.DataSaveData();
		EventsManager.AnalyticsCheckLevelQuit(levelNum);
		Application.LoadLevel("SplashScreen");
	}

	/// <summary>
	/// Undoes OnButtonPause in reverse: time runs again, then the menu is hidden.
	/// </summary>
	void OnButtonPauseResume () {
		Time.timeScale = 1;
		uiPauseMenu.SetActiveRecursively(false);
	}

	/// <summary>
	/// Toggles the Music category, treating any volume above 0.5 as on. A volume of 0.8 is switched
	/// to 0 with the off sprite, while 0.5 or less, including exactly 0.5, is switched to full
	/// volume 1 with the on sprite. The choice is also stored in GameData.optionMusicIsOn.
	/// </summary>
	void OnButtonPauseMusic () {
		if(AudioController.GetCategoryVolume("Music") > 0.5f) {
			AudioController.SetCategoryVolume("Music", 0f);
			gameData.GetComponent<GameData>().optionMusicIsOn = false;
			// The sprite id is looked up by name in the button's own sprite collection, so that
			// collection must contain both button_music and button_music_off.
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
		}
		else {
			AudioController.SetCategoryVolume("Music", 1f);
			gameData.GetComponent<GameData>().optionMusicIsOn = true;
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
		}
		// Saved after every toggle, whichever way it went, so the option survives leaving the
		// scene from the pause menu.
		EventsManager.DataSaveData();
	}
	
	/// <summary>
	/// Same rule as the music toggle, applied to the Sound category, GameData.optionSoundIsOn and
	/// the button_sound pair of sprites.
	/// </summary>
	void OnButtonPauseSound () {
		if(AudioController.GetCategoryVolume("Sound") > 0.5f) {
			AudioController.SetCategoryVolume("Sound", 0f);
			gameData.GetComponent<GameData>().optionSoundIsOn = false;
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
		}
		else {
			AudioController.SetCategoryVolume("Sound", 1f);
			gameData.GetComponent<GameData>().optionSoundIsOn = true;
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
		}
		EventsManager.DataSaveData();
	}
	
	/// <summary>
	/// Uses the same above-0.5 test as the toggles, so a volume the toggles treat as on always
	/// shows the on sprite. It only reads volumes and never saves.
	/// </summary>
	void CheckOptionButtons (){
		if(AudioController.GetCategoryVolume("Music") > 0.5f) {
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
		}
		else {
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
		}
		if(AudioController.GetCategoryVolume("Sound") > 0.5f) {
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
		}
		else {
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
		}
	}

	/// <summary>
	/// Runs the end of an attempt. Both paths raise the clear-level event and reset targetGained. A
	/// win records the level, advances levelNum and may leave for the Cutscene scene. A loss adds a
	/// death and replays the same level. After the half-second wait, the shared tail rebuilds the
	/// level at the current levelNum.
	/// </summary>
	IEnumerator ResetGame (bool win) {
		if (win) {
			// Win path: the clear event is raised first, while levelNum still names the cleared
			// level, so the death report below is filed under that level.
			EventsManager.BounceClearLevel();
			// The death count is reported before it is reset two lines below. A player who died
			// three times before clearing level 20 has 3 reported for level 20.
			EventsManager.AnalyticsCheckDeath(levelNum, deathCounter);
			targetGained = 0;
			deathCounter = 0;
			// Must run before CheckWorld, which tests the already advanced levelNum.
			CompleteLevel();

			// CheckWorld runs after CompleteLevel has advanced levelNum, so its 31, 61 and 91 checks
			// mean that level 30, 60 or 90 was just cleared.
			bool worldIsChanged = CheckWorld();
			// Half a second of scaled time passes before either the scene change or the rebuild.
			// While paused, this wait does not advance.
			yield return new WaitForSeconds(0.5f);
			if (worldIsChanged){
				// The cutscene id is written into GameData before the scene changes. yield break
				// then skips the rebuild, so a level numbered 31, 61 or 91 is never built in this
				// scene straight after a win.
				AssignCutsceneId();
				Application.LoadLevel("Cutscene");
				yield break;
			}
		} 
		else {
			// Loss path: levelNum is unchanged, so after the wait the same level is rebuilt with
			// targetGained back at 0. deathCounter keeps growing until the next win reports it.
			EventsManager.BounceClearLevel();
			targetGained = 0;
			deathCounter++;
			yield return new WaitForSeconds(0.5f);
		}
		// Raised on both paths before rebuilding, so a freeze picked up on the previous attempt is
		// switched off rather than carried into the new level.
		EventsManager.BouncePowerUpFreeze(false);
		CreateLevel();
		// Same order as in Start: CreateLevel fills targetAmt and the counter text, then the first
		// target of the new attempt spawns at targetVectors[0].
		SpawnTarget();
	}

	/// <summary>
	/// Maps the first level of the next stage to a cutscene id: 31 to 12, 61 to 22 and 91 to 32.
	/// Any other levelNum leaves GameData.cutsceneId as it was, but ResetGame only calls this after
	/// CheckWorld returned true, which happens only for those three numbers.
	/// </summary>
	void AssignCutsceneId (){
		if (levelNum == 31){
			gameData.GetComponent<GameData>().cutsceneId = 12;}
		else if (levelNum == 61){
			gameData.GetComponent<GameData>().cutsceneId = 22;}
		else if (levelNum == 91){
			gameData.GetComponent<GameData>().cutsceneId = 32;}
	}

	/// <summary>
	/// Records levelNum as completed and asks UnlockData to unlock further levels, then raises the
	/// save event. All of this happens while levelNum is still the cleared level. Only after that
	/// does levelNum advance and get copied to GameData.currentLevel. Clearing level 45 records 45
	/// and leaves both levelNum and currentLevel at 46.
	/// </summary>
	void CompleteLevel () {
		gameData.GetComponent<GameData>().completedLevels.Add(levelNum);
		gameData.GetComponent<UnlockData>().UnlockLevels();
		EventsManager.DataSaveData();
		levelNum++;
		gameData.GetComponent<GameData>().currentLevel = levelNum;
	}

	/// <summary>
	/// Decides after a win whether play leaves this scene, by testing the already incremented
	/// levelNum. 31, 61 and 91 return true, and every other value returns false, so ResetGame
	/// rebuilds in place. It also moves worldNum forward for 31 and 61.
	/// </summary>
	bool CheckWorld () {
		// World 2 is entered only if GameData already lists it in unlockedWorlds. Otherwise
		// worldNum stays as it was, yet true is still returned, so the cutscene path runs either
		// way.
		if (levelNum == 31) {
			if (gameData.GetComponent<GameData>().unlockedWorlds.Contains(2)) {
				worldNum = 2;
				gameData.GetComponent<GameData>().currentWorld = worldNum;
			}
			return true;
		}
		else if (levelNum == 61) {
			// Unlike the step into world 2, the move to world 3 does not consult unlockedWorlds.
			// worldNum and GameData.currentWorld are set unconditionally.
			worldNum = 3;
			gameData.GetComponent<GameData>().currentWorld = worldNum;
			return true;
		}
		else if (levelNum == 91) {
			// Level 90 was the last: the world stays 3 and the closing cutscene plays.
			return true;
		}
		else {
			return false;
		}
	}

	/// <summary>
	/// Places the target for the next collect at targetVectors[targetGained] of the current level.
	/// The index must be below the array length, which holds while targetGained is less than
	/// targetAmt. The collect handler keeps that true by not spawning once the last target is
	/// taken.
	/// </summary>
	void SpawnTarget () {
		BounceLevelDetails tempLevel = GetLevelByNumber(levelNum);
		// Level 1 gets a separate tutorial prefab. Every other level uses BounceTarget, which,
		// unlike level items, has no world-number suffix in its resource path.
		if (levelNum == 1) {
			Instantiate(Resources.Load("Bounce/BounceTargetTutorial"), tempLevel.targetVectors[targetGained], Quaternion.Euler(0,0,0));
		}
		else {
			Instantiate(Resources.Load("Bounce/BounceTarget"), tempLevel.targetVectors[targetGained], Quaternion.Euler(0,0,0));
		}
	}

	/// <summary>
	/// Linear search through the table, returning the first entry whose levelNum matches, which is
	/// at most 90 comparisons. Because BounceLevelDetails is a struct, the caller receives a copy,
	/// but that copy's targetVectors array and levelItems list are the same objects held in the
	/// table.
	/// </summary>
	BounceLevelDetails GetLevelByNumber (int num) {
		foreach(BounceLevelDetails details in levelDetails) {
			if(details.levelNum == num){
				return details;
			}
		}
		// No match, for example levelNum 0 or 91, yields a default entry: level 0, targetAmt 0,
		// player at the origin, a zero-length targetVectors array and an empty item list.
		return new BounceLevelDetails(0, 0, 0f, 0f);
	}

	/// <summary>
	/// Builds the current level: it spawns the player, copies targetAmt, refreshes both text meshes
	/// and instantiates every item of the level entry. It reads levelNum, worldNum and targetGained
	/// as they stand, so callers update those first. Start, ResetGame and ChooseLevel all call
	/// SpawnTarget right after it.
	/// </summary>
	void CreateLevel () {
		BounceLevelDetails temp = GetLevelByNumber(levelNum);
		// The player spawns at the entry's playerPosX and playerPosY with z 0. Most entries use
		// (-120, 0), while level 1 starts at (0, 0) and several early levels at (-90, 0).
		objPlayer = Instantiate(Resources.Load("Bounce/BouncePlayer"), new Vector3(temp.playerPosX, temp.playerPosY,0), Quaternion.Euler(0,0,0)) as GameObject;
		targetAmt = temp.targetAmt;
		// targetGained is shown as it stands, so callers set it to 0 beforehand. After a rebuild
		// of level 35 this reads 0/4.
		uiTarget.GetComponent<tk2dTextMesh>().text = targetGained.ToString() + "/" + targetAmt.ToString();
		uiTarget.GetComponent<tk2dTextMesh>().Commit();
		uiLevel.GetComponent<tk2dTextMesh>().text = levelNum.ToString();
		uiLevel.GetComponent<tk2dTextMesh>().Commit();
		// Items are instantiated in list order. For the shared fixed-grid helpers, that means the
		// order in which the table block added them.
		foreach(BounceItemDetails details in temp.levelItems) {
			// The resource path joins the item name and the world number with an underscore, so
			// every item name needs one prefab per world. In world 2, BouncePlatform loads
			// Bounce/BouncePlatform_2, and the portal piece BouncePortalDiagonal90A_1 in world 3
			// loads Bounce/BouncePortalDiagonal90A_1_3.
			Instantiate(Resources.Load("Bounce/" + details.itemPrefabName + "_" + worldNum), new Vector3(details.itemPosX,details.itemPosY,0), Quaternion.Euler(0,0,0));
		}
	}

	/// <summary>
	/// Appends nine BouncePlatform items in a row at height posY, at x = i*30 - 120. i from 0 to 8
	/// gives -120, -90, ..., 120, spanning 240 units in steps of 30. It writes into the tempItems
	/// field, so the level being built must already have pointed tempItems at its own fresh list.
	/// </summary>
	void CreateHorizontalPlatform(float posY){
		for(int i = 0; i < 9; i++){
			tempItems.Add( new BounceItemDetails("BouncePlatform", (i*30 - 120), posY) );
		}
	}

	/// <summary>
	/// Appends a column of five BounceObstacleStatic items at x posX, with y = i*30 - 60 giving
	/// -60, -30, 0, 30 and 60. Like the platform helper, it adds to whatever list tempItems
	/// currently holds.
	/// </summary>
	void CreateVerticalObstacle(float posX){
		for(int i = 0; i < 5; i++){
			tempItems.Add( new BounceItemDetails("BounceObstacleStatic", posX, (i*30 - 60)) );
		}
	}

	/// <summary>
	/// Jumps amt levels from the current one, with negative values going back, then rebuilds after
	/// the same half-second wait ResetGame uses. It changes neither worldNum nor
	/// GameData.currentLevel. If the result falls outside 1 to 90, the lookup returns the default
	/// empty entry.
	/// </summary>
	IEnumerator ChooseLevel (int amt) {
		EventsManager.BounceClearLevel();
		levelNum += amt;
		targetGained = 0;
		yield return new WaitForSeconds(0.5f);
		CreateLevel();
		SpawnTarget();
	}

	/// <summary>
	/// Fills levelDetails with 90 entries in ascending order. Each block assigns tempItems a new
	/// list, fills it through the helpers and Add calls, and then stores that list in the entry's
	/// levelItems by reference. The fresh list per level is what keeps levels from sharing items,
	/// since the helpers always write to the tempItems field. Positions lie roughly within x -120
	/// to 120 and y -90 to 90.
	/// </summary>
	void InitializeLevelDetails() {
		levelDetails = new List<BounceLevelDetails>();

		//Level 1
		tempItems = new List<BounceItemDetails>();
		// Level 1 holds 15 items: the nine-platform floor at y -80, four cosmetics just above it
		// and the two tutorial touch markers at (±80, 40).
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		tempItems.Add(new BounceItemDetails("BounceTutorialTouchLeft", -80, 40));
		tempItems.Add(new BounceItemDetails("BounceTutorialTouchRight", 80, 40));
		// The constructor call sets level 1, two targets and a player at (0, 0). The object
		// initializer then replaces the constructor's two-slot zero array and empty item list. The
		// two targets are collected right first, (90, -40), then left, (-90, -40), because
		// SpawnTarget walks the array by targetGained.
		levelDetails.Add( new BounceLevelDetails(1, 2, 0, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)}, 
			levelItems=tempItems} );

		//Level 2
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleStaticTutorial", 0, -40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		// Level 2 moves the player to (-90, 0) and places the tutorial obstacle at (0, -40),
		// between the two targets on the line y -40. Its list holds 9 + 5 = 14 items.
		levelDetails.Add( new BounceLevelDetails(2, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 3
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// Same floor and targets as level 2, with the tutorial obstacle raised from (0, -40) to
		// (0, 0).
		tempItems.Add(new BounceItemDetails("BounceObstacleStaticTutorial", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(3, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)},
			levelItems=tempItems} );

		//Level 4
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// Level 4 brings in the non-tutorial BounceObstacleStatic, with two at different heights:
		// (-45, -40) and (45, 0).
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(4, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 5
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(5, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)},
			levelItems=tempItems} );
		
		//Level 6
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 10) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(6, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,-40,0), new Vector3(-90,-40,0)},
			levelItems=tempItems} );
		
		//Level 7
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		// From level 7 the targets move out to x ±120, while the player still starts at x -90.
		// Three static obstacles alternate between heights 0 and -40.
		levelDetails.Add( new BounceLevelDetails(7, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems} );
		
		//Level 8
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -75, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -25, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 25, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 75, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		// Level 8 is the first to start the player at x -120. The four statics are 50 units apart,
		// at x -75, -25, 25 and 75, alternating y -40 and 0. The comma after levelItems=tempItems
		// is a trailing comma that C# allows in object initializers.
		levelDetails.Add( new BounceLevelDetails(8, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems ,} );
		
		//Level 9
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// BounceObstacleHorizontal first appears here, at (100, -60). Like every item, it loads
		// with the world suffix, for example Bounce/BounceObstacleHorizontal_1.
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(9, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 10
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(10, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems} );

		
		
		//Level 11
		tempItems = new List<BounceItemDetails>();
		// Level 11 drops the nine-platform helper. Its floor is only the two platforms at x ±120
		// plus BouncePlatformHorizontalCenter at (45, -40). It is the first level with three
		// targets, all at y 20, taken in order right, left, then centre (0, 20).
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(11, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,20,0)},
			levelItems=tempItems} );
		
		//Level 12
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		// Same floor as level 11 with a static obstacle at (0, -20). The third target rises to (0,
		// 40), above that obstacle.
		levelDetails.Add( new BounceLevelDetails(12, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,40,0)},
			levelItems=tempItems} );
		
		//Level 13
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 90, -50) );
		// The target count returns to 2 after two three-target levels, so targetAmt is set per
		// level and does not only rise along the table. Two horizontal obstacles sit at x 100, at
		// y -60 and 20.
		levelDetails.Add( new BounceLevelDetails(13, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems} );
		
		//Level 14
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// BounceObstacleVertical first appears here, at (-60, -60) and (60, 20). This level has
		// three targets on the line y -40, the last at x 0.
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(14, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0), new Vector3(0,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 15
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// BounceObstacleDiagonal first appears here, at (100, -60), with the same three targets
		// along y -40 as level 14.
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(15, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0), new Vector3(0,-40,0)},
			levelItems=tempItems} );
		
		//Level 16
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(16, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,0,0)}, 
			levelItems=tempItems} );
		
		//Level 17
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		// Two horizontal obstacles at (100, 40) and (-100, -20) over the split floor of level 11.
		// All three targets sit at y 0.
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, -20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(17, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)}, 
			levelItems=tempItems} );
		
		//Level 18
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(18, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 19
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 60, -50) );
		// Level 19 combines two horizontal obstacles at x 100 with a vertical one at (0, -60). The
		// three targets on y 0 put the last one at (0, 0), above that vertical obstacle.
		levelDetails.Add( new BounceLevelDetails(19, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)},
			levelItems=tempItems} );
		
		//Level 20
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -30, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 30, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(20, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0), new Vector3(0,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 21
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(21, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,20,0)}, 
			levelItems=tempItems} );
		
		//Level 22
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		// The split floor again, with a single diagonal obstacle at (100, 20). The three targets
		// at y 20 match level 21.
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(22, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,20,0)}, 
			levelItems=tempItems} );
		
		//Level 23
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(23, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)},
			levelItems=tempItems} );
		
		//Level 24
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(24, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)}, 
			levelItems=tempItems} );
		
		//Level 25
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		// The split floor with a static obstacle at (0, -20) and a diagonal at (-100, 20). The
		// targets repeat level 12, with the last at (0, 40).
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(25, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,40,0)}, 
			levelItems=tempItems} );
		
		//Level 26
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		// Both diagonal obstacles share their exact coordinates, (-100, 20) and (100, -60), with
		// the two horizontal ones listed next, so two prefabs are instantiated at each of those
		// points. The list holds 9 + 4 + 4 = 17 items.
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(26, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)}, 
			levelItems=tempItems} );
		
		//Level 27
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(27, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,0,0)}, 
			levelItems=tempItems} );
		
		//Level 28
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -40) );
		// Five obstacles are laid out symmetrically about x 0: statics at (±90, -40) and (±60,
		// 40), with a vertical at (0, -20) between them.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 0, -20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, -40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(28, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,20,0), new Vector3(-120,20,0), new Vector3(0,40,0)},
			levelItems=tempItems} );
		
		//Level 29
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(29, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,-40,0)},
			levelItems=tempItems} );
		
		//Level 30
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		// Level 30 is the last world-1 entry, with 19 items: the floor, two horizontals, two
		// verticals, two diagonals on the horizontals' points, and four cosmetics. Clearing it
		// advances levelNum to 31. CheckWorld then returns true and AssignCutsceneId picks 12, so
		// ResetGame loads Cutscene instead of building level 31 in this scene.
		levelDetails.Add( new BounceLevelDetails(30, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0), new Vector3(0,-40,0)}, 
			levelItems=tempItems} );
		
		//Level 31
		tempItems = new List<BounceItemDetails>();
		// Level 31's floor is spelled out item by item instead of through the helper, so that the
		// x -90 and 90 slots can be BouncePlatformTrampoline. The nine x values, -120 to 120 in
		// steps of 30, match the helper's positions exactly.
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 30, -50) );
		// The player starts at (-90, 0), above the left trampoline. Both targets sit high at y 50,
		// above the two trampoline slots.
		levelDetails.Add( new BounceLevelDetails(31, 2, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,50,0), new Vector3(-90,50,0)},
			levelItems=tempItems} );
		
		//Level 32
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		// The literal -0 is the integer zero, so this third trampoline sits at x 0 like the
		// helper's middle slot. Together with -90 and 90, level 32 has three trampolines.
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -0,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(32, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,40,0)}, 
			levelItems=tempItems} );
		
		//Level 33
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		// BouncePlatformDisappear at (0, -80) fills the centre of a floor otherwise made of only
		// the two edge platforms at x ±120. The targets are at (±120, 0).
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -80) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(33, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 34
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		// Four statics stacked at x 0, y 30, 0, -30 and -60, use the same 30-unit spacing as
		// CreateVerticalObstacle but stop short of its y 60 block.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(34, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,50,0), new Vector3(-90,50,0)}, 
			levelItems=tempItems} );
		
		//Level 35
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// Nine disappearing platforms form three tiers: three at y -40 around the centre, two at
		// (±60, 0) and four at y 40 near the edges. With the floor and four cosmetics, that is 22
		// items.
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		// Four targets, taken in array order: upper right (90, 80), lower right (120, -50), upper
		// left (-90, 80) and lower left (-120, -50). The array length 4 matches targetAmt 4, which
		// SpawnTarget relies on when it indexes by targetGained.
		levelDetails.Add( new BounceLevelDetails(35, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)},
			levelItems=tempItems} );
		
		//Level 36
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(36, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 37
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		// Two columns of four statics at x ±45, each running y 30 down to -60, stand between the
		// trampolines at ±90 and the centre.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 60, -50) );
		levelDetails.Add( new BounceLevelDetails(37, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,50,0), new Vector3(-90,50,0)},
			levelItems=tempItems} );
		
		//Level 38
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		// Same trampoline floor and centre column as level 34, plus a horizontal obstacle high at
		// (100, 60).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(38, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,50,0), new Vector3(-90,50,0)},
			levelItems=tempItems} );
		
		//Level 39
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		// These five statics share exact coordinates with five of the disappearing platforms added
		// above, (0, -40) and the four at y 40, so both prefabs appear at each of those points.
		// The list reaches 9 + 9 + 5 + 4 = 27 items.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(39, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)},
			levelItems=tempItems} );
		
		//Level 40
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -80) );
		// The level 33 floor with a horizontal obstacle low at (100, -60). The two cosmetics share
		// (-120, -50).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(40, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 41
		tempItems = new List<BounceItemDetails>();
		// Level 41's floor is only three trampolines, at x -120, 0 and 120, with no cosmetics. Two
		// triangles of statics, at (-75, 0), (-60, 30) and (-45, 0) and their mirror images, sit
		// between them. All three targets are at y 50.
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 0,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -75, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 75, 0) );
		levelDetails.Add( new BounceLevelDetails(41, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,50,0), new Vector3(-120,50,0), new Vector3(0,50,0)}, 
			levelItems=tempItems} );
		
		//Level 42
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 0,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		// Repeats level 41's trampolines and triangles and adds a horizontal obstacle at (100,
		// -40).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -75, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 45, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 75, 0) );
		levelDetails.Add( new BounceLevelDetails(42, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,50,0), new Vector3(-120,50,0), new Vector3(0,50,0)}, 
			levelItems=tempItems} );
		
		//Level 43
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		// With two diagonals added to the tiered layout and its seven statics, level 43 holds 9 +
		// 9 + 7 + 2 + 4 = 31 items, among the largest lists in the table.
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(43, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)},
			levelItems=tempItems} );
		
		//Level 44
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(44, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 45
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(45, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)},
			levelItems=tempItems} );
		
		//Level 46
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		// The middle trampoline rises to (0, -40), with pairs of statics above it at (0, 60) and
		// (0, 90) and beside it at x ±60. Levels 55 and 58 use this same item list and the same
		// two targets.
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 0,-40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, 20) );
		levelDetails.Add( new BounceLevelDetails(46, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 47
		tempItems = new List<BounceItemDetails>();
		// The floor here is a BouncePlatformHorizontalCenter at (60, -80), a normal platform at
		// -120 and a disappearing one at 120. Level 59 repeats these items and targets exactly.
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(47, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} ); 
		
		//Level 48
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		// Level 48 adds two vertical obstacles at (±60, -60) to the tiered layout. With the static
		// at (0, 0), that gives 9 + 9 + 4 + 2 + 4 + 4 = 32 items.
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) ); 
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(48, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)}, 
			levelItems=tempItems} );
		
		//Level 49
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		levelDetails.Add( new BounceLevelDetails(49, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 50
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(50, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 51
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80) );
		// Two trampolines at x ±90 sit inside the edge platforms. Nine statics form an upper pair
		// on each side and a peaked row from (-60, -30) up to (0, 30) and back down to (60, -30).
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 120, -50) );
		levelDetails.Add( new BounceLevelDetails(51, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 52
		tempItems = new List<BounceItemDetails>();
		// Trampolines alternate with platforms across the nine floor slots, at x -120, -60, 60 and
		// 120. The third target sits low at (0, -20), among the platforms.
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform",-90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 45) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 75) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 45) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 75) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, -30) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 0, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", 30, -50) );
		levelDetails.Add( new BounceLevelDetails(52, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,50,0), new Vector3(-120,50,0), new Vector3(0,-20,0)}, 
			levelItems=tempItems} );
		
		//Level 53
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		// Level 53's list, diagonals and verticals on the tiered layout with 25 items in all, is
		// repeated item for item by level 60.
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(53, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)}, 
			levelItems=tempItems} );
		
		//Level 54
		tempItems = new List<BounceItemDetails>();
		// The level 47 floor with three statics at (-60, 0), (60, 0) and (0, -60). Level 57 uses
		// the same list and targets.
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		levelDetails.Add( new BounceLevelDetails(54, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 55
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 0,-40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, 20) );
		levelDetails.Add( new BounceLevelDetails(55, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 56
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -90, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 90, -50) );
		levelDetails.Add( new BounceLevelDetails(56, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)},
			levelItems=tempItems} );
		
		//Level 57
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		levelDetails.Add( new BounceLevelDetails(57, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 58
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 0,-40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, 20) );
		levelDetails.Add( new BounceLevelDetails(58, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} );
		
		//Level 59
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, -80) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -120, -50) );
		levelDetails.Add( new BounceLevelDetails(59, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)}, 
			levelItems=tempItems} ); 
		
		//Level 60
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 30, -40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40) );
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", -60, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_3", -30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_1", 30, -50) );
		tempItems.Add(new BounceItemDetails("BounceCosmetic_2", 90, -50) );
		// Level 60 is the last world-2 entry. Clearing it makes levelNum 61, so CheckWorld sets
		// worldNum to 3 without checking unlockedWorlds, AssignCutsceneId picks 22, and Cutscene
		// loads before level 61 would be built.
		levelDetails.Add( new BounceLevelDetails(60, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(90,80,0), new Vector3(120,-50,0), new Vector3(-90,80,0), new Vector3(-120,-50,0)}, 
			levelItems=tempItems} );
		
		//Level 61
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// CreateVerticalObstacle(0) adds a column at x 0 from y -60 to 60. The portal item is then
		// added at (0, 0), the same point as the middle block of that column. Level 61 holds 9 + 5
		// + 1 = 15 items.
		CreateVerticalObstacle(0);
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal60A", 0, 0));
		levelDetails.Add( new BounceLevelDetails(61, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,0,0), new Vector3(-120,0,0)},
			levelItems=tempItems});
		
		//Level 62
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// Two helper calls make two full rows of nine platforms, at y -80 and y 0, for 18
		// platforms. The four targets alternate between rows: upper right, lower left, upper left,
		// lower right.
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		levelDetails.Add( new BounceLevelDetails(62, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 63
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 20));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 20));
		// Two portal pieces share the point (0, 20) and differ only in their _1 and _2 suffixes.
		// With the world suffix added by CreateLevel, world 3 loads
		// Bounce/BouncePortalDiagonal90A_1_3 and Bounce/BouncePortalDiagonal90B_2_3.
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90A_1", 0, 20));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90B_2", 0, 20));
		levelDetails.Add( new BounceLevelDetails(63, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,40,0)},
			levelItems=tempItems});
		
		//Level 64
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		// Four vertical portal items, A to D, sit on the upper row at x -90, -30, 30 and 90,
		// evenly spaced 60 apart.
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", -30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", 30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 90, 0));
		levelDetails.Add( new BounceLevelDetails(64, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 65
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 40));
		levelDetails.Add( new BounceLevelDetails(65, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});

		//Level 66
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 20));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 20));
		// The 60-degree portal pair sits at (0, 40), with statics just below it at (0, 30) and
		// above it at (0, 60). The pair is flanked by statics at (±60, 40), with one more at (0,
		// -60).
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60A_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60B_2", 0, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 40) );
		levelDetails.Add( new BounceLevelDetails(66, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,40,0)},
			levelItems=tempItems});

		//Level 67
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", -30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", 30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 90, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -40) );
		// Same four portals as level 64, but the targets come in a different order: both on the
		// right first, (120, -40) then (120, 40), then both on the left.
		levelDetails.Add( new BounceLevelDetails(67, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0)},
			levelItems=tempItems});
		
		//Level 68
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 90, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 40));
		levelDetails.Add( new BounceLevelDetails(68, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 69
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60));
		levelDetails.Add( new BounceLevelDetails(69, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 70
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 20));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 20));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60A_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60B_2", 0, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 40) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20) );
		// Repeats level 66's portal pair and statics, without the static at (0, -60), and adds
		// verticals at (±60, 20) and a horizontal obstacle at the top, (100, 80).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 80) );
		levelDetails.Add( new BounceLevelDetails(70, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,40,0)},
			levelItems=tempItems});
		
		//Level 71
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", -30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", 30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 90, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 20) );
		levelDetails.Add( new BounceLevelDetails(71, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(120,-40,0), new Vector3(-120,40,0)},
			levelItems=tempItems});
		
		//Level 72
		tempItems = new List<BounceItemDetails>();
		// No helper floor: edge platforms at x ±120 and two BouncePlatformHorizontalCenter pieces,
		// one at (45, 0) and one at (-45, -80), with a single vertical portal at (0, 0).
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", -45, -80));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		levelDetails.Add( new BounceLevelDetails(72, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 73
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline",90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, -80) );
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -90,-80) );
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80) );
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal90A", 0, 80));
		// The two columns are appended after the explicit floor and the portal at (0, 80), which
		// only changes their position in the list and so the order CreateLevel instantiates them.
		// The list holds 9 + 1 + 10 = 20 items.
		CreateVerticalObstacle(-60);
		CreateVerticalObstacle(60);
		levelDetails.Add( new BounceLevelDetails(73, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems});
		
		//Level 74
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 0, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformDIsappear", 0, -80));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", 0, 0));
		levelDetails.Add( new BounceLevelDetails(74, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 75
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		CreateVerticalObstacle(0);
		// The pair is listed in B_1 then A_2 order, the reverse of levels 66 and 70. Vertical
		// portals C and D sit at the far edges, (±120, 40).
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60B_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60A_2", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 120, 40));
		// The player starts at (-90, 0), and all four targets sit near the centre column at (±30,
		// ±40). Together with two full rows and a column of five, the list holds 18 + 5 + 4 = 27
		// items.
		levelDetails.Add( new BounceLevelDetails(75, 4, -90, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(30,-40,0), new Vector3(-30,-40,0), new Vector3(-30,40,0), new Vector3(30,40,0)},
			levelItems=tempItems});
		
		//Level 76
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", -30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", 30, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 90, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 0, 20) );
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 40) );
		// Four portals and three verticals, yet only two targets, at (120, 40) and (-120, -40).
		levelDetails.Add( new BounceLevelDetails(76, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems});
		
		//Level 77
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", -45, -80));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0))
			;levelDetails.Add( new BounceLevelDetails(77, 4, -120, 0) 
		                      { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 78
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -90,-80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		// Horizontal portal pieces B and C sit side by side at (-30, 80) and (30, 80), above the
		// two columns that CreateVerticalObstacle adds at x ±60.
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal60B", -30, 80));
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal60C", 30, 80));
		CreateVerticalObstacle(-60);
		CreateVerticalObstacle(60);
		levelDetails.Add( new BounceLevelDetails(78, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems});
		
		//Level 79
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", -90,-80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformTrampoline", 90,-80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal60A", 0, 80));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -90) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 30) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 60) );
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 90) );
		// The centre column is added last, after ten statics grouped at the edges: (±90, 30..90)
		// and (±60, -60 and -90). Level 79 ends up with 6 + 1 + 10 + 5 = 22 items.
		CreateVerticalObstacle(0);
		levelDetails.Add( new BounceLevelDetails(79, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0)},
			levelItems=tempItems});
		
		//Level 80
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		CreateHorizontalPlatform(0);
		CreateVerticalObstacle(0);
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60B_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal60A_2", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalC", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalD", 120, 40));
		// Level 80 repeats level 75 item for item and adds horizontal obstacles at (-100, 40) and
		// (100, -40). The starting position (-90, 0) and the four central targets are unchanged.
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -40))
			;levelDetails.Add( new BounceLevelDetails(80, 4, -90, 0) 
		                      { targetVectors=new Vector3[] {new Vector3(30,-40,0), new Vector3(-30,-40,0), new Vector3(-30,40,0), new Vector3(30,40,0)},
			levelItems=tempItems});
		
		//Level 81
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		// Nine platforms form a V above the floor: y 40 at x -120 and -90, 0 at -60, -40 from -30
		// to 30, then back up to 40 on the right. The vertical portals at (±90, 30) sit just below
		// the outer steps.
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 30));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 90, 30));
		levelDetails.Add( new BounceLevelDetails(81, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(60,-40,0), new Vector3(-60,-40,0), new Vector3(0,40,0)},
			levelItems=tempItems});
		
		//Level 82
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", -45, -80));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -90, 20));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 90, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		levelDetails.Add( new BounceLevelDetails(82, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,40,0), new Vector3(-120,-40,0), new Vector3(-120,40,0), new Vector3(120,-40,0)},
			levelItems=tempItems});
		
		//Level 83
		tempItems = new List<BounceItemDetails>();
		// The centre column is added before the split floor, so it is instantiated first. Two
		// BouncePlatformHorizontalCenter pieces sit at (45, -80) and (-45, 0).
		CreateVerticalObstacle(0);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", -45, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90A_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90B_2", 0, 40));
		levelDetails.Add( new BounceLevelDetails(83, 4, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(30,-40,0), new Vector3(-30,-40,0), new Vector3(-30,40,0), new Vector3(30,40,0)},
			levelItems=tempItems});
		
		//Level 84
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -90, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90A_1", 0, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90B_2", 0, 0));
		// Twelve statics form a grid at x ±30 and ±60 with y 0, -30 and -60. The ones at (±60, 0)
		// share their points with the two disappearing platforms. The list holds 4 + 2 + 2 + 12 =
		// 20 items, and the third target sits at (0, -60) in the gap between the grid's halves.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -60));
		levelDetails.Add( new BounceLevelDetails(84, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0), new Vector3(0,-60,0)},
			levelItems=tempItems});
		
		//Level 85
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 30));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 90, 30));
		// Repeats level 81's V and portals, adding a static at (0, 0) under the centre target and
		// a horizontal obstacle at (100, 40).
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 40));
		levelDetails.Add( new BounceLevelDetails(85, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(60,-40,0), new Vector3(-60,-40,0), new Vector3(0,40,0)},
			levelItems=tempItems});
		
		//Level 86
		tempItems = new List<BounceItemDetails>();
		CreateVerticalObstacle(0);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", -45, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90A_1", 0, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90B_2", 0, 40));
		// The level 83 layout with horizontal obstacles at (-100, 80) and (100, 0). The target
		// count drops to two, at (±30, -40).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 80));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 0));
		levelDetails.Add( new BounceLevelDetails(86, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(30,-40,0), new Vector3(-30,-40,0)},
			levelItems=tempItems});
		
		//Level 87
		tempItems = new List<BounceItemDetails>();
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -90, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90A_1", 0, 0));
		tempItems.Add(new BounceItemDetails("BouncePortalDiagonal90B_2", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -60, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -30, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 30, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 60, -60));
		// Level 87 keeps level 84's grid and adds two diagonals and two horizontals at x ±100. The
		// third target moves from (0, -60) to (0, -40).
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", 100, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleDiagonal", -100, 20));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		levelDetails.Add( new BounceLevelDetails(87, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(120,-40,0), new Vector3(-120,-40,0), new Vector3(0,-40,0)},
			levelItems=tempItems});
		
		//Level 88
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 30));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 90, 30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0));
		// Level 88 builds on level 85's V and portals with a horizontal obstacle at (-100, 40) and
		// verticals at (-60, -60) and (60, 20).
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20));
		levelDetails.Add( new BounceLevelDetails(88, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(60,-40,0), new Vector3(-60,-40,0), new Vector3(0,40,0)},
			levelItems=tempItems});
		
		//Level 89
		tempItems = new List<BounceItemDetails>();
		CreateVerticalObstacle(0);
		tempItems.Add(new BounceItemDetails("BouncePlatform", -120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 120, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformHorizontalCenter", 45, -80));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -60, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 60, -40));
		// The horizontal 90 portal sits at (0, 40) over the centre column, with disappearing
		// platforms at (±60, -40) on either side.
		tempItems.Add(new BounceItemDetails("BouncePortalHorizontal90A", 0, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -20));
		levelDetails.Add( new BounceLevelDetails(89, 2, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(30,-40,0), new Vector3(-30,-40,0)},
			levelItems=tempItems});
		
		//Level 90
		tempItems = new List<BounceItemDetails>();
		CreateHorizontalPlatform(-80);
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -120, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", -90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatform", -30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 0, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 30, -40));
		tempItems.Add(new BounceItemDetails("BouncePlatform", 60, 0));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 90, 40));
		tempItems.Add(new BounceItemDetails("BouncePlatformDisappear", 120, 40));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalA", -90, 30));
		tempItems.Add(new BounceItemDetails("BouncePortalVerticalB", 90, 30));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 0, 0));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", -100, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleHorizontal", 100, -40));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", -60, -60));
		tempItems.Add(new BounceItemDetails("BounceObstacleVertical", 60, 20));
		// These four statics share their points with the four disappearing platforms at y 40
		// listed above, so each of those spots gets two prefabs. Level 90 holds 9 + 9 + 2 + 1 + 2
		// + 2 + 4 = 29 items.
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -120, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", -90, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 90, 40));
		tempItems.Add(new BounceItemDetails("BounceObstacleStatic", 120, 40));
		// Level 90 is the last table entry, and there is no entry for 91. Clearing it advances
		// levelNum to 91, CheckWorld returns true with worldNum left at 3, and AssignCutsceneId
		// picks 32. ResetGame therefore leaves for Cutscene before any lookup of 91 would occur.
		levelDetails.Add( new BounceLevelDetails(90, 3, -120, 0) 
		                 { targetVectors=new Vector3[] {new Vector3(60,-40,0), new Vector3(-60,-40,0), new Vector3(0,40,0)},
			levelItems=tempItems});
	}
	
	/// <summary>
	/// One object to place in a level: the prefab base name, without the world suffix CreateLevel
	/// appends, and its x and y. Every spawn uses z 0 and the identity rotation, so no depth or
	/// angle is stored.
	/// </summary>
	public struct BounceItemDetails {
		public string itemPrefabName;
		public float itemPosX;
		public float itemPosY;
		
		/// <summary>
		/// A C# struct constructor like this one has to assign every field, so all three are set
		/// from the arguments with no defaults or checks. An empty name would simply produce a
		/// resource path ending in the world suffix.
		/// </summary>
		public BounceItemDetails(string prefabName, float posX, float posY){
			itemPrefabName = prefabName;
			itemPosX = posX;
			itemPosY = posY;
		}
	}

	/// <summary>
	/// One level entry: its number, target count, player start and the two collections. As a struct
	/// it is copied by value, but targetVectors and levelItems are references. A copy from
	/// GetLevelByNumber therefore reads and writes the same array and list as the entry stored in
	/// levelDetails.
	/// </summary>
	public struct BounceLevelDetails {
		public int levelNum;
		public int targetAmt;
		public float playerPosX;
		public float playerPosY;
		public Vector3[] targetVectors;
		public List<BounceItemDetails> levelItems;

		/// <summary>
		/// Every entry in the table passes its level number, target count and player x and y here.
		/// The object initializer then overwrites targetVectors and levelItems with the table's own
		/// array and list.
		/// </summary>
		public BounceLevelDetails(int level, int target, float playerX, float playerY) {
			levelNum = level;
			targetAmt = target;
			playerPosX = playerX;
			playerPosY = playerY;
			// This reads the targetAmt field assigned two lines up, giving an array of that many
			// zero vectors. Only the default entry from GetLevelByNumber keeps it, with length 0.
			targetVectors = new Vector3[targetAmt];
			levelItems = new List<BounceItemDetails>();
		}
	}
}
