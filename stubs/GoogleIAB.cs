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

	public static void init(string publicKey)
	{
		Say("init");
		Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.billingSupportedEvent));
	}

	public static void queryInventory(string[] skus)
	{
		Say("query " + string.Join(", ", skus));
		List<GooglePurchase> owned = skus.Where(held.Contains).Select(Purchase).ToList();
		Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.queryInventorySucceededEvent, owned, new List<GoogleSkuInfo>()));
	}

	public static void purchaseProduct(string sku)
	{
		if (paid.Remove(sku))
		{
			Say("purchase " + sku + ": paid");
			held.Add(sku);
			Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.purchaseSucceededEvent, Purchase(sku)));
		}
		else
		{
			Say("purchase " + sku + ": not paid");
			Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.purchaseFailedEvent, "Purchase not paid"));
		}
	}

	public static void consumeProduct(string sku)
	{
		Say("consume " + sku);
		if (held.Remove(sku)) Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.consumePurchaseSucceededEvent, Purchase(sku)));
		else Engine.Later(() => GoogleIABManager.Raise(GoogleIABManager.consumePurchaseFailedEvent, "Item not owned"));
	}

	internal static void Reset()
	{
		paid.Clear();
		held.Clear();
	}
}

public class GoogleIABManager
{
	public static Action billingSupportedEvent;
	public static Action<string> billingNotSupportedEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static Action<string> queryInventoryFailedEvent;
	public static Action<GooglePurchase> purchaseSucceededEvent;
	public static Action<string> purchaseFailedEvent;
	public static Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static Action<string> consumePurchaseFailedEvent;

	internal static void Raise(Delegate handlers, params object[] args)
	{
		if (handlers != null) handlers.DynamicInvoke(args);
	}
}
