// Stand-in for the Google Play in-app billing plugin: a billing service, so it answers on a later frame
// and never takes a payment. Only a test's own call (recordTestPurchase) records a purchase.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
	public enum GooglePurchaseState { Purchased, Canceled, Refunded }

	public string productId;
	public GooglePurchaseState purchaseState;
}

public class GoogleSkuInfo
{
	public string productId;
	public string title;
	public string description;
	public string price;
}

public class GoogleIAB
{
	static HashSet<string> paid = new HashSet<string>();
	static HashSet<string> held = new HashSet<string>();

	static void Say(string call) { Console.WriteLine("[billing] " + call); }

	static GooglePurchase Purchase(string sku)
	{
		GooglePurchase p = new GooglePurchase();
		p.productId = sku;
		p.purchaseState = GooglePurchase.GooglePurchaseState.Purchased;
		return p;
	}

	/// <summary>
	/// For tests only: records a paid purchase of the sku, held until consumed.
	/// </summary>
	public static void recordTestPurchase(string sku)
	{
		paid.Add(sku);
		held.Add(sku);
	}

	/// <summary>
	/// The key is ignored here and billing is always reported supported. The plugin passes the key
	/// to Google Play billing and raises billingNotSupportedEvent when billing is unavailable.
	/// </summary>
	public static void init(string publicKey)
	{
		Say("init");
		Engine.Later(() => GoogleIABManager.BillingSupported());
	}

	public static void queryInventory(string[] skus)
	{
		Say("query " + string.Join(", ", skus));
		List<GooglePurchase> owned = skus.Where(held.Contains).Select(Purchase).ToList();
		Engine.Later(() => GoogleIABManager.QuerySucceeded(owned));
	}

	public static void purchaseProduct(string sku)
	{
		if (paid.Remove(sku))
		{
			Say("purchase " + sku + ": paid");
			held.Add(sku);
			Engine.Later(() => GoogleIABManager.PurchaseSucceeded(Purchase(sku)));
		}
		else
		{
			Say("purchase " + sku + ": not paid");
			Engine.Later(() => GoogleIABManager.PurchaseFailed("Purchase not paid"));
		}
	}

	public static void consumeProduct(string sku)
	{
		Say("consume " + sku);
		if (held.Remove(sku)) Engine.Later(() => GoogleIABManager.ConsumeSucceeded(Purchase(sku)));
		else Engine.Later(() => GoogleIABManager.ConsumeFailed("Item not owned"));
	}

	internal static void Reset()
	{
		paid.Clear();
		held.Clear();
	}
}

/// <summary>
/// The plugin's answers, raised by GoogleIAB on a later frame.
/// </summary>
public class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	internal static void BillingSupported() { if (billingSupportedEvent != null) billingSupportedEvent(); }
	/// <summary>
	/// The sku details list is always empty here, while the plugin fills it with details for the
	/// skus it queried.
	/// </summary>
	internal static void QuerySucceeded(List<GooglePurchase> owned) { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(owned, new List<GoogleSkuInfo>()); }
	internal static void PurchaseSucceeded(GooglePurchase purchase) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase); }
	internal static void PurchaseFailed(string error) { if (purchaseFailedEvent != null) purchaseFailedEvent(error); }
	internal static void ConsumeSucceeded(GooglePurchase purchase) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase); }
	internal static void ConsumeFailed(string error) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }
}
