/*
 * Sends gameplay analytics to Flurry through FlurryAndroid. A session opens in Awake, closes on
 * pause or quit, and reopens on resume. While enabled, the component turns five static
 * EventsManager analytics events into Flurry events. It also keeps one timed scene event open from
 * OnEnable to OnDisable, with currentScene linking TrackScene to EndTrackScene.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnalyticsController : MonoBehaviour
{
    #region Variables

    /// <summary>
    /// True while a Flurry session is open, so OnApplicationPause restarts a session on resume only
    /// after it has ended one.
    /// </summary>
    public bool isRunning;
    /// <summary>
    /// Set in TrackScene; EndTrackScene switches on this stored value rather than the live level
    /// name, so the start and end names pair up.
    /// </summary>
    public string currentScene;

    private string debugOutput;
    private string iOSKey = "YOUR_FLURRY_IOS_API_KEY";
    private string androidKey = "YOUR_FLURRY_ANDROID_API_KEY";

    #endregion Variables
    #region Main

    private void Awake()
    {
        FlurryAndroid.onStartSession(androidKey, false, false);
        isRunning = true;
    }

    #endregion Main
	#region Event Declarations

	private void OnEnable ()
    {
        // The handlers are attached to static events, so each one added here must be removed in
        // OnDisable or the event keeps calling this object after it is gone.
        EventsManager.onAnalyticsCheckDeathE += OnAnalyticsCheckDeath;
        EventsManager.onAnalyticsCheckLevelQuitE += OnAnalyticsLevelQuit;
        EventsManager.onAnalyticsCheckCutsceneSkippedE += OnAnalyticsCutsceneSkipped;
        EventsManager.onAnalyticsCheckCutsceneFinishedE += OnAnalyticsCutsceneFinished;
        EventsManager.onAnalyticsBusPassBoughtE += OnAnalyticsBusPassBought;
        TrackScene();
    }

    private void OnDisable ()
    {
        EventsManager.onAnalyticsCheckDeathE -= OnAnalyticsCheckDeath;
        EventsManager.onAnalyticsCheckLevelQuitE -= OnAnalyticsLevelQuit;
        EventsManager.onAnalyticsCheckCutsceneSkippedE -= OnAnalyticsCutsceneSkipped;
        EventsManager.onAnalyticsCheckCutsceneFinishedE -= OnAnalyticsCutsceneFinished;
        EventsManager.onAnalyticsBusPassBoughtE -= OnAnalyticsBusPassBought;
        // Closes the scene's timed event; OnDisable also runs when the object is destroyed.
        EndTrackScene();
    }

    private void OnApplicationPause(bool focus)
    {
        // Unity passes true when the app goes into the background, which ends the session; on
        // false a new session starts, but only if one was ended.
        if (focus)
        {
            FlurryAndroid.onEndSession();
            isRunning = false;
        }
        else if (!isRunning)
        {
            FlurryAndroid.onStartSession(androidKey, false, false);
            isRunning = true;
        }
    }

    private void OnApplicationQuit()
    {
        FlurryAndroid.onEndSession();
        isRunning = false;
    }

	#endregion Event Declarations
    #region Internal Functions

    private void TrackScene()
    {
        currentScene = Application.loadedLevelName;

        // The true argument marks the event as timed. Each name here must match the string passed
        // to endTimedEvent below, and scenes not listed log nothing.
        switch (currentScene)
        {
            case "SplashScreen":   FlurryAndroid.logEvent("Scene: Splash Screen", true);   break;
            case "LevelSelect":    FlurryAndroid.logEvent("Scene: Level Select", true);    break;
            case "Cutscene":       FlurryAndroid.logEvent("Scene: Cutscene", true);        break;
            case "Shop":           FlurryAndroid.logEvent("Scene: Shop", true);            break;
            case "Gameplay":       FlurryAndroid.logEvent("Scene: Gameplay", true);        break;
            case "Credits":        FlurryAndroid.logEvent("Scene: Credits", true);         break;
        }
    }

    private void EndTrackScene()
    {
        switch (currentScene)
        {
            case "SplashScreen":   FlurryAndroid.endTimedEvent("Scene: Splash Screen");   break;
            case "LevelSelect":    FlurryAndroid.endTimedEvent("Scene: Level Select");    break;
            case "Cutscene":       FlurryAndroid.endTimedEvent("Scene: Cutscene");        break;
            case "Shop":           FlurryAndroid.endTimedEvent("Scene: Shop");            break;
            case "Gameplay":       FlurryAndroid.endTimedEvent("Scene: Gameplay");        break;
            case "Credits":        FlurryAndroid.endTimedEvent("Scene: Credits");         break;
        }
    }

    private void OnAnalyticsCheckDeath(int lvl, int count)
    {
        Dictionary<string, string> eventParam = new Dictionary<string, string>(90);

        // For level 5 and count 3 this sends event "Death Count" with parameter "Death at Level 5"
        // = "3".
        string key = "Death at Level " + lvl.ToString();

        eventParam.Add(key, count.ToString());
        eventParam.TryGetValue(key, out debugOutput);

        Debug.Log("Player's amount of " + key + " is " + count);

        FlurryAndroid.logEvent("Death Count", eventParam, false);
    }

    private void OnAnalyticsLevelQuit(int lvl)
    {
        Dictionary<string, string> eventParam = new Dictionary<string, string>(90);

        string key = "Quit at Level";

        // The level goes in the value, not the key: level 12 sends "Quit at Level" = "12".
        eventParam.Add(key, lvl.ToString());
        eventParam.TryGetValue(key, out debugOutput);

        Debug.Log("Player quit at level " + lvl.ToString());

        FlurryAndroid.logEvent("Quit at Level", eventParam, false);
    }

    private void OnAnalyticsCutsceneSkipped()
    {
        // The false argument logs these as plain, untimed events.
        FlurryAndroid.logEvent("Cutscene is Skipped", false);
    }

    private void OnAnalyticsCutsceneFinished()
    {
        FlurryAndroid.logEvent("Cutscene Finished", false);
    }

    private void OnAnalyticsBusPassBought()
    {
        FlurryAndroid.logEvent("Bus Pass is Bought", false);
    }

    #endregion Internal Functions
}
