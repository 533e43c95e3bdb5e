/*
 * Connects the in-app billing plugin to the game's saved progress. Start initializes billing,
 * subscribes to the purchase and inventory events, requests the inventory for the two products,
 * and then seeds the level count. A successful purchase and an inventory result write the same
 * PlayerPrefs keys, so buying and restoring grant the same rewards.
 */
using System.Collections.Generic; 
using UnityEngine; 
using System; 
using Prime31; 
 
 
public class AndroidInApps : MonoBehaviour
{
    public static AndroidInApps obj;
    /// <summary>
    /// These product ids are queried on start and on restore, and the reward handlers compare
    /// against the same literals.
    /// </summary>
    public static string[] skus = { "com.x.robot.vs.shark.attack.games.noads", "com.x.robot.vs.shark.attack.games.unlocklevels" };
    // Use this for initialization 
    void Start ()
    {
        obj = this;
        string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
        Prime31.GoogleIAB.init(key);
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        // The inventory query answers later through the events, so checkLocks runs first, and an
        // owned unlock purchase then raises the count from 1 to 5.
        GoogleIAB.queryInventory(skus);
        // Check any locks
        checkLocks();
       
    }

    void purchaseSucceededEvent(GooglePurchase purchase)
    {
        if (purchase.productId == "com.x.robot.vs.shark.attack.games.noads")
        {
            PlayerPrefs.SetInt("NoAdsBuy", 1);
        }

        if (purchase.productId == "com.x.robot.vs.shark.attack.games.unlocklevels")
        {
            PlayerPrefs.SetInt("TotalLevelsUnlocked", 5);
        }
        
    }



    void purchaseFailedEvent(string error, int errorcode)
    {
        // Re-querying the inventory after a failed purchase lets an item the store already reports
        // as owned still grant its reward.
        GoogleIAB.queryInventory(skus);

    }

   
    
    void queryInventoryFailedEvent( string error )
	{
	}

	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		
		Utils.logObject( purchases );
		Utils.logObject( skus );
       
        foreach (GooglePurchase purchase in purchases )
        {
            
			if (purchase.productId == "com.x.robot.vs.shark.attack.games.noads")
            {
                PlayerPrefs.SetInt("NoAdsBuy", 1);
            }

			if (purchase.productId == "com.x.robot.vs.shark.attack.games.unlocklevels")
            {
                PlayerPrefs.SetInt("TotalLevelsUnlocked", 5);
            }
        }

		
	}

    void checkLocks()
    {
        // GetInt returns 0 for a missing key, so a fresh install gets 1 unlocked level, and any
        // higher value is left alone.
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") < 1)
        {
            PlayerPrefs.SetInt("TotalLevelsUnlocked", 1);
        }
    }	

}
