// Stand-in for the PlayHaven SDK: its purchase tracking request is logged instead of sent.
using UnityEngine;

public class PlayHavenManager
{
	public static PlayHavenManager instance = new PlayHavenManager();

	public virtual void ProductPurchaseTrackingRequest(PlayHaven.Purchase purchase, PlayHaven.PurchaseResolution resolution, byte[] receiptData)
	{
		Debug.Log("PlayHaven purchase " + resolution + ": " + purchase.productIdentifier + " x" + purchase.quantity + ", receipt " + purchase.receipt);
	}
}

namespace PlayHaven
{
	public class Purchase
	{
		public string productIdentifier;

		public string receipt;

		public int quantity;
	}

	public enum PurchaseResolution
	{
		Buy
	}
}
