// The start: the engine's part for the main menu scene, then a purchase of each product named.
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	public static void Main(string[] args) {

		Application.loadedLevelName = "Main Menu";
		new MainScreen { coinsText = new Text() };
		new OpenIABTest();
		new InAppController();
		foreach(string name in args) {

			var field = typeof(InAppController).GetField(name);
			InAppController.instance.PurchaseProduct(field?.GetValue(null) as string ?? name);
		}
	}
}
