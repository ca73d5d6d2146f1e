using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Base for store backends. Awake creates the list before calling FillContent, so overrides of
/// Awake must call base.Awake.
/// </summary>
public abstract class InAppPurchase : MonoBehaviour {
	//Protected Variables
	protected List<IAPProduct> inAppItems;      // Inventory of owned and unowned items
	protected bool isAwaitingPurchase;			// Flag to say whether we are waiting for a purchase to complete
	protected string selectedProductId;			// Currently selected item we are operating on
   
    //Constructor
  	protected InAppPurchase() {}

	//Protected Functions
	protected virtual void Awake () {
		inAppItems = new List<IAPProduct>();
		isAwaitingPurchase = false;
		selectedProductId = string.Empty;
		
		FillContent();
    }

    //FillContent is used to quickly fill out the inAppItems list with products
    protected abstract void FillContent();

	protected void ResetPurchaseState() {
		// StopCoroutine with a name stops the timer only if it was started by the same name.
		StopCoroutine("PurchaseTimer");
		isAwaitingPurchase = false;
		selectedProductId = string.Empty;
	}	
	
	/// <summary>
	/// Waits 60 seconds in 1-second steps. It reports a timeout only if a purchase is still
	/// pending, because ResetPurchaseState clears the flag.
	/// </summary>
	protected IEnumerator PurchaseTimer() {
		float startTime = Time.time;
		float purchaseTimeout = 60.0f;
		while ((Time.time - startTime) < purchaseTimeout) {
			yield return new WaitForSeconds(1);
		}
		if(isAwaitingPurchase) {
			OnPurchaseFailed("Purchase timeout reached, please try again");
			ResetPurchaseState();
		}
  	}
    
	#region Virtual Functions 
    /// <summary>
    /// The default claims success without buying anything; store backends override it.
    /// </summary>
    public virtual bool TryPurchase(int productEnum) {
		return true;
	}
	#endregion
	
	/// <summary>
	/// State is cleared before IAPFail is raised, so handlers see no pending purchase.
	/// </summary>
	protected virtual void OnPurchaseFailed(string message) {
		Debug.LogError("IAP FAILED: " + message);
		ResetPurchaseState();
		EventsManager.IAPFail(message);
	}

	#region Public Abstract Functions
	//Call-Function
	public abstract void TryQueryInventory();
	//Call-Function
	public abstract void TryRestorePurchase();
	#endregion
	
	#region Public Functions
	/// <summary>
	/// The first match wins. On a miss, returns false with productEnum -666.
	/// </summary>
	public bool TryGetProductEnum(string productId, out int productEnum) {
		foreach(IAPProduct p in inAppItems) {
			if(p.productId.Equals(productId)) {
				productEnum = p.productEnum;
				return true;
			}
		}
		productEnum = -666;
		return false;
	}
	
	/// <summary>
	/// On a miss, returns false with an empty productId.
	/// </summary>
	public bool TryGetProductId(int productEnum, out string productId) {
		foreach(IAPProduct p in inAppItems) {
			if(p.productEnum==productEnum) {
				productId = p.productId;
				return true;
			}
		}
		productId = string.Empty;
		return false;
	}
	
	/// <summary>
	/// On a miss, returns false and isConsumable false.
	/// </summary>
	public bool TryGetConsumableState(string productId, out bool isConsumable) {
		foreach(IAPProduct p in inAppItems) {
			if(p.productId.Equals(productId)) {
				isConsumable = p.isConsumable;
				return true;
			}
		}
		isConsumable = false;
		return false;
	}
	
	/// <summary>
	/// Returns null when no product matches.
	/// </summary>
	public IAPProduct FindByProductId(string productId) {
		foreach(IAPProduct p in inAppItems) {
			if(p.productId.Equals(productId)) {
				return p;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Order matches inAppItems.
	/// </summary>
	public string[] GetAllProductIds() {
		string[] products = new string[inAppItems.Count];
		for(int i=0; i<products.Length; i++) {			
			products[i] = inAppItems[i].productId;
		}
		return products;
	}
	#endregion
	
	//public class
	public class IAPProduct {
		//Public Variables
		public int productEnum;							// Number reference of the item
		public string productId;						// ID of the item
		public bool isConsumable;						// Flag to say whether this item can be consumed
		public string title;							// Title of the item
		public string description;						// Description of the item
		public string formattedPrice;					// Formatted price of the item
		
		//Constructor
		public IAPProduct(int number, string id, bool consumable) {
			productEnum = number;
			productId = id;
			isConsumable = consumable;
			// Text fields start empty, not null.
			title = string.Empty;
			description = string.Empty;
			formattedPrice = string.Empty;
		}
	}
}
