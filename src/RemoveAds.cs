/*
 * Buys the remove-ads product through a StoreScript that Start adds to this object. A click sets
 * removeAdsChek and requests the product whose id is AdNetworkID_Android.RemoveIdsss plus
 * ".removeads". When the store raises SuccessfullPurchase_Event, the listener stops AdMob and
 * saves showAds as 1, which MainMenue and Exit read.
 */
using UnityEngine;

public class RemoveAds : MonoBehaviour {

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2; 
	public GameObject removeAds;
	public static int removeAdsChek;
	
	#region OnMouseBehaviour
	
	StoreScript storeScript;
	
	void Start(){
		storeScript = gameObject.AddComponent<StoreScript>();
        storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;
	}
	
	void Update(){
		if(PlayerPrefs.GetInt("showAds") == 1){
			}
	}
	
    void OnDisable()
    {
        Debug.Log("OnDisable");
        // Drops the subscription made in Start, so a disabled button no longer gets purchase
        // events.
        storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
    }
	
	
    /// <summary>
    /// Requests the purchase again only after a click has set removeAdsChek and while showAds is
    /// still 0.
    /// </summary>
    public void SelectedSetEventListener(int tag)
    {
    	if(removeAdsChek == 1){
            Debug.Log("Name is Locked");
            Debug.Log("Preference Value" + PlayerPrefs.GetInt("showAds"));
    		if(PlayerPrefs.GetInt("showAds")==0){
    		storeScript.PurchaseProduct(AdNetworkID_Android.RemoveIdsss+".removeads");}
	}
    }
    
    public void StoreSuccessfullEventListener(string sku_Id)
    {
        Debug.Log("Success InApp Purchase Event Called:    " + sku_Id);
		AdMob.stopAdMob();
		PlayerPrefs.SetInt("showAds",1);
		PlayerPrefs.Save();
		
    }
	
	
	void OnMouseDown()
	{
		removeAdsChek =1;
		storeScript.PurchaseProduct(AdNetworkID_Android.RemoveIdsss+".removeads");
			
	}
	
	void OnMouseUp()
	{
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;	
	}
	
	
	#endregion
	
}
