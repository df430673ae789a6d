/*
 * Registers itself as the shared instance on Awake and copies the coin count into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIManager : MonoBehaviour {

	internal static GUIManager instance;
	public Text coinsText;

	void Awake() {

		instance = this;
	}

	internal void UpdateGUI() {

		coinsText.text = Game.noOfCoinsLeft.ToString();
	}
}
