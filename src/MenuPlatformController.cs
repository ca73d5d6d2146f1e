/*
 * Hides the three menuPlatform children and shows only the one for the current world. currentWorld
 * must be 1 to 3, since the array is indexed with it minus one.
 */
using UnityEngine;

public class MenuPlatformController : MonoBehaviour
{
	public GameData gameData;
	public GameObject[] objPlatforms;
	
	private void Awake()
	{
		gameData = GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>();
		
		objPlatforms = new GameObject[3];
		
		for (int i = 0; i < objPlatforms.Length; i++)
		{
			objPlatforms[i] = transform.Find("menuPlatform" + (i+1)).gameObject;
			objPlatforms[i].SetActiveRecursively(false);
		}
		
		objPlatforms[gameData.currentWorld-1].SetActiveRecursively(true);
	}
}
