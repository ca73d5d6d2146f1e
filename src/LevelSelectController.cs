/*
 * Builds the level select screen for the current world: a background, 30 level buttons, previous
 * and next world buttons, decorations, and music and sound toggle icons. Start reads the current
 * world from the tagged game data object, and Awake must already have found the child objects and
 * filled the button positions. A world change event steps the world within 1 to 3 when the target
 * is unlocked; it then clears the old buttons, rebuilds the new ones and updates the menu. If the
 * target is locked, a cutscene loads instead. The button handlers save the game data after each
 * change and before each scene load.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelSelectController : MonoBehaviour {
	public GameObject gameData;
	public GameObject background;
	public GameObject worldLogo;
	public GameObject spriteMusic;
	public GameObject spriteSound;
	
	
	GameObject buttonLevelSelect;
	
	Vector3[] levelSelectVectors;
	
	public int selectedWorld;
	
	public List<GameObject> buttonsLevelSelect;
	public GameObject buttonWorldPrev;
	public GameObject buttonWorldNext;
	
	void Awake () {
		// The loaded prefab is edited before each Instantiate in CreateLevelButtons, so each clone
		// starts with that level's values.
		buttonLevelSelect = (GameObject) Resources.Load("Menu/buttonLevelSelect");
		
		background = transform.Find("Background").gameObject;
		spriteMusic = transform.Find("buttonMusic").gameObject;
		spriteSound = transform.Find("buttonSound").gameObject;
		worldLogo = transform.Find("worldLogo").gameObject;
		
		InitializeLevelSelectVectors();
	}
	
	void OnEnable () {
		EventsManager.onLevelSelectChangeWorldE += OnLevelSelectChangeWorld;
	}
	
	void OnDisable () {
		EventsManager.onLevelSelectChangeWorldE -= OnLevelSelectChangeWorld;
	}
	
	void Start () {
		gameData = GameObject.FindGameObjectWithTag("Game Data");
		
		selectedWorld = gameData.GetComponent<GameData>().currentWorld;
		background.GetComponent<tk2dSprite>().spriteId = background.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bg_" + selectedWorld + "_1");
		
		CreateLevelButtons();
		CreateMenuButtons();
		
        Instantiate(Resources.Load("Menu/menuPlatform"), new Vector3(0, -120, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(Resources.Load("Menu/menuPanda"), new Vector3(-150, -40, 0), Quaternion.Euler(0, 0, 0));
		
		EventsManager.ToggleSkin(gameData.GetComponent<GameData>().currentSkin);
	}
	
	void CreateLevelButtons () {
		// Unlocks are refreshed first so the unlocked set checked below is current.
		gameData.GetComponent<UnlockData>().UnlockLevels();
		
		buttonsLevelSelect = new List<GameObject>();
		for (int i = 0; i < 30; i++) {
			// Level numbers run on across worlds at 30 per world: world 2 with i 0 gives 31, and i
			// 29 gives 60.
			buttonLevelSelect.GetComponent<LevelSelectLevelButton>().levelNum = ((selectedWorld - 1) * 30) + (i + 1);
			buttonLevelSelect.GetComponent<LevelSelectLevelButton>().worldNum = selectedWorld;
			
			if (gameData.GetComponent<GameData>().unlockedLevels.Contains(((selectedWorld - 1) * 30) + (i + 1))) {
				buttonLevelSelect.GetComponent<LevelSelectLevelButton>().isUnlocked = true;
			} else {
				buttonLevelSelect.GetComponent<LevelSelectLevelButton>().isUnlocked = false;
			}
			
			if (gameData.GetComponent<GameData>().completedLevels.Contains(((selectedWorld - 1) * 30) + (i + 1))) {
				buttonLevelSelect.GetComponent<LevelSelectLevelButton>().isCompleted = true;
			} else {
				buttonLevelSelect.GetComponent<LevelSelectLevelButton>().isCompleted = false;
			}
			
			// levelSelectVectors must hold 30 entries, one per loop index.
			buttonsLevelSelect.Add((GameObject) Instantiate(buttonLevelSelect, levelSelectVectors[i], Quaternion.Euler(0, 0, 0)));
		}
	}
	
	void CreateMenuButtons () {
		buttonWorldPrev = (GameObject) Instantiate(Resources.Load("Menu/buttonChangeWorldPrev"), new Vector3(-100, -64, 0), Quaternion.Euler(0, 0, 0));
		buttonWorldNext = (GameObject) Instantiate(Resources.Load("Menu/buttonChangeWorldNext"), new Vector3(100, -64, 0), Quaternion.Euler(0, 0, 0));
		
		CheckMenuButtons();
	}
	
	void CheckMenuButtons () {
		worldLogo.GetComponent<tk2dSprite>().spriteId = worldLogo.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level_logo_" + selectedWorld);
		
		// World 1 has no previous button, and its next button appears only once level 30 is
		// completed; world 2 needs level 60; world 3 never shows next. Other world values leave
		// both buttons as they were.
		if (selectedWorld == 1) {
			buttonWorldPrev.renderer.enabled = false;
			buttonWorldPrev.collider.enabled = false;
			
			if (gameData.GetComponent<GameData>().completedLevels.Contains(30)) {
				buttonWorldNext.renderer.enabled = true;
				buttonWorldNext.collider.enabled = true;
			} else {
				buttonWorldNext.renderer.enabled = false;
				buttonWorldNext.collider.enabled = false;
			}
		} else if (selectedWorld == 2) {
			buttonWorldPrev.renderer.enabled = true;
			buttonWorldPrev.collider.enabled = true;
			
			if (gameData.GetComponent<GameData>().completedLevels.Contains(60)) {
				buttonWorldNext.renderer.enabled = true;
				buttonWorldNext.collider.enabled = true;
			} else {
				buttonWorldNext.renderer.enabled = false;
				buttonWorldNext.collider.enabled = false;
			}
		} else if (selectedWorld == 3) {
			buttonWorldPrev.renderer.enabled = true;
			buttonWorldPrev.collider.enabled = true;
			
			buttonWorldNext.renderer.enabled = false;
			buttonWorldNext.collider.enabled = false;
		}
		
		// A category volume above 0.5 counts as on; the toggles below only ever set it to 0 or 1.
		if (AudioController.GetCategoryVolume("Music") > 0.5f) {
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
		} else {
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
		}
		
		if (AudioController.GetCategoryVolume("Sound") > 0.5f) {
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
		} else {
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
		}
		
	}
	
	void OnLevelSelectChangeWorld (int dir) {
		Debug.Log("Changing world...");
		// Only worlds in the unlocked set can be entered, and the step is held to 1 to 3 even when
		// the set contains the target.
		if (gameData.GetComponent<GameData>().unlockedWorlds.Contains(selectedWorld + dir)) {
			if (dir > 0 && selectedWorld < 3) {
				selectedWorld += 1;
			} else if (dir < 0 && selectedWorld > 1) {
				selectedWorld -= 1;
			}
			
			gameData.GetComponent<GameData>().currentWorld = selectedWorld;
			
			background.GetComponent<tk2dSprite>().spriteId = background.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bg_" + selectedWorld + "_1");
			
			// The clear event is raised before the new buttons are instantiated, and
			// buttonsLevelSelect is replaced with a new list in CreateLevelButtons.
			EventsManager.LevelSelectClearLevelButons();
			CreateLevelButtons();
			CheckMenuButtons();
		} else {
			// Going to a locked world shows cutscene 13 instead of changing the world.
			gameData.GetComponent<GameData>().cutsceneId = 13;
			Application.LoadLevel("Cutscene");
		}
	}
	
	void OnButtonMusic () {
		// Flips the music between silent and full volume, stores the choice in the game data and
		// saves it; OnButtonSound below does the same for sound effects.
		if (AudioController.GetCategoryVolume("Music") > 0.5f) {
			AudioController.SetCategoryVolume("Music", 0);
			gameData.GetComponent<GameData>().optionMusicIsOn = false;
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
		} else {
			AudioController.SetCategoryVolume("Music", 1);
			gameData.GetComponent<GameData>().optionMusicIsOn = true;
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
		}
		
		EventsManager.DataSaveData();
	}
	
	void OnButtonSound () {
		if (AudioController.GetCategoryVolume("Sound") > 0.5f) {
			AudioController.SetCategoryVolume("Sound", 0);
			gameData.GetComponent<GameData>().optionSoundIsOn = false;
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
		} else {
			AudioController.SetCategoryVolume("Sound", 1);
			gameData.GetComponent<GameData>().optionSoundIsOn = true;
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
		}
		
		EventsManager.DataSaveData();
	}
	
	void OnButtonShop () {
		// Each scene change saves the game data first.
		EventsManager.DataSaveData();
		Application.LoadLevel("Shop");
	}
	
	void OnButtonCredits () {
		EventsManager.DataSaveData();
		Application.LoadLevel("Credits");
	}
	
	void OnButtonBack () {
		EventsManager.DataSaveData();
		Application.LoadLevel("SplashScreen");
	}
	
	void InitializeLevelSelectVectors () {
		// The 30 positions form a diamond of columns 24 units apart, from x -108 to 108, holding
		// 1, 2, 3, 4, 5, 5, 4, 3, 2 and 1 buttons, with buttons 24 apart within each column. Index
		// i is level i + 1 of the world.
		levelSelectVectors = new Vector3[30];
		
		levelSelectVectors[0] = new Vector3(-108, -24, 0);
		levelSelectVectors[1] = new Vector3(-84, -12, 0);
		levelSelectVectors[2] = new Vector3(-84, -36, 0);
		levelSelectVectors[3] = new Vector3(-60, 0, 0);
		levelSelectVectors[4] = new Vector3(-60, -24, 0);
		levelSelectVectors[5] = new Vector3(-60, -48, 0);
		levelSelectVectors[6] = new Vector3(-36, 12, 0);
		levelSelectVectors[7] = new Vector3(-36, -12, 0);
		levelSelectVectors[8] = new Vector3(-36, -36, 0);
		levelSelectVectors[9] = new Vector3(-36, -60, 0);
		levelSelectVectors[10] = new Vector3(-12, 24, 0);
		levelSelectVectors[11] = new Vector3(-12, 0, 0);
		levelSelectVectors[12] = new Vector3(-12, -24, 0);
		levelSelectVectors[13] = new Vector3(-12, -48, 0);
		levelSelectVectors[14] = new Vector3(-12, -72, 0);
		levelSelectVectors[15] = new Vector3(12, 36, 0);
		levelSelectVectors[16] = new Vector3(12, 12, 0);
		levelSelectVectors[17] = new Vector3(12, -12, 0);
		levelSelectVectors[18] = new Vector3(12, -36, 0);
		levelSelectVectors[19] = new Vector3(12, -60, 0);
		levelSelectVectors[20] = new Vector3(36, 24, 0);
		levelSelectVectors[21] = new Vector3(36, 0, 0);
		levelSelectVectors[22] = new Vector3(36, -24, 0);
		levelSelectVectors[23] = new Vector3(36, -48, 0);
		levelSelectVectors[24] = new Vector3(60, 12, 0);
		levelSelectVectors[25] = new Vector3(60, -12, 0);
		levelSelectVectors[26] = new Vector3(60, -36, 0);
		levelSelectVectors[27] = new Vector3(84, 0, 0);
		levelSelectVectors[28] = new Vector3(84, -24, 0);
		levelSelectVectors[29] = new Vector3(108, -12, 0);
	}
}
