/*
 * Runs the main menu scene. Awake collects child objects by name; Start reads GameData, sets the
 * world background, spawns the menu platform and panda, and syncs the crates, skin button, audio
 * icons and animals with saved progress. Three dialog boxes act as modals: while any of them is
 * active, the guarded OnButton handlers do nothing. Sharing posts through SocialController and
 * finishes in OnPostNotification, which raises shareLevel. Claiming a crate adds a social reward
 * skin and asks whether to open its page. Most changes to GameData are followed by
 * EventsManager.DataSaveData.
 */
using UnityEngine;

public class SplashScreenController : MonoBehaviour
{
	// Object references
	public GameData gameData;
	
	// Background sprites
	public GameObject background;
	
	// Menu sprites
	public GameObject[] buttonCrates;
	public GameObject buttonSkin;
	public GameObject buttonShare;
	public GameObject buttonQuit;
	
	public GameObject spriteMusic;
	public GameObject spriteSound;
	
	public GameObject objSocialDialogBox;
	public GameObject objShareDialogBox;
	
	/// <summary>
	/// Reward number of the last claimed crate; OnButtonSocialYes uses it to choose the link.
	/// </summary>
	public int currentSocialSelected;
	
	public GameObject objShareResultBox;
	public GameObject objShareResultText;
	
	public GameObject objShareResultOkay;
	
	// Animals
	public GameObject[] objAnimals;
	
	private void Awake()
	{
		background = transform.Find("Background").gameObject;
		
		// Requires children buttonCrate1 to buttonCrate3; crate i in the array stands for reward
		// i+1.
		buttonCrates = new GameObject[3];
		
		for (int i = 0; i < buttonCrates.Length; i++)
		{
			buttonCrates[i] = transform.Find("buttonCrate" + (i+1)).gameObject;
		}
		
		buttonSkin = transform.Find("buttonSkin").gameObject;
		buttonShare = transform.Find("buttonShare").gameObject;
		buttonQuit = transform.Find("buttonQuit").gameObject;
		
		spriteMusic = transform.Find("buttonMusic").gameObject;
		spriteSound = transform.Find("buttonSound").gameObject;
		
		objSocialDialogBox = transform.Find("socialDialogBox").gameObject;
		
		objShareDialogBox = transform.Find("shareDialogBox").gameObject;
		
		objShareResultBox = transform.Find("shareResultBox").gameObject;
		objShareResultText = objShareResultBox.transform.Find("TextMesh").gameObject;
		
		objShareResultOkay = objShareResultBox.transform.Find("buttonOkay").gameObject;
		
		// Requires children menuAnimal1 to menuAnimal4; the array length also caps shareLevel in
		// OnPostNotification.
		objAnimals = new GameObject[4];
		
		for (int i = 0; i < objAnimals.Length; i++)
		{
			objAnimals[i] = transform.Find("menuAnimal" + (i+1)).gameObject;
		}
	}
	
	private void OnEnable()
	{
		Gesture.onShortTapE += OnShortTap;
		EventsManager.onPostNotificationE += OnPostNotification;
	}
	
	private void OnDisable()
	{
		Gesture.onShortTapE -= OnShortTap;
		EventsManager.onPostNotificationE -= OnPostNotification;
	}
	
	private void Start()
	{
		// gameData is assigned here rather than in Awake, so the methods that read it rely on
		// Start having run.
		gameData = GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>();
		
		background.GetComponent<tk2dSprite>().spriteId = background.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bg_" + gameData.currentWorld + "_1");
		
		Instantiate(Resources.Load("Menu/menuPlatform"), new Vector3(0f, -80f, 0f), Quaternion.Euler(0f, 0f, 0f));
		// The panda spawns at x -150, the same point MenuPandaController wraps back to.
		Instantiate(Resources.Load("Menu/menuPanda"), new Vector3(-150f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
		
		// Raised after the prefabs are instantiated, so any listener they subscribe in OnEnable,
		// which runs during Instantiate, receives the saved skin.
		EventsManager.ToggleSkin(gameData.currentSkin);
		
		objSocialDialogBox.SetActiveRecursively(false);
		objShareDialogBox.SetActiveRecursively(false);
		objShareResultBox.SetActiveRecursively(false);
		
		CheckButtons();
		CheckAnimals();
	}
	
	private void CheckButtons()
	{
		// Crates appear only after level 1 is completed, and each one hides once its reward is
		// claimed; e.g. with rewards {2} and level 1 done, crates 1 and 3 show.
		if (gameData.completedLevels.Contains(1))
		{
			for (int i = 0; i < buttonCrates.Length; i++)
			{
				if (gameData.socialRewards.Contains(i+1))
				{
					buttonCrates[i].SetActiveRecursively(false);
				}
				else
				{
					buttonCrates[i].SetActiveRecursively(true);
				}
			}
		}
		else
		{
			for (int i = 0; i < buttonCrates.Length; i++)
			{
				buttonCrates[i].SetActiveRecursively(false);
			}
		}
		
		// The skin button is shown once any reward exists, since skins other than 0 come only from
		// rewards.
		if (gameData.socialRewards.Count > 0)
		{
			buttonSkin.SetActiveRecursively(true);
		}
		else
		{
			buttonSkin.SetActiveRecursively(false);
		}
		
		// The icons treat a volume above 0.5 as on, the same threshold the music and sound buttons
		// toggle on.
		if (AudioController.GetCategoryVolume("Music") > 0.5f)
		{
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
		}
		else
		{
			spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
		}
		
		if (AudioController.GetCategoryVolume("Sound") > 0.5f)
		{
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
		}
		else
		{
			spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
		}
	}
	
	private void CheckAnimals()
	{
		// Shows the first shareLevel animals; e.g. shareLevel 2 shows animals 1 and 2 and hides 3
		// and 4.
		for (int i = 0; i < objAnimals.Length; i++)
		{
			if (i < gameData.shareLevel)
			{
				objAnimals[i].SetActiveRecursively(true);
			}
			else
			{
				objAnimals[i].SetActiveRecursively(false);
			}
		}
	}
	
	private void OnShortTap(Vector2 tap)
	{
	}
	
	private void OnButtonStart()
	{
		// Each menu button uses the same three-box check, so nothing behind an open dialog reacts.
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			SplashScreenStart();
		}
	}
	
	private void OnButtonShop()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			Application.LoadLevel("Shop");
		}
	}
	
	private void OnButtonCrate1()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			SocialReward(1);
		}
	}
	
	private void OnButtonCrate2()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			SocialReward(2);
		}
	}
	
	private void OnButtonCrate3()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			SocialReward(3);
		}
	}
	
	private void OnButtonSkin()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			ToggleSkin();
		}
	}
	
	private void OnButtonCredits()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			Application.LoadLevel("Credits");
		}
	}
	
	private void OnButtonShare()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			objShareDialogBox.SetActiveRecursively(true);
		}
	}
	
	private void OnButtonSocialYes()
	{
		OpenSocialLink(currentSocialSelected);
		objSocialDialogBox.SetActiveRecursively(false);
	}
	
	private void OnButtonSocialNo()
	{
		objSocialDialogBox.SetActiveRecursively(false);
	}
	
	private void OnButtonShareFacebook()
	{
		objShareDialogBox.SetActiveRecursively(false);
		objShareResultBox.SetActiveRecursively(true);
		
		// Replace turns the two-character sequence backslash-n in the localized text into a real
		// line break.
		objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockProcessing").Replace("\\n","\n");
		objShareResultText.GetComponent<tk2dTextMesh>().Commit();
		
		// The Okay button stays hidden until OnPostNotification reports a result, so the box
		// cannot be closed while the post is pending.
		objShareResultOkay.SetActiveRecursively(false);
		
		string[] messages = {
			"Help me get to the toilet!",
			"Stop me from poopin' everywhere..",
			"You think you have skill? Prove it!"
		};
		
		// Random.Range with int arguments excludes the upper bound, so the index is 0 to 2.
		SocialController.Instance.PostToFacebook(messages[Random.Range(0, messages.Length)]);
	}
	
	private void OnButtonShareTwitter()
	{
		objShareDialogBox.SetActiveRecursively(false);
		objShareResultBox.SetActiveRecursively(true);
		
		objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockProcessing").Replace("\\n","\n");
		objShareResultText.GetComponent<tk2dTextMesh>().Commit();
		
		objShareResultOkay.SetActiveRecursively(false);
		
		string[] messages = {
			"Help me get to the toilet! #pandaadventures @fentazagames",
			"Stop me from poopin' everywhere.. #pandaadventures @fentazagames",
			"You think you have skill? Prove it! #pandaadventures @fentazagames"
		};
		
		SocialController.Instance.PostToTwitter(messages[Random.Range(0, messages.Length)]);
	}
	
	/// <summary>
	/// socialNum 0 is the Facebook post and 1 the Twitter post; any other value leaves the
	/// processing text in place but still shows Okay.
	/// </summary>
	private void OnPostNotification(int socialNum, bool status)
	{
		if (status)
		{
			if (socialNum == 0)
			{
				objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("shareFacebookSuccess").Replace("\\n","\n");
			}
			else if (socialNum == 1)
			{
				objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("shareTwitterSuccess").Replace("\\n","\n");
			}
			
			// Each successful share reveals one more animal, capped at four; a failure changes no
			// progress and saves nothing.
			if (gameData.shareLevel < objAnimals.Length)
			{
				gameData.shareLevel++;
			}
			
			CheckAnimals();
			EventsManager.DataSaveData();
		}
		else
		{
			if (socialNum == 0)
			{
				objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("shareFacebookFailed").Replace("\\n","\n");
			}
			else if (socialNum == 1)
			{
				objShareResultText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("shareTwitterFailed").Replace("\\n","\n");
			}
		}
		
		objShareResultText.GetComponent<tk2dTextMesh>().Commit();
		
		objShareResultOkay.SetActiveRecursively(true);
	}
	
	private void OnButtonShareNo()
	{
		objShareDialogBox.SetActiveRecursively(false);
	}
	
	private void OnButtonOkay()
	{
		objShareResultBox.SetActiveRecursively(false);
	}
	
	private void OnButtonQuit()
	{
		Debug.Log("Quitting Application...");
		Application.Quit();
	}
	
	private void ToggleSkin()
	{
		// Cycles to the next claimed reward skin above the current one and wraps to 0: with
		// rewards {1, 3}, skin 0 goes to 1, then 3, then 0. With no rewards skin 0 stays 0, and
		// values above 3 are left unchanged.
		switch (gameData.currentSkin)
		{
			case 0:
				if (gameData.socialRewards.Contains(1))
				{
					gameData.currentSkin = 1;
				}
				else if (gameData.socialRewards.Contains(2))
				{
					gameData.currentSkin = 2;	
				}
				else if (gameData.socialRewards.Contains(3))
				{
					gameData.currentSkin = 3;	
				}
				break;
			case 1:
				if (gameData.socialRewards.Contains(2))
				{
					gameData.currentSkin = 2;
				}
				else if (gameData.socialRewards.Contains(3))
				{
					gameData.currentSkin = 3;	
				}
				else
				{
					gameData.currentSkin = 0;	
				}
				break;
			case 2:
				if (gameData.socialRewards.Contains(3))
				{
					gameData.currentSkin = 3;
				}
				else
				{
					gameData.currentSkin = 0;	
				}
				break;
			case 3:
				gameData.currentSkin = 0;
				break;
		}
		
		EventsManager.ToggleSkin(gameData.currentSkin);
		EventsManager.DataSaveData();
	}
	
	private void SocialReward(int num)
	{
		// A reward already claimed is ignored, so each crate grants its skin only once.
		if (!gameData.socialRewards.Contains(num))
		{
			gameData.socialRewards.Add(num);
			
			gameData.currentSkin = num;
			
			EventsManager.ToggleSkin(num);
			
			EventsManager.DataSaveData();
			
			// The dialog opens here, and currentSocialSelected remembers which link
			// OnButtonSocialYes should open.
			objSocialDialogBox.SetActiveRecursively(true);
			
			currentSocialSelected = num;
			// The refresh hides the claimed crate and shows the skin button.
			CheckButtons();
		}
	}
	
	private void OpenSocialLink(int num)
	{
		// Rewards 1, 2 and 3 each open a fixed page; any other number opens nothing.
		switch (num)
		{
			case 1:
				Application.OpenURL("http://www.facebook.com/Fentazagames");
				break;
			case 2:
				Application.OpenURL("http://www.twitter.com/fentazagames");
				break;
			case 3:
				Application.OpenURL("market://details?id=com.fentaza.bounce");
				break;
		}
	}
	
	private void SplashScreenStart()
	{
		// Level 0 in unlockedLevels marks that the intro has been seen. The first start adds it,
		// sets world 1, level 1 and cutscene 11, and plays the cutscene; later starts go to
		// LevelSelect.
		if (!gameData.unlockedLevels.Contains(0))
		{
			gameData.unlockedLevels.Add(0);
			gameData.completedLevels.Add(0);
			
			gameData.currentWorld = 1;
			gameData.currentLevel = 1;
			
			gameData.cutsceneId = 11;
			
			Application.LoadLevel("Cutscene");
		}
		else
		{
			Application.LoadLevel("LevelSelect");
		}
	}
	
	private void OnButtonMusic()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			// Switches between full volume and mute using the 0.5 threshold, stores the choice in
			// optionMusicIsOn and saves.
			if (AudioController.GetCategoryVolume("Music") > 0.5f)
			{
				AudioController.SetCategoryVolume("Music", 0f);
				gameData.optionMusicIsOn = false;
				spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music_off");
			}
			else
			{
				AudioController.SetCategoryVolume("Music", 1f);
				gameData.optionMusicIsOn = true;
				spriteMusic.GetComponent<tk2dSprite>().spriteId = spriteMusic.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_music");
			}
			EventsManager.DataSaveData();
		}
	}
	
	private void OnButtonSound()
	{
		if (!objShareDialogBox.active && !objShareResultBox.active && !objSocialDialogBox.active)
		{
			// The same toggle for the Sound category, stored in optionSoundIsOn.
			if (AudioController.GetCategoryVolume("Sound") > 0.5f)
			{
				AudioController.SetCategoryVolume("Sound", 0f);
				gameData.optionSoundIsOn = false;
				spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound_off");
			}
			else
			{
				AudioController.SetCategoryVolume("Sound", 1f);
				gameData.optionSoundIsOn = true;
				spriteSound.GetComponent<tk2dSprite>().spriteId = spriteSound.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_sound");
			}
			EventsManager.DataSaveData();
		}
	}
}
