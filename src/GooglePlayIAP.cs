/*
 * Wraps the Google Play billing plugin: while enabled it listens to GoogleIABManager events, and
 * it drives purchases, restores and catalogue queries through GoogleIAB calls. Every request
 * begins with an inventory query. OnQuerySuccessful then decides what the result means from two
 * flags: isAwaitingPurchase marks a purchase in progress, isRestoring marks a restore, and neither
 * means a plain catalogue refresh. A purchase runs TryPurchase, then the query, then an optional
 * consume of an owned consumable, then purchaseProduct, then OnPurchaseSuccessful, which reports
 * through EventsManager.IAPSuccessful and calls ResetPurchaseState.
 */
using System.Collections.Generic;
using UnityEngine;

public class GooglePlayIAP : InAppPurchase
{
	/// <summary>
	/// Only OnBillingSupportedEvent sets this true, and TryPurchase refuses to start while it is
	/// false.
	/// </summary>
	private bool canBill;
	private string googlePlayPublicKey;

	/// <summary>
	/// Set by TryRestorePurchase and cleared once a successful query has been handled in the
	/// restore branch of OnQuerySuccessful.
	/// </summary>
	private bool isRestoring;
	
	/// <summary>
	/// Each subscription has a matching removal in OnDisable, so a disabled or destroyed component
	/// gets no plugin callbacks. All three failure events share OnPurchaseFailed.
	/// </summary>
	private void OnEnable()
	{
		GoogleIABManager.billingSupportedEvent += OnBillingSupportedEvent;
		GoogleIABManager.purchaseSucceededEvent += OnPurchaseSuccessful;
		GoogleIABManager.consumePurchaseSucceededEvent += OnConsumeSuccessful;
		GoogleIABManager.queryInventorySucceededEvent += OnQuerySuccessful;
		
		GoogleIABManager.billingNotSupportedEvent += OnBillingNotSupportedEvent;
		GoogleIABManager.purchaseFailedEvent += OnPurchaseFailed;
		GoogleIABManager.consumePurchaseFailedEvent += OnPurchaseFailed;
		GoogleIABManager.queryInventoryFailedEvent += OnPurchaseFailed;
	}
	
	private void OnDisable()
	{
		GoogleIABManager.billingSupportedEvent -= OnBillingSupportedEvent;
		GoogleIABManager.purchaseSucceededEvent -= OnPurchaseSuccessful;
		GoogleIABManager.consumePurchaseSucceededEvent -= OnConsumeSuccessful;
		GoogleIABManager.queryInventorySucceededEvent -= OnQuerySuccessful;
		
		GoogleIABManager.billingNotSupportedEvent -= OnBillingNotSupportedEvent;
		GoogleIABManager.purchaseFailedEvent -= OnPurchaseFailed;
		GoogleIABManager.consumePurchaseFailedEvent -= OnPurchaseFailed;
		GoogleIABManager.queryInventoryFailedEvent -= OnPurchaseFailed;
	}
	
	protected override void Awake()
	{
		base.Awake();
		
		isRestoring = false;
		
		// Billing starts unavailable and is switched on only by the plugin's
		// billingSupportedEvent, independent of the init call below.
		canBill = false;

		GoogleIAB.init(googlePlayPublicKey);
	}
	
	protected override void FillContent()
	{
		googlePlayPublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		
		// Unlock worlds
		inAppItems.Add(new IAPProduct(1, "com.fentaza.bounce.unlockworlds1", true));
	}
	
	public override void TryQueryInventory()
	{
		// Queries are refused during a purchase because OnQuerySuccessful would treat their result
		// as part of that purchase.
		if (!isAwaitingPurchase)
		{
			GoogleIAB.queryInventory(GetAllProductIds());
		}
		else
		{
			Debug.LogWarning("IAP QUERY: In app purchase is still in process");
		}
	}

	/// <summary>
	/// Returns true only when the purchase flow has started. Every refusal returns false, but only
	/// the unknown-ID and no-billing cases also call OnPurchaseFailed.
	/// </summary>
	public override bool TryPurchase(int productEnum)
	{
		if (!isAwaitingPurchase)
		{
			if (canBill)
			{
				if (TryGetProductId(productEnum, out selectedProductId))
				{
					isAwaitingPurchase = true;
					// Started by name, so it can also be stopped by name with
					// StopCoroutine("PurchaseTimer").
					StartCoroutine("PurchaseTimer");
					
					// No purchase is made here; querying the single ID lets OnQuerySuccessful
					// check whether the product is already owned first.
					GoogleIAB.queryInventory(new string[] { selectedProductId });
				}
				else
				{
					OnPurchaseFailed("Cannot find the specified ID");
					return false;
				}
			}
			else
			{
				OnPurchaseFailed("In App Billing is not supported in this device");
				return false;
			}
		}
		else
		{
			Debug.LogWarning("IAP CHECK: Cannot make another purchase while other purchase is still in the process");
			return false;
		}
		return true;
	}

	public override void TryRestorePurchase()
	{
		if (!isAwaitingPurchase)
		{
			// Restore relies on the owned purchases returned by this query; no separate restore
			// call is made.
			isRestoring = true;
			GoogleIAB.queryInventory(GetAllProductIds());
		}
		else
		{
			OnRestoreFailed("Another purchase is still in the process");
		}
	}

	private void OnBillingSupportedEvent()
	{
		Debug.Log("IAP CHECK: Billing is supported");
		canBill = true;
	}

	private void OnBillingNotSupportedEvent(string message)
	{
		Debug.LogError("IAP CHECK: " + message);
		canBill = false;
	}

	private void OnQuerySuccessful(List<GooglePurchase> arg1, List<GoogleSkuInfo> arg2)
	{
		Debug.LogWarning("IAP QUERY: Product list received, count: " + arg2.Count);
		
		// The purchase branch is checked first, so a query that returns while a purchase is
		// pending is always handled as part of that purchase.
		if (isAwaitingPurchase)
		{
			bool consumable;
			if (TryGetConsumableState(selectedProductId, out consumable))
			{
				if (consumable)
				{
					bool purchased = false;
					
					// An already-owned consumable must be consumed before it can be bought again;
					// OnConsumeSuccessful then issues the purchase.
					foreach (GooglePurchase p in arg1)
					{
						if (p.productId.Equals(selectedProductId))
						{
							purchased = true;
							GoogleIAB.consumeProduct(selectedProductId);
							break;
						}
					}
					
					if(!purchased)
					{
						GoogleIAB.purchaseProduct(selectedProductId);
					}
				}
				else
				{
					GoogleIAB.purchaseProduct(selectedProductId);
				}
			}
			else
			{
				OnPurchaseFailed("Cannot find the specified ID");
				ResetPurchaseState();
			}
		}
		else if (isRestoring)
		{
			// Only non-consumables in the Purchased state are replayed as successes; consumables
			// and IDs missing from the catalogue are skipped.
			foreach (GooglePurchase p in arg1)
			{
				bool consumable;
				if (TryGetConsumableState(p.productId, out consumable))
				{
					if (!consumable && p.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) 
					{
						OnPurchaseSuccessful(p);
					}
				}
			}
			
			isRestoring = false;
		}
		else
		{
			// Catalogue refresh: copies the store title, description and formatted price onto
			// matching local products, ignoring SKUs not in inAppItems.
			foreach (GoogleSkuInfo p in arg2)
			{
				IAPProduct product = FindByProductId(p.productId);
				
				if (product != null)
				{
					product.title = p.title;
					product.description = p.description;
					product.formattedPrice = p.price;
				}
			}
		}
	}

	private void OnConsumeSuccessful(GooglePurchase transaction)
	{
		Debug.Log("IAP PURCHASE: " + transaction.productId + " consumed!");
		
		// This is the second half of the consume-then-buy path; a consume outside a purchase only
		// logs.
		if (isAwaitingPurchase)
		{
			GoogleIAB.purchaseProduct(transaction.productId);
		}
	}

	private void OnPurchaseSuccessful(GooglePurchase transaction)
	{
		Debug.Log("IAP PURCHASE: " + transaction.productId + " purchased!");
			
		int productEnum;
		// Unknown product IDs are only logged, so the purchase state is not reset for them.
		if (TryGetProductEnum(transaction.productId, out productEnum))
		{
			EventsManager.IAPSuccessful(transaction.productId, productEnum);
			
			ResetPurchaseState();
		}
		else
		{
			Debug.LogError("IAP MESSAGE: Error in returning " + transaction.productId + " successful purchase");
		}
	}

	private void OnRestoreFailed(string error)
	{
		Debug.LogError("IAP RESTORE: " + error);
	}
}
