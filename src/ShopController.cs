/*
 * Runs a shop screen that shows one item panel at a time and handles the purchase of product
 * number 1. Awake finds child objects by name, so itemAmt must be set beforehand and children
 * named shopItem0 upward must exist. Item 0 can be reached only while world 2 is locked and level
 * 30 is completed; otherwise browsing starts and wraps at item 1. Purchase results arrive through
 * EventsManager events that are subscribed while the object is enabled. Most buttons do nothing
 * while the confirm dialog is open.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ShopController : MonoBehaviour {
	//Variables
	public GameObject gameData;
	public GameObject background;
	public GameObject objDialogBox;
	public List<GameObject> shopItems;
	public GameObject buttonItemNext;
	public GameObject buttonItemPrev;
	public GameObject transactionBox;
	public GameObject transactionText;
	public GameObject transactionOkay;
	
	private Vector3[] itemVectors;
	
	public int currentItem;
	public int itemAmt;
	//End of variables

	//Functions
	void Awake () {
		background = transform.Find("Background").gameObject;
		objDialogBox = transform.Find("dialogBox").gameObject;
		transactionBox = transform.Find("transactionBox").gameObject;
		transactionText = transactionBox.transform.Find("TextMesh").gameObject;
		transactionOkay = transactionBox.transform.Find("dialogButtonOkay").gameObject;
		shopItems = new List<GameObject>();
		// itemAmt must be set before Awake runs, for example in the inspector. Each panel starts
		// hidden, and a missing child named shopItem plus its index throws here.
		for(int i=0; i<itemAmt; i++) {
			shopItems.Add(transform.Find("shopItem"+i).gameObject);
			shopItems[i].SetActiveRecursively(false);
		}
		buttonItemNext = transform.Find("buttonItemNext").gameObject;
		buttonItemPrev = transform.Find("buttonItemPrev").gameObject;
	}
	
	void OnEnable() {
		EventsManager.onTransactionSuccessfulE += OnTransactionSuccessful;
		EventsManager.onTransactionFailedE += OnTransactionFailed;
	}
	
	void OnDisable() {
		EventsManager.onTransactionSuccessfulE -= OnTransactionSuccessful;
		EventsManager.onTransactionFailedE -= OnTransactionFailed;
	}
	
	void Start () {
		gameData = GameObject.FindGameObjectWithTag("Game Data");
		// Picks the background sprite by name from the current world; for example, world 2 gives
		// bg_2_1.
		background.GetComponent<tk2dSprite>().spriteId = background.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bg_"+gameData.GetComponent<GameData>().currentWorld+"_1");
		objDialogBox.SetActiveRecursively(false);
		transactionBox.SetActiveRecursively(false);
		// Item 0 is offered only when world 2 is still locked and level 30 is completed.
		if (!gameData.GetComponent<GameData>().unlockedWorlds.Contains(2) && gameData.GetComponent<GameData>().completedLevels.Contains(30)) {
			currentItem = 0;
		} else {
			currentItem = 1;
		}
		ShowCurrentItem();
		Instantiate(Resources.Load("Menu/menuPlatform"), new Vector3(0,-120,0), Quaternion.Euler(0,0,0));
		Instantiate(Resources.Load("Menu/menuPanda"), new Vector3(-150,-40,0), Quaternion.Euler(0,0,0));
		EventsManager.ToggleSkin(gameData.GetComponent<GameData>().currentSkin);
	}
	
	/// <summary>
	/// Hides every panel and then shows currentItem, so exactly one panel is visible. currentItem
	/// must stay within 0 to itemAmt-1.
	/// </summary>
	void ShowCurrentItem() {
		for(int i=0; i<itemAmt; i++) {
			shopItems[i].SetActiveRecursively(false);
		}
		shopItems[currentItem].SetActiveRecursively(true);
	}
	
	void OnButtonItemNext() {
		if (!objDialogBox.active) {
			currentItem++;
			// With itemAmt 4, stepping past item 3 wraps to item 0 when it is available, and to
			// item 1 otherwise.
			if (currentItem>=itemAmt) {
				if (!gameData.GetComponent<GameData>().unlockedWorlds.Contains(2) && gameData.GetComponent<GameData>().completedLevels.Contains(30)) {
					currentItem = 0;
				} else {
					currentItem = 1;
				}
			}
			ShowCurrentItem();
		}
	}
	
	void OnButtonItemPrev() {
		if (!objDialogBox.active) {
			currentItem--;
			// The lowest index is 0 when item 0 is available and 1 otherwise. Going below it wraps
			// to the last item; with itemAmt 4 that is item 3.
			if (!gameData.GetComponent<GameData>().unlockedWorlds.Contains(2) && gameData.GetComponent<GameData>().completedLevels.Contains(30)) {
				if (currentItem<0) {
					currentItem = itemAmt-1;
				}
			} else {
				if (currentItem<1) {
					currentItem = itemAmt-1;
				}
			}
			ShowCurrentItem();
		}
	}
	
	void OnButtonBusPass() {
		if (!objDialogBox.active) {
			objDialogBox.SetActiveRecursively(true);
		}
	}
	
	void OnButtonFacebook() {
		if (!objDialogBox.active) {
			Application.OpenURL("http://www.facebook.com/Fentazagames");
		}
	}
	
	void OnButtonTwitter() {
		if (!objDialogBox.active) {
			Application.OpenURL("http://www.twitter.com/fentazagames");
		}
	}

	void OnButtonReview() {
		if (!objDialogBox.active) {
			Application.OpenURL("market://details?id=com.fentaza.bounce");
		}
	}
	
	void OnButtonGetGame1() {
		if (!objDialogBox.active) {
			Application.OpenURL("market://details?id=com.fentaza.infinitesky");
		}
	}
	
	void OnButtonGetGame2() {
		if (!objDialogBox.active) {
			Application.OpenURL("market://details?id=com.fentaza.cutekill");
		}
	}
	
	void OnButtonGetGame3() {
		if (!objDialogBox.active) {
			Application.OpenURL("market://details?id=com.fentaza.trainlegend");
		}
	}
	
	/// <summary>
	/// Swaps the confirm dialog for the transaction box and hides its okay button. The user then
	/// waits until the success or failure handler shows the button again.
	/// </summary>
	void OnButtonDialogYes() {
		Debug.Log("Yes");
		objDialogBox.SetActiveRecursively(false);
		transactionBox.SetActiveRecursively(true);
		transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockProcessing").Replace("\\n", "\n");
		transactionText.GetComponent<tk2dTextMesh>().Commit();
		transactionOkay.SetActiveRecursively(false);
		InAppManager.Instance.TryPurchase(1);
	}
	
	void OnButtonDialogNo() {
		Debug.Log("No");
		objDialogBox.SetActiveRecursively(false);
	}

	/// <summary>
	/// Only product number 1 unlocks worlds 2 and 3, adding each one only if it is missing, then
	/// saves and reports the purchase. The view is reset to item 1 for any product number.
	/// </summary>
	void OnTransactionSuccessful(string productID, int productEnum) {
		if (productEnum == 1) {
			if (!gameData.GetComponent<GameData>().unlockedWorlds.Contains(2)) {
				gameData.GetComponent<GameData>().unlockedWorlds.Add(2);
			}
			if (!gameData.GetComponent<GameData>().unlockedWorlds.Contains(3)) {
				gameData.GetComponent<GameData>().unlockedWorlds.Add(3);
			}
			EventsManager.DataSaveData();
			EventsManager.AnalyticsBusPassBought();
			transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockSuccess").Replace("\\n", "\n");
			transactionText.GetComponent<tk2dTextMesh>().Commit();
			transactionOkay.SetActiveRecursively(true);
		}
		currentItem = 1;
		ShowCurrentItem();
	}

	/// <summary>
	/// Shows the failure text and brings back the okay button, so the user can close the
	/// transaction box.
	/// </summary>
	void OnTransactionFailed(string message) {
		transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockFailed").Replace("\\n", "\n");
		transactionText.GetComponent<tk2dTextMesh>().Commit();
		transactionOkay.SetActiveRecursively(true);
	}

	void OnButtonDialogOkay() {
		transactionBox.SetActiveRecursively(false);
	}

	/// <summary>
	/// Saves the data before loading the splash scene.
	/// </summary>
	void OnButtonBack() {
		EventsManager.DataSaveData();
		Application.LoadLevel("SplashScreen");
	}
	//End of functions
}
