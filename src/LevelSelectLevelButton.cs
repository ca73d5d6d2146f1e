/*
 * Drives one level button on the level select screen. It shows a completed mark, the level number
 * or a padlock according to fields set by its creator, and picks a sprite for the current world.
 * After a half-second delay, a tap on its own collider loads the chosen level. Every button
 * destroys itself when EventsManager raises the clear-level-buttons event.
 */
using UnityEngine;
using System.Collections;

public class LevelSelectLevelButton : MonoBehaviour
{
	// Object references
	GameObject gameData;
	GameObject sprite;
	GameObject completed;
	GameObject textMesh;
	GameObject padlock;
	
	// Userdata
	public bool isUnlocked;
	public bool isCompleted;
	public int levelNum;
	public int worldNum;
	public bool isActive;
	
	/// <summary>
	/// Each lookup throws if the prefab lacks that child, because .gameObject is read straight from
	/// the Find result.
	/// </summary>
	private void Awake()
	{
		gameData = GameObject.FindGameObjectWithTag("Game Data");
		sprite = transform.Find("Sprite").gameObject;
		completed = transform.Find("Completed").gameObject;
		textMesh = transform.Find("TextMesh").gameObject;
		padlock = transform.Find("Padlock").gameObject;
	}

	private void OnEnable()
	{
		EventsManager.onLevelSelectClearLevelButtonsE += OnLevelSelectClearLevelButtons;
		Gesture.onShortTapE += OnShortTap;
	}

	private void OnDisable()
	{
		EventsManager.onLevelSelectClearLevelButtonsE -= OnLevelSelectClearLevelButtons;
		Gesture.onShortTapE -= OnShortTap;
	}
	
	/// <summary>
	/// isUnlocked, isCompleted and levelNum are read only once here, so they must be set before the
	/// first frame; later changes do not redraw the button.
	/// </summary>
	private void Start()
	{
		textMesh.GetComponent<tk2dTextMesh>().text = levelNum.ToString();
		textMesh.GetComponent<tk2dTextMesh>().Commit();
		
		if (isUnlocked)
		{
			if (isCompleted)
			{
				completed.SetActiveRecursively(true);
				textMesh.SetActiveRecursively(true);
				padlock.SetActiveRecursively(false);
			}
			else
			{
				completed.SetActiveRecursively(false);
				textMesh.SetActiveRecursively(true);
				padlock.SetActiveRecursively(false);
			}
		}
		else
		{
			completed.SetActiveRecursively(false);
			textMesh.SetActiveRecursively(false);
			padlock.SetActiveRecursively(true);
		}
		
		// The sprite name is built from the current world, e.g. world 2 gives
		// "button_level_select_2".
		sprite.GetComponent<tk2dSprite>().spriteId = sprite.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("button_level_select_" + gameData.GetComponent<GameData>().currentWorld);
		
		StartCoroutine(DelayedActivation());
	}
	
	/// <summary>
	/// Taps during the first 0.5 seconds are ignored through isActive, which SelectLevel checks.
	/// </summary>
	IEnumerator DelayedActivation()
	{
		yield return new WaitForSeconds(0.5f);
		isActive = true;
	}
	
	private void OnShortTap(Vector2 tap)
	{
		Ray ray = Camera.main.ScreenPointToRay(tap);
		RaycastHit hit = new RaycastHit();
		
		// Only the nearest collider counts, so a button behind another collider is not selected.
		if (Physics.Raycast(ray, out hit, Mathf.Infinity) && hit.collider.gameObject == gameObject)
		{
			SelectLevel();
		}
	}
	
	private void OnLevelSelectClearLevelButtons()
	{
		Destroy(gameObject);
	}
	
	private void SelectLevel()
	{
		if (isActive)
		{
			if (isUnlocked)
			{
				gameData.GetComponent<GameData>().currentLevel = levelNum;
				gameData.GetComponent<GameData>().currentWorld = worldNum;
				
				EventsManager.DataSaveData();
				
				// Levels 1, 31 and 61 go through the Cutscene scene first, with cutscene ids 11,
				// 21 and 31; any other level loads Gameplay directly.
				if (levelNum == 1 || levelNum == 31 || levelNum == 61)
				{
					if (levelNum == 1)
					{
						gameData.GetComponent<GameData>().cutsceneId = 11;	
					}
					else if (levelNum == 31)
					{
						gameData.GetComponent<GameData>().cutsceneId = 21;		
					}
					else if (levelNum == 61)
					{
						gameData.GetComponent<GameData>().cutsceneId = 31;	
					}
					
					Application.LoadLevel("Cutscene");
				}
				else
				{
					Application.LoadLevel("Gameplay");
				}
			}
			else
			{
				Debug.Log("Levels to the left are required");
			}
		}
	}
}
