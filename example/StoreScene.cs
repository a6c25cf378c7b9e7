/*
 * Lays out the store in code: one GameObject holds GameManager or MainMenu, GeneralGUI and InApps,
 * with menus, tabs and one button per product code, each carrying a Checkbox, a child sprite and a
 * tappable item. It then runs Main and Start on the finished scene.
 */
using System.Collections.Generic;
using UnityEngine;

// The engine's part: lays the store's scene out as the Inspector would, then calls Main() and Start() as Unity does.
public class StoreScene
{
	public static string[] productCodes = { "coins.1.99b", "coins.4.99", "coins.9.99", "coins.19.99", "coins.49.99", "coins.99.99b", "coins.offer.49.99", "gems.1.99", "gems.4.99", "gems.9.99", "gems.19.99", "gems.49.99", "gems.99.99", "gems.offer.49.99", "megabundle.99.99" };

	public static Dictionary<string, tk2dUIItem> buttons;

	public static InApps Start(bool ingame)
	{
		GameObject store = new GameObject();
		if (ingame)
		{
			store.AddComponent<GameManager>();
		}
		else
		{
			store.AddComponent<MainMenu>();
		}

		// Pointing the GUI at the store's own transform means closing the active interface
		// deactivates the whole store.
		store.AddComponent<GeneralGUI>().activeInterface = store.transform;
		InApps inApps = store.AddComponent<InApps>();
		inApps.coinsMenu = new GameObject().transform;
		inApps.gemsMenu = new GameObject().transform;
		inApps.coinsTabButton = new GameObject().transform;
		new GameObject().AddComponent<tk2dSprite>().transform.SetParent(inApps.coinsTabButton);
		inApps.gemsTabButton = new GameObject().transform;
		new GameObject().AddComponent<tk2dSprite>().transform.SetParent(inApps.gemsTabButton);
		buttons = new Dictionary<string, tk2dUIItem>();
		for (int i = 0; i < productCodes.Length; i++)
		{
			GameObject button = new GameObject();
			// The first seven codes are coins; the rest, including the megabundle, go under the
			// gems menu.
			button.transform.SetParent(i < 7 ? inApps.coinsMenu : inApps.gemsMenu);
			Checkbox checkbox = button.AddComponent<Checkbox>();
			checkbox.productCode = productCodes[i];
			checkbox.checkedSprite = "checkbox_on";
			checkbox.uncheckedSprite = "checkbox_off";
			// The sprite sits on a child object, which is where GetComponentInChildren finds it
			// for the tests' Sprite helper.
			new GameObject().AddComponent<tk2dSprite>().transform.SetParent(button.transform);
			buttons[productCodes[i]] = button.AddComponent<tk2dUIItem>();
		}

		inApps.coinsDefaultProductButton = buttons["coins.1.99b"];
		inApps.gemsDefaultProductButton = buttons["gems.1.99"];
		inApps.itemChecked = inApps.coinsDefaultProductButton;
		inApps.Main();
		inApps.Start();
		return inApps;
	}
}
