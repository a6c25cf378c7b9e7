using System;

// Starts the store on the main menu, or in the game when the first argument is "game", then taps what each argument names.
public class Program
{
	public static void Main(string[] args)
	{
		InApps inApps = StoreScene.Start(args.Length > 0 && args[0] == "game");
		Console.WriteLine("checked after Start: " + inApps.productChecked);
		foreach (string tap in args)
		{
			if (tap == "game")
			{
				continue;
			}

			if (tap == "coins")
			{
				inApps.ShowCoinsMenu();
			}
			else if (tap == "gems")
			{
				inApps.ShowGemsMenu();
			}
			else if (tap == "buy")
			{
				inApps.MakePurchase();
			}
			else
			{
				inApps.CheckboxPurchase(StoreScene.buttons[tap]);
			}

			Console.WriteLine("checked after " + tap + ": " + inApps.productChecked);
		}
	}
}
