// Stand-in for the OpenIAB store plug-in (a billing service, not rebuilt): unpaid, every purchase fails.
using System;

public static class OpenIAB {

	public static bool paid;

	public static void purchaseProduct(string sku, Action<string> succeeded, Action<string> failed) {

		if(paid) {

			succeeded(sku);
		}else {

			failed("unpaid: " + sku);
		}
	}
}
