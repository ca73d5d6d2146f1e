using UnityEngine;

/// <summary>
/// The gameplay background. It shows the world's background, "bg_<world>_1", when the game controller
/// raises the change-background event.
/// </summary>
public class BounceBackgroundController : MonoBehaviour {
	
	void OnEnable () {
		EventsManager.onBounceChangeBackgroundE += OnBounceChangeBackground;
	}
	
	void OnDisable () {
		EventsManager.onBounceChangeBackgroundE -= OnBounceChangeBackground;
	}
	
	void OnBounceChangeBackground (int num) {
		GetComponent<tk2dSprite>().spriteId = GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bg_" + num + "_1");
	}
}
