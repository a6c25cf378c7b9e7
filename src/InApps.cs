/*
 * Drives Android in-app purchasing for a store screen that sits beside either the in-game manager
 * or the main menu. Start picks which of the two to reward, hooks the Google billing events and
 * initializes billing. The tab and checkbox handlers keep productChecked pointing at the selected
 * product id, and MakePurchase sends that id to the billing plugin. On success, PurchaseSuccessful
 * consumes the item, reports it for tracking and calls RewardPurchase. RewardPurchase grants gold
 * and/or gems by the id's position in myProducts, updates spend counters, tags an analytics event
 * and shows a confirmation, while every subscribed failure event ends in one not-completed
 * message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class InApps : MonoBehaviour
{
	/// <summary>
	/// Product ids by position. RewardPurchase ties each index 0–14 to a fixed reward, and
	/// MakePurchase and CheckboxPurchase only accept ids found here, so Main must fill all 15 slots
	/// in this order before any purchase.
	/// </summary>
	public string[] myProducts = new string[15];

	public GameManager gameManager;

	public MainMenu mainMenu;

	/// <summary>
	/// True when a GameManager was found in Start; RewardPurchase then rewards through gameManager,
	/// otherwise through mainMenu.
	/// </summary>
	public bool ingame;

	public bool androidCanMakePayments;

	/// <summary>
	/// The id MakePurchase will buy; written by CheckboxPurchase and by both tab methods.
	/// </summary>
	public string productChecked;

	/// <summary>
	/// Currently checked product button. CheckboxPurchase unchecks it before checking a new one, so
	/// it must already hold an item with a Checkbox before the first call.
	/// </summary>
	public tk2dUIItem itemChecked;

	public bool showingCoinsMenu = true;

	public tk2dUIItem coinsDefaultProductButton;

	public tk2dUIItem gemsDefaultProductButton;

	public Transform coinsTabButton;

	public Transform gemsTabButton;

	public Transform coinsMenu;

	public Transform gemsMenu;

	public virtual void Start()
	{
		// GameManager wins if both components are present; if neither is, gameManager and mainMenu
		// stay unset and RewardPurchase has nothing to reward through.
		if (GetComponent(typeof(GameManager)))
		{
			gameManager = (GameManager)GetComponent(typeof(GameManager));
			ingame = true;
		}
		else if (GetComponent(typeof(MainMenu)))
		{
			mainMenu = (MainMenu)GetComponent(typeof(MainMenu));
		}

		// These static events keep a delegate to this component until UnsubscribeToEvents removes
		// the same methods. Four different failure events all route to PurchaseFailed(string), and
		// purchaseSucceededEvent is the only path into rewarding.
		GoogleIABManager.billingSupportedEvent += new Action(billingSupportedEvent);
		GoogleIABManager.purchaseSucceededEvent += new Action<GooglePurchase>(PurchaseSuccessful);
		GoogleIABManager.queryInventorySucceededEvent += new Action<List<GooglePurchase>, List<GoogleSkuInfo>>(QueryInventorySuccess);
		GoogleIABManager.purchaseFailedEvent += new Action<string>(PurchaseFailed);
		GoogleIABManager.billingNotSupportedEvent += new Action<string>(PurchaseFailed);
		GoogleIABManager.queryInventoryFailedEvent += new Action<string>(PurchaseFailed);
		GoogleIABManager.consumePurchaseFailedEvent += new Action<string>(PurchaseFailed);
		string branchKey = "your public key from the Android developer portal here";
		branchKey = "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
		// The handlers above are attached before billing is initialized.
		GoogleIAB.init(branchKey);
		// Selects the default coins product so productChecked holds an id before any buy button is
		// pressed, unless that checkbox is already checked.
		CheckboxPurchase(coinsDefaultProductButton);
	}

	/// <summary>
	/// Inventory results are received here and not used.
	/// </summary>
	public virtual void QueryInventorySuccess(List<GooglePurchase> inv, List<GoogleSkuInfo> history)
	{
	}

	public virtual void ProductListReceived(List<string> aProducts)
	{
	}

	/// <summary>
	/// Runs on purchaseSucceededEvent: builds a tracking record with quantity 1 and the order id as
	/// receipt, consumes the product, sends the tracking request, then rewards exactly one unit.
	/// </summary>
	public virtual void PurchaseSuccessful(GooglePurchase aPurchase)
	{
		PlayHavenManager pHManager = PlayHavenManager.instance;
		PlayHaven.Purchase pHPurchased = new PlayHaven.Purchase();
		pHPurchased.productIdentifier = aPurchase.productId;
		pHPurchased.receipt = aPurchase.orderId;
		pHPurchased.quantity = 1;
		// Consuming the product lets the same id be bought again.
		GoogleIAB.consumeProduct(aPurchase.productId);
		byte[] receiptData = (object)aPurchase.orderId as byte[];
		PlayHaven.PurchaseResolution resolution = PlayHaven.PurchaseResolution.Buy;
		pHManager.ProductPurchaseTrackingRequest(pHPurchased, resolution, receiptData);
		RewardPurchase(aPurchase.productId, 1);
	}

	/// <summary>
	/// Matches productIdentifier against myProducts by exact string equality. Indices 0–6 form one
	/// else-if chain granting gold, and 7–14 a separate chain granting gems (14 also grants gold),
	/// so each id is tested against both chains. An id matching nothing grants nothing but still
	/// runs the closing steps at the bottom. Each reward, the IAPDollars increment and iAPvalue all
	/// scale by quantity.
	/// </summary>
	public virtual void RewardPurchase(string productIdentifier, int quantity)
	{
		Dictionary<string, string> localyticsValues = new Dictionary<string, string>();
		int iAPvalue = 0;
		if (productIdentifier == myProducts[0])
		{
			if (ingame)
			{
				gameManager.AdjustGold(3300 * quantity);
			}
			else
			{
				// Outside the game scene, gold is added through a coroutine on mainMenu, while
				// gems further down use a direct call.
				StartCoroutine(mainMenu.AdjustGold(3300 * quantity));
			}

			// IAPDollars is a running total kept in PlayerPrefs and pushed through ParseSaver
			// after each update. For example, myProducts[1] with quantity 1 adds 12000 gold, adds
			// 5 to IAPDollars and sets iAPvalue to 499.
			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 2 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 199 * quantity;
			// The "n0" format uses the current culture's group separator and no decimals, so 4999
			// becomes "4,999" under an English culture.
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[1])
		{
			if (ingame)
			{
				gameManager.AdjustGold(12000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(12000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 5 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 499 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[2])
		{
			if (ingame)
			{
				gameManager.AdjustGold(78000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(78000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 10 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 999 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[3])
		{
			if (ingame)
			{
				gameManager.AdjustGold(300000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(300000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 20 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 1999 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[4])
		{
			if (ingame)
			{
				gameManager.AdjustGold(700000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(700000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 50 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 4999 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[5])
		{
			if (ingame)
			{
				gameManager.AdjustGold(2500000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 100 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 9999 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[6])
		{
			if (ingame)
			{
				// Index 6 grants the same gold as index 5 but adds 50 to IAPDollars and reports
				// 4999 instead of 9999.
				gameManager.AdjustGold(2500000 * quantity);
			}
			else
			{
				StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 50 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 4999 * quantity;
			localyticsValues.Add("Coins", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}

		// A fresh if rather than else-if, so gem ids are checked even after a gold branch has run.
		if (productIdentifier == myProducts[7])
		{
			if (ingame)
			{
				gameManager.AdjustGems(10 * quantity);
			}
			else
			{
				// Gems are added by a direct call on mainMenu, unlike gold.
				mainMenu.AdjustGems(10 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 2 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 199 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[8])
		{
			if (ingame)
			{
				gameManager.AdjustGems(28 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(28 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 5 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 499 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[9])
		{
			if (ingame)
			{
				gameManager.AdjustGems(60 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(60 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 10 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 999 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[10])
		{
			if (ingame)
			{
				gameManager.AdjustGems(130 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(130 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 20 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 1999 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[11])
		{
			if (ingame)
			{
				gameManager.AdjustGems(350 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(350 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 50 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 4999 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[12])
		{
			if (ingame)
			{
				gameManager.AdjustGems(750 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(750 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 100 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 9999 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[13])
		{
			if (ingame)
			{
				// Index 13 grants the same gems as index 12 but adds 50 to IAPDollars and reports
				// 4999.
				gameManager.AdjustGems(750 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(750 * quantity);
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 50 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 4999 * quantity;
			localyticsValues.Add("Gems", iAPvalue.ToString("n0"));
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}
		else if (productIdentifier == myProducts[14])
		{
			// The bundle id grants both currencies in one branch.
			if (ingame)
			{
				gameManager.AdjustGems(750 * quantity);
				gameManager.AdjustGold(2500000 * quantity);
			}
			else
			{
				mainMenu.AdjustGems(750 * quantity);
				StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
			}

			PlayerPrefs.SetInt("IAPDollars", PlayerPrefs.GetInt("IAPDollars") + 100 * quantity);
			ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
			iAPvalue = 9999 * quantity;
			// The bundle value is split across two attributes by integer division: 9999 / 2 gives
			// 4999 for each, formatted with ToString() and so without "n0" grouping.
			localyticsValues.Add("Gems", (iAPvalue / 2).ToString());
			localyticsValues.Add("Coins", (iAPvalue / 2).ToString());
			LocalyticsAndroid.tagEventWithAttributes("IAP", localyticsValues);
		}

		((GeneralGUI)GetComponent(typeof(GeneralGUI))).CloseActiveInterface();
		// These closing steps run on every call, matched or not: the active interface closes, the
		// success message shows, AdsMode is switched off in PlayerPrefsX and the Sessions counter
		// drops by one.
		StartCoroutine(((GeneralGUI)GetComponent(typeof(GeneralGUI))).ShowMessage("YOUR PURCHASE WAS SUCCESSFUL!", string.Empty));
		PlayerPrefsX.SetBool("AdsMode", false);
		PlayerPrefs.SetInt("Sessions", PlayerPrefs.GetInt("Sessions") - 1);
	}

	public virtual void PurchaseCancelled(string productId)
	{
		StartCoroutine(((GeneralGUI)GetComponent(typeof(GeneralGUI))).ShowMessage("YOUR PURCHASE DID NOT COMPLETE", string.Empty));
	}

	/// <summary>
	/// Forwards with an empty id; the id plays no part in the message.
	/// </summary>
	public virtual void PurchaseFailed()
	{
		PurchaseFailed(string.Empty);
	}

	/// <summary>
	/// Handler for all four failure events subscribed in Start; the argument is ignored and the
	/// same message is shown each time.
	/// </summary>
	public virtual void PurchaseFailed(string productId)
	{
		StartCoroutine(((GeneralGUI)GetComponent(typeof(GeneralGUI))).ShowMessage("YOUR PURCHASE DID NOT COMPLETE", string.Empty));
	}

	/// <summary>
	/// A linear search guards the purchase. Only an id present in myProducts reaches GoogleIAB, so
	/// a null or unknown productChecked silently does nothing. The wait message is shown first, and
	/// the outcome arrives later through the events hooked in Start.
	/// </summary>
	public virtual void MakePurchase()
	{
		int counter = 0;
		while (counter < myProducts.Length)
		{
			if (myProducts[counter] == productChecked)
			{
				StartCoroutine(((GeneralGUI)GetComponent(typeof(GeneralGUI))).ShowMessage("PLEASE WAIT", "Gathering information."));
				GoogleIAB.purchaseProduct(productChecked);
				break;
			}

			counter++;
		}
	}

	public virtual void billingSupportedEvent()
	{
		androidCanMakePayments = true;
	}

	public virtual void purchaseFailedEvent(string error)
	{
		PurchaseCancelled(error);
	}

	/// <summary>
	/// Must mirror the subscriptions in Start. Removal with new delegate instances works because
	/// delegates compare equal by target and method.
	/// </summary>
	public virtual void UnsubscribeToEvents()
	{
		GoogleIABManager.billingSupportedEvent -= new Action(billingSupportedEvent);
		GoogleIABManager.purchaseSucceededEvent -= new Action<GooglePurchase>(PurchaseSuccessful);
		GoogleIABManager.queryInventorySucceededEvent -= new Action<List<GooglePurchase>, List<GoogleSkuInfo>>(QueryInventorySuccess);
		GoogleIABManager.purchaseFailedEvent -= new Action<string>(PurchaseFailed);
		GoogleIABManager.billingNotSupportedEvent -= new Action<string>(PurchaseFailed);
		GoogleIABManager.queryInventoryFailedEvent -= new Action<string>(PurchaseFailed);
		GoogleIABManager.consumePurchaseFailedEvent -= new Action<string>(PurchaseFailed);
	}

	/// <summary>
	/// Behaves as a radio group, so clicking an already checked item does nothing. Otherwise the
	/// previous item's sprite and flag are reset, the clicked item is checked, and it becomes
	/// itemChecked.
	/// </summary>
	public virtual void CheckboxPurchase(tk2dUIItem uiitem)
	{
		var checkbox = (Checkbox)uiitem.GetComponent(typeof(Checkbox));
		if (!checkbox.@checked)
		{
			((tk2dSprite)itemChecked.GetComponentInChildren(typeof(tk2dSprite))).SetSprite(((Checkbox)itemChecked.GetComponent(typeof(Checkbox))).uncheckedSprite);
			((Checkbox)itemChecked.GetComponent(typeof(Checkbox))).@checked = false;
			// The full id is the shared prefix plus the checkbox's productCode. If that id is not
			// in myProducts, productChecked keeps its previous value even though the new box now
			// shows as checked.
			string productIdentifier = "com.fenvibex.pharaohslifeslots2." + checkbox.productCode;
			((tk2dSprite)checkbox.GetComponentInChildren(typeof(tk2dSprite))).SetSprite(checkbox.checkedSprite);
			checkbox.@checked = true;
			int counter = 0;
			while (counter < myProducts.Length)
			{
				if (myProducts[counter] == productIdentifier)
				{
					productChecked = myProducts[counter];
					break;
				}

				counter++;
			}

			itemChecked = uiitem;
		}
	}

	/// <summary>
	/// The shown menu gets local z -1 and the hidden one gets 5, swapping their depth; ShowGemsMenu
	/// does the reverse.
	/// </summary>
	public virtual void ShowCoinsMenu()
	{
		showingCoinsMenu = true;
		var coinsPos = coinsMenu.transform.localPosition;
		coinsPos.z = -1;
		coinsMenu.transform.localPosition = coinsPos;
		var gemsPos = gemsMenu.transform.localPosition;
		gemsPos.z = 5;
		gemsMenu.transform.localPosition = gemsPos;
		// Set directly so the tab's default id is selected even when CheckboxPurchase returns
		// early because that button is already checked.
		productChecked = "com.fenvibex.pharaohslifeslots2." + ((Checkbox)coinsDefaultProductButton.GetComponent(typeof(Checkbox))).productCode;
		CheckboxPurchase(coinsDefaultProductButton);
		((tk2dSprite)coinsTabButton.GetComponentInChildren(typeof(tk2dSprite))).SetSprite("tab_buyCoins_on");
		((tk2dSprite)gemsTabButton.GetComponentInChildren(typeof(tk2dSprite))).SetSprite("tab_buyGems_off");
	}

	public virtual void ShowGemsMenu()
	{
		showingCoinsMenu = false;
		var coinsPos = coinsMenu.transform.localPosition;
		coinsPos.z = 5;
		coinsMenu.transform.localPosition = coinsPos;
		var gemsPos = gemsMenu.transform.localPosition;
		gemsPos.z = -1;
		gemsMenu.transform.localPosition = gemsPos;
		// Same direct assignment as in ShowCoinsMenu, for the gems default button.
		productChecked = "com.fenvibex.pharaohslifeslots2." + ((Checkbox)gemsDefaultProductButton.GetComponent(typeof(Checkbox))).productCode;
		CheckboxPurchase(gemsDefaultProductButton);
		((tk2dSprite)coinsTabButton.GetComponentInChildren(typeof(tk2dSprite))).SetSprite("tab_buyCoins_off");
		((tk2dSprite)gemsTabButton.GetComponentInChildren(typeof(tk2dSprite))).SetSprite("tab_buyGems_on");
	}

	/// <summary>
	/// Fills the id table that RewardPurchase's branches and both searches rely on. The index order
	/// decides which reward each id gets, so reordering these assignments changes what a purchase
	/// grants.
	/// </summary>
	public virtual void Main()
	{
		myProducts[0] = "com.fenvibex.pharaohslifeslots2.coins.1.99b";
		myProducts[1] = "com.fenvibex.pharaohslifeslots2.coins.4.99";
		myProducts[2] = "com.fenvibex.pharaohslifeslots2.coins.9.99";
		myProducts[3] = "com.fenvibex.pharaohslifeslots2.coins.19.99";
		myProducts[4] = "com.fenvibex.pharaohslifeslots2.coins.49.99";
		myProducts[5] = "com.fenvibex.pharaohslifeslots2.coins.99.99b";
		myProducts[6] = "com.fenvibex.pharaohslifeslots2.coins.offer.49.99";
		myProducts[7] = "com.fenvibex.pharaohslifeslots2.gems.1.99";
		myProducts[8] = "com.fenvibex.pharaohslifeslots2.gems.4.99";
		myProducts[9] = "com.fenvibex.pharaohslifeslots2.gems.9.99";
		myProducts[10] = "com.fenvibex.pharaohslifeslots2.gems.19.99";
		myProducts[11] = "com.fenvibex.pharaohslifeslots2.gems.49.99";
		myProducts[12] = "com.fenvibex.pharaohslifeslots2.gems.99.99";
		myProducts[13] = "com.fenvibex.pharaohslifeslots2.gems.offer.49.99";
		myProducts[14] = "com.fenvibex.pharaohslifeslots2.megabundle.99.99";
	}
}
