/*
 * Drives the player: reads touch-and-button or tilt input into a horizontal speed, applies that
 * speed, the vertical speed and gravity each physics step, and picks a sprite frame from the
 * vertical speed. Trigger contacts decide what happens next: platforms and trampolines set a new
 * upward speed, targets are collected, and obstacles start the death sequence. Falling below the
 * level also starts it, but without the fling animation. isActive gates input, movement and
 * collisions; it is cleared on death and set again only after the death particles and delay have
 * finished, just before the game-over event.
 */
using UnityEngine;
using System.Collections;

public class BouncePlayerController : MonoBehaviour {
	public GameData gameData;
	
	public GameObject theCamera;
	public GameObject sprite;
	public int currentSkin;
	
	public bool isActive;
	
	public float accelerationX;
	public float deccelerationX;
	public float neutralThreshold;
	
	public float platformBounceSpeed;
	public float trampolineBounceSpeed;
	
	public int lastInputDirection;
	public float moveX;
	public float moveY;
	public float maxX;
	public float minY;
	
	public float gravity;
	
	public float deathAnimationDuration;
	public Vector3[,] deathAnimationVectors;
	
	public bool fallSoundPlayed;
	
	void Awake () {
		gameData = GameObject.FindGameObjectWithTag ("Game Data").GetComponent<GameData>();
		theCamera = GameObject.FindGameObjectWithTag("MainCamera");
		sprite = transform.Find ("Sprite").gameObject;
	}
	
	void OnEnable () {
		EventsManager.onBounceClearLevelE += OnBounceClearLevel;
	}
	
	void OnDisable () {
		EventsManager.onBounceClearLevelE -= OnBounceClearLevel;
	}
	
	void Start () {
		InitiateDeathVectors();
		currentSkin = gameData.currentSkin;
		isActive = true;
		
	}
	
	void Update () {
		if (isActive) {
			if (gameData.optionControlType == 0) {
				if (Input.touchCount > 0) {
					// Only the most recent touch counts; switching sides resets moveX to 0 so the
					// player does not keep the old momentum. A touch exactly at mid-screen changes
					// nothing.
					if (Input.touches[Input.touchCount-1].position.x < Screen.width * 0.5f) {
						if (lastInputDirection != -1) {
							moveX = 0;
							lastInputDirection = -1;
						}
					} else if (Input.touches[Input.touchCount-1].position.x > Screen.width * 0.5f) {
						if (lastInputDirection != 1) {
							moveX = 0;
							lastInputDirection = 1;
						}
					}
				}
				
				if (Input.GetButton("Fire1")) {
					AcceleratePlayer(lastInputDirection);
				}
				else {
					DecceleratePlayer();
				}
			} else if (gameData.optionControlType == 1) {
				// Tilt mode sets moveX directly from the tilt: with acceleration.y 0.4, moveX
				// becomes -2. Inside the ±0.25 dead zone the player stops at once.
				if (Input.acceleration.y > 0.25f) {
					transform.localScale = new Vector3(-1,1,1);
				} else if (Input.acceleration.y < -0.25f) {
					transform.localScale = new Vector3(1,1,1);
				} else {
					moveX = 0;
				}
				
				if (moveX < maxX && moveX > -maxX && (Input.acceleration.y > 0.25f || Input.acceleration.y < -0.25f)) {
					moveX = -Input.acceleration.y * 5;
				}
			}
			
			
		}
		
		// Holding Space raises the freeze event every frame, whether or not the player is active.
		if (Input.GetKey(KeyCode.Space)) {
			EventsManager.BouncePowerUpFreeze(true);
		}
		
	}
	
	void FixedUpdate () {
		if (isActive) {
			transform.Translate(new Vector3(moveX, moveY, 0));
			ApplyGravity();
			
			// Falling below y -120 counts as death, but only the particle burst and game-over run
			// here, not the PlayerDeath animation.
			if (transform.position.y < -120) {
				isActive = false;
				StartCoroutine(ShowDeathPoop());
			}
			
			AnimateSprite();
			if (transform.position.y > 60) {
				CheckFall();
			}
		}
	}
	
	void CheckFall () {
		RaycastHit hit;
		if (!fallSoundPlayed && Physics.Raycast(transform.position, Vector3.down, out hit)) {
			if (hit.collider.gameObject.tag == "Bounce Platform") {
				// The fall sound is considered only when the nearest platform directly below is
				// more than 140 units away, at most once per fall, and then plays one time in
				// four; a bounce clears fallSoundPlayed.
				if (Vector3.Distance(transform.position, hit.transform.position) > 140) {
					fallSoundPlayed = true;
					
					if (Random.value < 0.25f) {
						AudioController.Play("Sound_Weee");
					}
				}
			}
		}
	}
	
	void InitiateDeathVectors () {
		deathAnimationVectors = new Vector3[10,5];
		for (int i = 0; i < 10; i ++ ) {
			int j = 0;
			// Builds a 10 by 5 grid at z -3: even rows span x -150 to 300 in steps of 50, odd rows
			// are shifted 25 to the left, and the rows sit at y 80, 40, 0, -40 and -80.
			deathAnimationVectors[i,j] = new Vector3(i * 50 - 150, 80, -3);
			j++;
			deathAnimationVectors[i,j] = new Vector3(i * 50 - 175, 40, -3);
			j++;
			deathAnimationVectors[i,j] = new Vector3(i * 50 - 150, 0, -3);
			j++;
			deathAnimationVectors[i,j] = new Vector3(i * 50 - 175, -40, -3);
			j++;
			deathAnimationVectors[i,j] = new Vector3(i * 50 - 150, -80, -3);
		}
	}
	
	void CameraFollow () {
		theCamera.transform.position = new Vector3(transform.position.x, theCamera.transform.position.y, theCamera.transform.position.z);
	}
	
	void AnimateSprite () {
		if (isActive) {
			tk2dSpriteCollectionData spriteCollection = sprite.GetComponent<tk2dSprite>().Collection;
			
			// Near zero vertical speed (between -1.5 and 1.5) and falling both use frame 1; moveY
			// above 3 uses frame 3, and 1.5 to 3 uses frame 4, e.g. moveY 2 gives panda_4.
			if (moveY < 1.5f && moveY > -1.5f) {
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_1_" + currentSkin);
			} else if (moveY > 3) {
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_3_" + currentSkin);
			} else if (moveY < 0) {
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_1_" + currentSkin);
			} else if (moveY > 0) {
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_4_" + currentSkin);
			}
		}
	}
	
	void OnTouch (Vector2 touch) {
		if (touch.x < Screen.width * 0.5f) {
			AcceleratePlayer(-1);
		} else {
			AcceleratePlayer(1);
		}
	}
	
	void OnMouseOne (Vector2 mouse) {
		if (mouse.x < Screen.width * 0.5f) {
			AcceleratePlayer(-1);
		} else {
			AcceleratePlayer(1);
		}
	}
	
	void OnBounceClearLevel () {
		Destroy(gameObject);
	}
	
	void AcceleratePlayer (int direction) {
		if (isActive) {
			if (direction < 0) {
				transform.localScale = new Vector3(-1,1,1);
			} else {
				transform.localScale = new Vector3(1,1,1);
			}
			
			// The limit is checked before the step is added, so moveX can end up one accelerationX
			// past maxX, but it does not grow further in that direction.
			if (moveX < maxX && moveX > -maxX) {
				moveX += direction * accelerationX;
			}
		}
	}
	
	void DecceleratePlayer () {
		if (isActive) {
			if (moveX < 0) {
				moveX += deccelerationX;
			} else if (moveX > 0) {
				moveX -= deccelerationX;
			}
			
			
			// Each call moves moveX one step toward zero, then snaps small values to 0: with moveX
			// 0.3, deceleration 0.5 and threshold 0.25, moveX becomes -0.2 and is then zeroed.
			if (moveX < neutralThreshold && moveX > -neutralThreshold) {
				moveX = 0;
			}
		}
	}
	
	void ApplyGravity () {
		// moveY falls by gravity each step until it reaches minY, which acts as the top falling
		// speed.
		if (isActive && moveY > minY) {
			moveY -= gravity;
		}
	}
	
	void OnTriggerEnter (Collider col) {
		
		if (isActive) {
			if (col.gameObject.tag == "Bounce Platform") {
				// Bounces only when the player's centre is above the platform's, so passing up
				// through a platform from below does not bounce; the bounce sets moveY outright
				// rather than adding to it.
				if (transform.position.y > col.transform.position.y) {
					
					// The trampoline child is found in BounceItemController.Awake only when
					// isTrampoline is set, and that child's animation is played here.
					if(col.GetComponent<BounceItemController>().isTrampoline) {
						AudioController.Play("Sound_Bounce_Trampoline");
						
						moveY = trampolineBounceSpeed;
						col.GetComponent<BounceItemController>().trampoline.GetComponent<tk2dAnimatedSprite>().Play();
					} else {
						AudioController.Play("Sound_Bounce_Basic");
						
						moveY = platformBounceSpeed;
					}
					
					fallSoundPlayed = false;
				}
			} else if (col.gameObject.tag == "Bounce Target") {
				EventsManager.BounceCollectTarget();
				Destroy (col.gameObject);
			} else if (col.gameObject.tag == "Bounce Obstacle") {
				isActive = false;
				
				// dir is 1 when the obstacle is to the right, and PlayerDeath flings the player 30
				// units away from it, up 30 and 5 toward the camera.
				if (col.transform.position.x > transform.position.x) {
					PlayerDeath(1);
				} else {
					PlayerDeath(-1);
				}
			}
		}
	}
	
	void PlayerDeath (int dir) {
		isActive = false;
		
		AudioController.Play("Sound_Death");
		
		sprite.GetComponent<tk2dSprite>().spriteId = sprite.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("panda_death");
		
		// Shrinks to a third, then tweens to five times that size, ending at 5/3 of the starting
		// scale.
		transform.localScale = new Vector3(transform.localScale.x/3.0f, transform.localScale.y/3.0f, 1);
		
		iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(transform.localScale.x * 5.0f, transform.localScale.y * 5.0f, 1),
												"time", deathAnimationDuration,
												"easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(transform.position.x + (-30.0f * dir), transform.position.y + 30.0f, transform.position.z - 5),
												"time", deathAnimationDuration,
												"easetype", iTween.EaseType.easeOutExpo));
		iTween.RotateTo(gameObject, iTween.Hash("rotation", new Vector3(0, 0, transform.rotation.z + Random.Range(30.0f, 60.0f) * dir),
												"time", deathAnimationDuration,
												"easetype", iTween.EaseType.easeOutExpo));
		
		StartCoroutine(ShowDeathPoop());
	}
	
	IEnumerator ShowDeathPoop () {
		// Spawns one row of ten particles every 0.05 s, then waits deathAnimationDuration before
		// raising game over.
		for (int j = 0; j < 5; j++) {
			for (int i = 0; i < 10; i++) {
				Instantiate(Resources.Load("Bounce/DeathPoop"), deathAnimationVectors[i,j], Quaternion.Euler(0, 0, 0));
			}
			
			yield return new WaitForSeconds(0.05f);
		}
		
		yield return new WaitForSeconds(deathAnimationDuration);
		isActive = true;
		
		EventsManager.BounceGameOver(false);
	}
}
