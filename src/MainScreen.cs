/*
 * Registers itself as the shared instance on Awake and writes the coin count into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScreen : MonoBehaviour {

	internal static MainScreen instance;
	public Text coinsText;

	void Awake() {

		instance = this;
	}

	internal void UpdateGUI() {

		coinsText.text = Game.noOfCoinsLeft.ToString();
	}
}
