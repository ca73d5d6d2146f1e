/*
 * Raises a world-change event with its direction when a short tap's ray from the main camera hits
 * this object's collider first.
 */
using UnityEngine;

public class LevelSelectChangeWorld : MonoBehaviour {
	public int direction;
	
	void OnEnable () {
		Gesture.onShortTapE += OnShortTap;
	}
	
	void OnDisable () {
		Gesture.onShortTapE -= OnShortTap;
	}
	
	void OnShortTap (Vector2 tap) {
		Ray ray = Camera.main.ScreenPointToRay(tap);
		RaycastHit hit;
		
		if (Physics.Raycast(ray, out hit)) {
			if (hit.collider.gameObject == gameObject) {
				ChangeWorld();
			}
		}
	}
	
	void ChangeWorld () {
		EventsManager.LevelSelectChangeWorld(direction);
	}
}
