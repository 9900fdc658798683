// Stand-in for the in-app billing component, which needs the app store: it prints each request
// and answers unpaid, so it never raises SuccessfullPurchase_Event.
using System;
using UnityEngine;

public class StoreScript : MonoBehaviour {

	public event Action<string> SuccessfullPurchase_Event;

	public void PurchaseProduct(string sku) {
		Console.WriteLine("store: purchase of " + sku + " requested; not paid");
	}
}
