/*
 * Builds a scene from new components, whose stub constructors run Awake so each static instance
 * points at the new object, then buys products through InAppController and checks coins, shown
 * text and saved flags.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InAppControllerTests {

	/// <summary>
	/// The tests expect Level 1 to update GUIManager's text and Main Menu to update MainScreen's.
	/// </summary>
	static void MakeScene(string level) {

		Application.loadedLevelName = level;
		new MainScreen { coinsText = new Text() };
		new GUIManager { coinsText = new Text() };
		new OpenIABTest();
		new InAppController();
	}

	[Fact]
	public void PaidCoinPackIsCreditedShownAndRemembered() {

		PlayerPrefs.SetInt("Has Done IAP", 0);
		MakeScene("Level 1");
		int coins = Game.noOfCoinsLeft;
		OpenIAB.paid = true;
		InAppController.instance.PurchaseProduct(InAppController.coinPack2IAPIdentifier);
		// The flag is static and shared by every test, so it is cleared right after the purchase.
		OpenIAB.paid = false;
		Assert.Equal(coins + 30000, Game.noOfCoinsLeft);
		Assert.Equal(Game.noOfCoinsLeft.ToString(), GUIManager.instance.coinsText.text);
		Assert.Equal(1, PlayerPrefs.GetInt("Has Done IAP", 0));
	}

	[Fact]
	public void UnpaidPurchaseLeavesCoins() {

		MakeScene("Main Menu");
		int coins = Game.noOfCoinsLeft;
		InAppController.instance.PurchaseProduct(InAppController.coinPack1IAPIdentifier);
		Assert.Equal(coins, Game.noOfCoinsLeft);
	}

	[Fact]
	public void TestingModeUnlocksAllThemesWithoutTheStore() {

		// False only while the controller is built; the test then expects themes unlocked though
		// the store stays unpaid.
		Game.isReadyForAppStore = false;
		MakeScene("Main Menu");
		Game.isReadyForAppStore = true;
		InAppController.instance.PurchaseProduct(InAppController.unlockAllThemeIdentifier);
		Assert.Equal(1, Game.isAllThemeUnlocked);
		Assert.Equal(Game.noOfCoinsLeft.ToString(), MainScreen.instance.coinsText.text);
	}
}
