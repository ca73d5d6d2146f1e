using UnityEngine;

/// <summary>
/// Works out which levels are open. It sits on the "Game Data" object beside GameData. A level from 1
/// to 90 unlocks once the level before it is completed, so the completed level 0 opens level 1. Worlds
/// are never touched here; they open only through the purchase.
/// </summary>
public class UnlockData : MonoBehaviour
{
	public void UnlockLevels()
	{
		GameData gameData = GetComponent<GameData>();
		
		for (int i = 1; i <= 90; i++)
		{
			if (gameData.completedLevels.Contains(i - 1) && !gameData.unlockedLevels.Contains(i))
			{
				gameData.unlockedLevels.Add(i);
			}
		}
	}
}
