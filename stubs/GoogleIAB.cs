// Stand-in for the Google Play billing plugin: there is no store here, so billing answers supported and
// every purchase answers unpaid. Only a test's own call of GoogleIABManager.purchaseSucceeded reports a paid one.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
	public string productId;

	public string orderId;
}

public class GoogleSkuInfo
{
}

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;

	public static event Action<string> billingNotSupportedEvent;

	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;

	public static event Action<string> queryInventoryFailedEvent;

	public static event Action<GooglePurchase> purchaseSucceededEvent;

	public static event Action<string> purchaseFailedEvent;

	public static event Action<string> consumePurchaseFailedEvent;

	public static void billingSupported()
	{
		billingSupportedEvent?.Invoke();
	}

	public static void purchaseSucceeded(GooglePurchase purchase)
	{
		purchaseSucceededEvent?.Invoke(purchase);
	}

	public static void purchaseFailed(string error)
	{
		purchaseFailedEvent?.Invoke(error);
	}
}

public static class GoogleIAB
{
	public static void init(string publicKey)
	{
		GoogleIABManager.billingSupported();
	}

	public static void purchaseProduct(string sku)
	{
		GoogleIABManager.purchaseFailed("unpaid: " + sku);
	}

	public static void consumeProduct(string sku)
	{
		Debug.Log("consumed " + sku);
	}
}
