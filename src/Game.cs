/*
 * Keeps the game's state in static fields and writes the coin count and theme flag to PlayerPrefs.
 */
using UnityEngine;

public class Game {

	public static bool isReadyForAppStore = true;
	public static int isAllThemeUnlocked;
	public static int noOfCoinsLeft;

	public static void SaveGameSettings() {

		PlayerPrefs.SetInt("No Of Coins Left", noOfCoinsLeft);
		PlayerPrefs.SetInt("Is All Theme Unlocked", isAllThemeUnlocked);
	}
}
