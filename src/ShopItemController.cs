/*
 * Reports this panel's itemId through EventsManager when a short tap's ray from the main camera
 * first hits this object's own collider.
 */
using UnityEngine;

public class ShopItemController : MonoBehaviour {
	//Variables
	public int itemId;
	
	//End of variables
	
	//Functions
	void Awake () {
		GetComponent<tk2dSprite>().spriteId = GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("frame");
	}
	
	void OnEnable() {
		Gesture.onShortTapE += OnShortTap;
	}
	
	void OnDisable() {
		Gesture.onShortTapE -= OnShortTap;
	}
	
	void OnShortTap(Vector2 tap) {
		Ray ray = Camera.main.ScreenPointToRay(tap);
		RaycastHit hit;
		// Only the nearest hit counts, so another collider in front blocks the tap.
		if (Physics.Raycast(ray, out hit)) {
			if (hit.collider.gameObject == gameObject) {
				EventsManager.ShopSelectItem (itemId);
			}			
		}
	}
	//End of functions
}
