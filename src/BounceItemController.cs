/*
 * Moves a platform back and forth between fixed X and Y bounds each physics step, and can make it
 * fade in and out on a timer. Two coroutines hand control to each other: the "on" timer turns the
 * collider off and starts the "off" timer, which turns it back on and starts the "on" timer again.
 * The enabled state of the collider is the shared flag that ends each loop. Events from
 * EventsManager destroy the platform on level clear and pause its movement while the freeze
 * power-up is on.
 */
using UnityEngine;
using System.Collections;

public class BounceItemController : MonoBehaviour {

	public GameObject sprite;
	public GameObject trampoline;
	
	public int directionX;
	public int directionY;
	
	public float speedX;
	public float speedY;
	
	public float minX;
	public float maxX;
	public float minY;
	public float maxY;
	
	public bool isReverseX;
	public bool isReverseY;
	
	public Vector3 lastTurn;
	public float turnDistance;
	
	public bool isTrampoline;
	
	public int worldId;
	public float lastToggle;
	
	public float disappearOnDuration;
	public float disappearOffDuration;
	
	public bool isFrozen;
	
	
	void Awake () {
		// Sprite is looked up under the same condition Start uses to launch the disappear timers,
		// so the timers only run once it has been found.
		if (disappearOnDuration > 0 && disappearOffDuration > 0) {
			sprite = transform.Find("Sprite").gameObject;
		}
		
		if (isTrampoline) {
			trampoline = transform.Find("Trampoline").gameObject;
		}
	}
	
	void OnEnable () {
		EventsManager.onBounceClearLevelE += OnBounceClearLevel;
		EventsManager.onBouncePowerUpFreezeE += OnBouncePowerUpFreeze;
	}

	void OnDisable () {
		EventsManager.onBounceClearLevelE -= OnBounceClearLevel;
		EventsManager.onBouncePowerUpFreezeE -= OnBouncePowerUpFreeze;
	}
	
	void Start () {
		// A positive speed starts the axis moving in the + direction; otherwise the inspector
		// value of the direction is kept.
		if (speedX > 0) {
			directionX = 1;
		}
		if (speedY > 0) {
			directionY = 1;
		}
		
		CheckDirections();
		
		if (disappearOnDuration > 0 && disappearOffDuration > 0) {
			StartCoroutine(DisappearOnTimer());
		}
	}
	
	void FixedUpdate () {
		if (!isFrozen) {
			// Speeds are per fixed step, not per second; the bounds are checked after the move, so
			// the platform can pass a bound by up to one step before it turns.
			transform.Translate((new Vector3(speedX * directionX, speedY * directionY, 0)));
			CheckDirections();
		}
		
		
	}
	
	void OnBounceClearLevel () {
		Destroy(gameObject);
	}
	
	void OnBouncePowerUpFreeze (bool frozen) {
		if (isFrozen != frozen) {
			isFrozen = frozen;
		}
	}
	
	void CheckDirections () {
		
		// Each axis flips only when moving toward a bound it has reached, e.g. directionX 1 with x
		// at or past maxX becomes -1, then starts heading back toward minX.
		if (directionX == 1) {
			if (transform.position.x >= maxX) {
				directionX = -1;
			}
		}
		
		if (directionX == -1) {
			if (transform.position.x <= minX) {
				directionX = 1;
			}
		}
		
		if (directionY == 1) {
			if (transform.position.y >= maxY) {
				directionY = -1;
			}
		}
		
		if (directionY == -1) {
			if (transform.position.y <= minY) {
				directionY = 1;
			}
		}
	}
	
	IEnumerator DisappearOnTimer () {
		// Polls every 0.1 s; once disappearOnDuration has passed since the last toggle it disables
		// the collider, which also ends this loop, and sinks the sprite 10 units in z over one
		// second.
		while (collider.enabled) {
			yield return new WaitForSeconds(0.1f);
			if (Time.time > lastToggle + disappearOnDuration) {
				lastToggle = Time.time;
				collider.enabled = false;
				
				sprite.GetComponent<tk2dAnimatedSprite>().Play("platform_disappear_" + worldId + "_1");
				iTween.MoveBy(sprite.gameObject, new Vector3(0,0,10), 1.0f);
				
				StartCoroutine(DisappearOffTimer());
			}
		}
	}
	
	IEnumerator DisappearOffTimer () {
		while (!collider.enabled) {
			yield return new WaitForSeconds(0.1f);
			if (Time.time > lastToggle + disappearOffDuration) {
				lastToggle = Time.time;
				collider.enabled = true;
				
				sprite.GetComponent<tk2dAnimatedSprite>().Play("platform_disappear_" + worldId + "_2");
				iTween.MoveBy(sprite.gameObject, new Vector3(0,0,-10), 1.0f);
				
				StartCoroutine(DisappearOnTimer());
			}
		}
	}
}
