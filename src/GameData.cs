/*
 * Keeps the player's progress, skin and sound options, and persists them with ES2 under fixed
 * keys. Awake loads the saved values and then sets the Music and Sound volume categories to full
 * or zero. While enabled, the component saves or reloads whenever EventsManager raises the data
 * save or load event. UnlockAll and UnlockSome add level numbers to the completed and unlocked
 * lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameData : MonoBehaviour
{
    #region Variables
	
    public int currentLevel;
    public int currentWorld;
    public int shareLevel;

    public int currentSkin;
    public int cutsceneId;

	public List<int> unlockedLevels = new List<int>();
    public List<int> completedLevels = new List<int>();
    public List<int> unlockedWorlds = new List<int>();

    public List<int> socialRewards = new List<int>();

    #region Options

    public bool optionMusicIsOn;
    public bool optionSoundIsOn;
    public int optionControlType;

    #endregion Options

	#endregion Variables
	#region Main

    void Awake()
    {
        LoadData();

        // Runs after LoadData so that saved options decide the volume; with no saved "music" key
        // the field keeps its serialized value.
        if (optionMusicIsOn)
		    AudioController.SetCategoryVolume("Music", 1f);
        else
            AudioController.SetCategoryVolume("Music", 0f);

        if (optionSoundIsOn)
		    AudioController.SetCategoryVolume("Sound", 1f);
        else
            AudioController.SetCategoryVolume("Sound", 0f);
	}

    private void OnEnable()
    {
        // Save and load requests are handled only while the component is enabled; a raise while it
        // is disabled does nothing here.
        EventsManager.onDataSaveDataE += OnDataSaveData;
        EventsManager.onDataLoadDataE += OnDataLoadData;
    }

    private void OnDisable()
    {
        EventsManager.onDataSaveDataE -= OnDataSaveData;
        EventsManager.onDataLoadDataE -= OnDataLoadData;
    }

	void Start ()
    {
    }

	#endregion Main
    #region Internal Functions

    void UnlockAll()
    {
        // all the levels are unlocked

        completedLevels.Add(0);
        // Level 0 is added without a check, then levels 1 to 90 only if absent, leaving 0 through
        // 90 in both lists.
        unlockedLevels.Add(0);


        for (int a = 0; a < 90; a++)
        {
            if (!completedLevels.Contains(a + 1))
                completedLevels.Add(a + 1);
            if (!unlockedLevels.Contains(a + 1))
                unlockedLevels.Add(a + 1);
        }

        // all the worlds are unlocked
        unlockedWorlds.Add(2);
        unlockedWorlds.Add(3);
    }



    void UnlockSome(int start, int finish)
    {
        // The range is inclusive: UnlockSome(10, 15) adds 10 through 15 where missing, and a start
        // greater than finish adds nothing.
        for (int a = start; a < finish + 1; a++)
        {
            if (!completedLevels.Contains(a))
                completedLevels.Add(a);
            if (!unlockedLevels.Contains(a))
                unlockedLevels.Add(a);
        }
    }

	#endregion Internal Functions
	#region Event Declarations

	private void OnDataSaveData () 
	{
		SaveData();
	}

	private void OnDataLoadData () 
	{
		LoadData();
	}
	
	#endregion Event Declarations
    #region Internal Functions / Codes Functions

	void SaveData()
	{
		try
		{
			Debug.Log("Saving Gameplay Data");

			// Fields not written here, such as cutsceneId and optionControlType, are not kept
			// between runs.
			ES2.Save(unlockedLevels, "unlockedLevels");
            ES2.Save(completedLevels, "completedLevels");
            ES2.Save(unlockedWorlds, "unlockedWorlds");
            ES2.Save(currentLevel, "lastPlayedLevel");
            ES2.Save(currentWorld, "lastPlayedWorld");
            ES2.Save(currentSkin, "currentSkin");

            ES2.Save(socialRewards, "socialRewards");
            ES2.Save(shareLevel, "shareLevel");

            ES2.Save(optionMusicIsOn, "music");
            ES2.Save(optionSoundIsOn, "sound");
		}
		catch (ES2Exception e)
		{
			// An ES2Exception stops the remaining saves, but keys written before it stay saved.
			Debug.LogError(e.Message);
		}
	}
	
	void LoadData()
	{
		try
		{
			// Each key is read only if it exists, so a first run keeps the fields' current values
			// instead of failing.
			if (ES2.Exists("unlockedLevels"))
				unlockedLevels = ES2.LoadList<int>("unlockedLevels");

            if (ES2.Exists("completedLevels"))
				completedLevels = ES2.LoadList<int>("completedLevels");

            if (ES2.Exists("unlockedWorlds"))
				unlockedWorlds = ES2.LoadList<int>("unlockedWorlds");

			if (ES2.Exists("lastPlayedLevel"))
				currentLevel = ES2.Load<int>("lastPlayedLevel");

			if (ES2.Exists("lastPlayedWorld"))
				currentWorld = ES2.Load<int>("lastPlayedWorld");

            if (ES2.Exists("currentSkin"))
                currentSkin = ES2.Load<int>("currentSkin");

            if (ES2.Exists("socialRewards"))
                socialRewards = ES2.LoadList<int>("socialRewards");

            if (ES2.Exists("shareLevel"))
                shareLevel = ES2.Load<int>("shareLevel");

            if (ES2.Exists("music"))
                optionMusicIsOn = ES2.Load<bool>("music");

            if (ES2.Exists("sound"))
                optionSoundIsOn = ES2.Load<bool>("sound");
		}
		catch (ES2Exception e)
		{
			// A failure partway leaves the later fields unchanged while the earlier ones already
			// hold loaded values.
			Debug.LogError(e.Message);
		}
	}

	#endregion Internal Functions
}
