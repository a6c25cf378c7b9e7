/*
 * Drives the store through taps and fake billing events, then checks checkboxes, tab sprites, menu
 * depths, rewards and messages. Each test builds a fresh scene with StoreScene.Start and keeps its
 * InApps in a field. Dispose unsubscribes that InApps from the static billing events, so a later
 * test's events reach only its own store. PlayerPrefs values carry over between tests, so balances
 * are read before acting and compared as differences.
 */
using System;
using System.IO;
using Parse;
using UnityEngine;
using Xunit;

// One class, since PlayerPrefs and the billing events are static: xunit runs its tests one at a time.
public class StoreTests : IDisposable
{
	public InApps inApps;

	public void Dispose()
	{
		inApps.UnsubscribeToEvents();
	}

	public static Checkbox Box(Component button)
	{
		return (Checkbox)button.GetComponent(typeof(Checkbox));
	}

	/// <summary>
	/// StoreScene gives each button and tab a child tk2dSprite and none on the object itself, so
	/// the search reaches that child.
	/// </summary>
	public static string Sprite(Component button)
	{
		return ((tk2dSprite)button.GetComponentInChildren(typeof(tk2dSprite))).spriteName;
	}

	public GeneralGUI Gui()
	{
		return (GeneralGUI)inApps.GetComponent(typeof(GeneralGUI));
	}

	[Fact]
	public void OpeningTheStoreInTheGameOrOnTheMenuChecksTheCoinsDefault()
	{
		// Both modes run in one test. Each pass unsubscribes its own store, because Dispose only
		// reaches the last one assigned.
		foreach (bool ingame in new[] { false, true })
		{
			inApps = StoreScene.Start(ingame);
			Assert.True(inApps.androidCanMakePayments);
			Assert.Equal(ingame, inApps.ingame);
			// The implicit bool conversion is true for a non-null reference, so this checks which
			// of GameManager and MainMenu was found.
			Assert.Equal(ingame, (bool)inApps.gameManager);
			Assert.Equal(!ingame, (bool)inApps.mainMenu);
			Assert.Equal(inApps.myProducts[0], inApps.productChecked);
			Assert.True(Box(inApps.coinsDefaultProductButton).@checked);
			Assert.Equal("checkbox_on", Sprite(inApps.coinsDefaultProductButton));
			inApps.UnsubscribeToEvents();
		}
	}

	[Fact]
	public void ChoosingAProductChecksItAndUnchecksTheOldOne()
	{
		inApps = StoreScene.Start(false);
		tk2dUIItem old = inApps.itemChecked;
		tk2dUIItem chosen = StoreScene.buttons["coins.9.99"];
		// The same product is tapped twice, so a second tap must leave it checked rather than
		// toggling it off.
		for (int tap = 0; tap < 2; tap++)
		{
			inApps.CheckboxPurchase(chosen);
			Assert.Equal(inApps.myProducts[2], inApps.productChecked);
			Assert.Same(chosen, inApps.itemChecked);
			Assert.True(Box(chosen).@checked);
			Assert.Equal("checkbox_on", Sprite(chosen));
			Assert.False(Box(old).@checked);
			Assert.Equal("checkbox_off", Sprite(old));
		}
	}

	[Fact]
	public void TabsSwapTheMenusAndCheckTheirDefaultProduct()
	{
		inApps = StoreScene.Start(false);
		inApps.ShowGemsMenu();
		// The test expects the shown menu at z -1 and the hidden one at 5.
		Assert.Equal(5f, inApps.coinsMenu.localPosition.z);
		Assert.Equal(-1f, inApps.gemsMenu.localPosition.z);
		// Index 7 matches productCodes[7], gems.1.99, which is the gems default button.
		Assert.Equal(inApps.myProducts[7], inApps.productChecked);
		Assert.True(Box(inApps.gemsDefaultProductButton).@checked);
		Assert.False(Box(inApps.coinsDefaultProductButton).@checked);
		Assert.Equal("tab_buyCoins_off", Sprite(inApps.coinsTabButton));
		Assert.Equal("tab_buyGems_on", Sprite(inApps.gemsTabButton));
		inApps.ShowCoinsMenu();
		Assert.Equal(-1f, inApps.coinsMenu.localPosition.z);
		Assert.Equal(5f, inApps.gemsMenu.localPosition.z);
		Assert.Equal(inApps.myProducts[0], inApps.productChecked);
		Assert.True(Box(inApps.coinsDefaultProductButton).@checked);
		Assert.Equal("tab_buyCoins_on", Sprite(inApps.coinsTabButton));
		Assert.Equal("tab_buyGems_off", Sprite(inApps.gemsTabButton));
	}

	[Fact]
	public void BuyingUnpaidSaysPleaseWaitThenDidNotCompleteAndGivesNothing()
	{
		inApps = StoreScene.Start(true);
		int gold = PlayerPrefs.GetInt("Gold");
		int gems = PlayerPrefs.GetInt("Gems");
		// Debug.Log writes to Console in these stubs, so swapping Console.Out captures the store's
		// messages.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		inApps.MakePurchase();
		// The console is restored before any assertion, so a failing one cannot leave output
		// redirected.
		Console.SetOut(console);
		// The billing stub reports every purchase as failed straight away, so the log starts with
		// the wait message and the failure title overwrites it.
		Assert.StartsWith("PLEASE WAIT", log.ToString());
		Assert.Equal("YOUR PURCHASE DID NOT COMPLETE", Gui().messageTitle);
		Assert.Equal(gold, PlayerPrefs.GetInt("Gold"));
		Assert.Equal(gems, PlayerPrefs.GetInt("Gems"));
	}

	[Fact]
	public void PaidCoinsOnTheMenuRewardAndCloseTheStore()
	{
		inApps = StoreScene.Start(false);
		int gold = PlayerPrefs.GetInt("Gold");
		int dollars = PlayerPrefs.GetInt("IAPDollars");
		int sessions = PlayerPrefs.GetInt("Sessions");
		// AdsMode starts at 1 so the test can see the paid purchase reset it to 0.
		PlayerPrefs.SetInt("AdsMode", 1);
		// Index 1 is coins.4.99, expected to give 12000 gold and add 5 to IAPDollars. For example,
		// 10 dollars before the purchase becomes 15, both in PlayerPrefs and on the Parse user.
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = inApps.myProducts[1], orderId = "order-1" });
		Assert.Equal(gold + 12000, PlayerPrefs.GetInt("Gold"));
		Assert.Equal(dollars + 5, PlayerPrefs.GetInt("IAPDollars"));
		Assert.Equal(dollars + 5, ParseUser.CurrentUser["IAPDollars"]);
		Assert.Equal(0, PlayerPrefs.GetInt("AdsMode"));
		Assert.Equal(sessions - 1, PlayerPrefs.GetInt("Sessions"));
		// The GUI's active interface is the store's own transform, so closing it deactivates the
		// store object.
		Assert.False(inApps.gameObject.activeSelf);
		Assert.Equal("YOUR PURCHASE WAS SUCCESSFUL!", Gui().messageTitle);
	}

	[Fact]
	public void PaidGemsAndTheBundleInTheGameGiveGemsAndGold()
	{
		inApps = StoreScene.Start(true);
		int gold = PlayerPrefs.GetInt("Gold");
		int gems = PlayerPrefs.GetInt("Gems");
		// Index 9, gems.9.99, should add 60 gems and no gold. Index 14, the megabundle, should add
		// 750 gems and 2500000 gold.
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = inApps.myProducts[9], orderId = "order-2" });
		Assert.Equal(gems + 60, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(gold, PlayerPrefs.GetInt("Gold"));
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = inApps.myProducts[14], orderId = "order-3" });
		Assert.Equal(gems + 60 + 750, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(gold + 2500000, PlayerPrefs.GetInt("Gold"));
	}

	[Fact]
	public void AfterUnsubscribingNoBillingEventReachesTheStore()
	{
		inApps = StoreScene.Start(false);
		inApps.UnsubscribeToEvents();
		int gold = PlayerPrefs.GetInt("Gold");
		// Once the store is unsubscribed, the paid event gives no gold, and the stub's failure
		// never reaches the store, so the title stays at the wait message.
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = inApps.myProducts[0], orderId = "order-4" });
		inApps.MakePurchase();
		Assert.Equal(gold, PlayerPrefs.GetInt("Gold"));
		Assert.Equal("PLEASE WAIT", Gui().messageTitle);
	}
}
