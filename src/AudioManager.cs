/*
 * Chooses background music through AudioController from the loaded scene name each time the
 * component is enabled.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    #region Event Declarations

	private void OnEnable()
    {
        // needed if gameobject with audio manager is in cutscene scene.
        // so if user rewinds or skips to that scene, music will change as well
        SelectMusic();
	}

	#endregion Event Declarations
    #region Internal Function

    private void SelectMusic()
    {
        Debug.Log(Application.loadedLevelName);
        // Menu scenes share one track, and CheckAndPlayMusic skips a track that is already
        // playing, so moving between them does not restart it; unlisted scenes leave the music as
        // it is.
        switch (Application.loadedLevelName)
        {
            case "SplashScreen":
                 CheckAndPlayMusic("Music_Menu");
                 break;
            case "LevelSelect":
                CheckAndPlayMusic("Music_Menu");
                break;
            case "Shop":
                CheckAndPlayMusic("Music_Menu");
                break;
            case "Cutscene":
                AudioController.StopMusic();
                break;
            case "Gameplay":
                // Needs an object tagged "Game Data" with a GameData component in the scene; world
                // 2 plays "Music_Gameplay2".
                GameData data = GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>();
                CheckAndPlayMusic("Music_Gameplay" + data.currentWorld);
                break;
            case "Credits":
                CheckAndPlayMusic("Music_Menu");
                break;
        }
    }

    private void CheckAndPlayMusic(string music)
    {
        if (!AudioController.IsPlaying(music))
            AudioController.PlayMusic(music);
    }

    #endregion Internal Function
}
