/*
 * Runs in-app purchases for the game and applies what was bought. PurchaseProduct marks a purchase
 * as in progress, then either schedules a simulated success after a delay in testing mode or hands
 * the product to OpenIABTest. OnPurchaseSuccessful credits coins or the theme unlock by
 * identifier, refreshes the active screen's GUI, and saves the IAP flag and game settings.
 * OnPurchaseFailed only logs the error. Both callbacks clear the in-progress flag, and Awake must
 * run first to set the shared instance and mode.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class InAppController : MonoBehaviour {

	internal static InAppController instance;
	/// <summary>
	/// Awake clears this when Game.isReadyForAppStore is set; while it stays true, purchases take
	/// the delayed dummy path.
	/// </summary>
	internal bool isTesting = true; //while releasing make flase
	private bool purchaseUnderProcess; 
	private float dummyTestingTime = 3.0f;
	private string currentDummyIdentifier = string.Empty;
	public static int hasDoneIap; 

	public static string coinPack1IAPIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.coinpack1";
	public static string coinPack2IAPIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.coinpack2";
	public static string coinPack3IAPIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.coinpack3";
	public static string coinPack4IAPIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.coinpack4";
	public static string coinPack5IAPIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.coinpack5";
	public static string specialPack1 = "com.teltelio.games.casino.slot.lucky.diamond.specialcoinpack1";
	public static string unlockAllThemeIdentifier = "com.teltelio.games.casino.slot.lucky.diamond.unlockallthemes";

	void Awake() {

		instance = this;
		if(Game.isReadyForAppStore)	{ 
			isTesting = false;	

		}else { 
			print("Purchased Enable");
		}
	} 

	// Use this for initialization
	void Start () {

		// On first run the key is absent, so the current static value, 0 by default, is kept.
		hasDoneIap  = PlayerPrefs.GetInt("Has Done IAP", hasDoneIap);
	}  

	//call on sucess
	internal void OnPurchaseSuccessful (string productIdentifier,string receipt ,int quantity) {

		// This check is separate from the coin chain below, so an unknown identifier adds nothing
		// but still saves and refreshes.
		if(productIdentifier == unlockAllThemeIdentifier){

			Game.isAllThemeUnlocked = 1;
		}

		if(productIdentifier == coinPack1IAPIdentifier){

			Game.noOfCoinsLeft += 10000;

		}else if (productIdentifier == coinPack2IAPIdentifier){
			Game.noOfCoinsLeft += 30000;
		}else if (productIdentifier == coinPack3IAPIdentifier){
			Game.noOfCoinsLeft += 80000;
		}else if (productIdentifier == coinPack4IAPIdentifier){
			Game.noOfCoinsLeft += 250000;
		}else if (productIdentifier == coinPack5IAPIdentifier){
			Game.noOfCoinsLeft += 550000;
		}

		UpdateGUI();
		hasDoneIap = 1;
		PlayerPrefs.SetInt("Has Done IAP", hasDoneIap);
		Game.SaveGameSettings();

		purchaseUnderProcess = false;

		if(isTesting) {
			print("Dummy Purchase : " + currentDummyIdentifier + " Successful");
		}

		// The scene is reloaded only after saving, so the reloaded scene starts with the unlock.
		if(productIdentifier == unlockAllThemeIdentifier){
			
			Application.LoadLevel(Application.loadedLevel);
		}
	}

	internal void UpdateGUI(){

		// The screen is chosen by scene name; any scene other than the main menu goes to
		// GUIManager.
		if(Application.loadedLevelName == "Main Menu"){

			Debug.Log("hackyhack: call lobby");
			MainScreen.instance.UpdateGUI();

		}else {

			GUIManager.instance.UpdateGUI();
		}
	}

	//call on failed
	internal void OnPurchaseFailed (String error) {

		Debug.Log ("purchase failed with error: " + error);
		purchaseUnderProcess = false;
    }

	private void DummyPurchase(){

		// The identifier was stored by PurchaseProduct; the receipt is empty and the quantity is
		// fixed at 1.
		OnPurchaseSuccessful(currentDummyIdentifier, String.Empty, 1);
	}

	//call on product purchase
	public void PurchaseProduct (string productIdentifier) {

		Debug.Log("hackyhack: PurchaseProduct function");
		Debug.Log("hackyhack: productid :" + productIdentifier);

		purchaseUnderProcess = true;

		if(isTesting){

			currentDummyIdentifier = productIdentifier;
			// Invoke finds the method by its name string, so renaming DummyPurchase breaks this
			// call without a compile error.
			Invoke("DummyPurchase", dummyTestingTime);

		}else {

			// purchaseUnderProcess stays true until OnPurchaseSuccessful or OnPurchaseFailed runs.
			OpenIABTest.instance.PurchaseProduct(productIdentifier);
		}
	}

	private void RemoveActivityView(){
	} 
	
}
