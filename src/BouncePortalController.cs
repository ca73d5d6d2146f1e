/*
 * Teleports the player to a paired portal, zeroing their speed, and keeps a spiral child spinning.
 * Arriving at the pair turns the pair off, so the player is not sent straight back; the pair turns
 * itself on again when the player leaves its trigger.
 */
using UnityEngine;

public class BouncePortalController : MonoBehaviour {
	public GameObject objPortalPair;
	public GameObject spiral;
	
	public bool isActive;
	
	void Awake () {
		spiral = transform.Find("Spiral").gameObject;
	}
	
	void Start () {
		isActive = true;
		
		RotateSprite();
	}
	
	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Bounce Player") {
			if (isActive && col.GetComponent<BouncePlayerController>().isActive) {
				AudioController.Play("Sound_Portal");
				
				col.transform.position = objPortalPair.transform.position;
				col.GetComponent<BouncePlayerController>().moveX = 0;
				col.GetComponent<BouncePlayerController>().moveY = 0;
				
				objPortalPair.GetComponent<BouncePortalController>().isActive = false;
			}
		}
	}
	
	void OnTriggerExit (Collider col) {
		if (col.gameObject.tag == "Bounce Player") {
			if (!isActive) {
				isActive = true;
			}
		}
	}
	
	void RotateSprite () {
		// iTween's RotateBy counts in full turns, so this is one turn every 2 s; the completion
		// callback calls this again, making the spin endless.
		iTween.RotateBy(spiral.gameObject, iTween.Hash("z", 1.0f,
														"time", 2,
														"easetype", "linear",
														"oncomplete", "OnRotateSpriteComplete",
														"oncompletetarget", gameObject));
	}
	
	void OnRotateSpriteComplete () {
		RotateSprite();
	}
}
