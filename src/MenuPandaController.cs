/*
 * Bounces the menu panda. Each physics step moves it by moveX and moveY, applies gravity, picks a
 * frame for the current skin, and wraps it from x 150 back to -150. The skin takes the saved value
 * at Start and then follows each ToggleSkin event.
 */
using UnityEngine;

public class MenuPandaController : MonoBehaviour
{
	public GameObject sprite;
	public int currentSkin;
	
	public float platformBounceSpeed;
	public float moveX;
	public float moveY;
	
	public float maxX;
	public float minY;
	
	public float gravity;
	
	private void Awake()
	{
		sprite = transform.Find("Sprite").gameObject;
	}
	
	private void OnEnable()
	{
		EventsManager.onToggleSkinE += OnToggleSkin;
	}
	
	private void OnDisable()
	{
		EventsManager.onToggleSkinE -= OnToggleSkin;
	}
	
	private void Start()
	{
		currentSkin = GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>().currentSkin;
	}

	private void OnToggleSkin(int skin)
	{
		currentSkin = skin;
	}
	
	private void FixedUpdate()
	{
		transform.Translate(new Vector3(moveX, moveY, 0f));
		
		ApplyGravity();
		AnimateSprite();
		
		if (transform.position.x >= 150f)
		{
			transform.position = new Vector3(-150f, transform.position.y, transform.position.z);
		}
	}
	
	private void AnimateSprite()
	{
		var spriteCollection = sprite.GetComponent<tk2dSprite>().Collection;
		
		// Speeds between -1.5 and 1.5 show frame 1, above 3 frame 3, at or below -1.5 frame 1, and
		// from 1.5 to 3 frame 4; e.g. moveY 2 gives panda_4.
		if (moveY >= 1.5f || moveY <= -1.5f)
		{
			if (moveY > 3f)
			{
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_3_" + currentSkin);
			}
			else if (moveY < 0f)
			{
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_1_" + currentSkin);
			}
			else if (moveY > 0f)
			{
				sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_4_" + currentSkin);
			}
		}
		else
		{
			sprite.GetComponent<tk2dSprite>().spriteId = spriteCollection.GetSpriteIdByName("panda_1_" + currentSkin);
		}
	}
	
	private void ApplyGravity()
	{
		// Gravity stops once moveY is at or below minY, so it can overshoot by up to one step:
		// with minY -4 and gravity 0.5, -3.8 becomes -4.3.
		if (moveY > minY)
		{
			moveY -= gravity;
		}
	}
	
	private void OnTriggerEnter(Collider col)
	{
		// Bounce platform
		if (col.gameObject.tag == "Bounce Platform")
		{
			// The panda bounces only when it is above the platform's origin, so touching the
			// platform from below does not launch it.
			if (transform.position.y > col.transform.position.y)
			{
				AudioController.Play("Sound_Bounce_Basic");
				moveY = platformBounceSpeed;
			}
		}
	}
}
