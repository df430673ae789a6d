/*
 * Registers itself on Awake and sends purchases to OpenIAB, reporting success with an empty string
 * and 1, and failure, to InAppController's handlers.
 */
using UnityEngine;

public class OpenIABTest : MonoBehaviour {

	internal static OpenIABTest instance;

	void Awake() {

		instance = this;
	}

	public void PurchaseProduct(string productIdentifier) {

		OpenIAB.purchaseProduct(productIdentifier,
			sku => InAppController.instance.OnPurchaseSuccessful(sku, string.Empty, 1),
			InAppController.instance.OnPurchaseFailed);
	}
}
