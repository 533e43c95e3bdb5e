// Stand-in for the Prime31 Google Play billing plugin. It answers unpaid: only a test's own call sets paid.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prime31
{
    public class GooglePurchase { public string productId; }

    public class GoogleSkuInfo { }

    public static class GoogleIABManager
    {
        public static Action<GooglePurchase> purchaseSucceededEvent;
        public static Action<string, int> purchaseFailedEvent;
        public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
        public static Action<string> queryInventoryFailedEvent;
    }

    public static class GoogleIAB
    {
        public static bool paid;
        public static HashSet<string> owned = new HashSet<string>();

        public static void init(string publicKey) { }

        /// <summary>
        /// Answers at once from owned, where the plugin asks Google Play and fires the event later.
        /// </summary>
        public static void queryInventory(string[] skus)
        {
            List<GooglePurchase> purchases = new List<GooglePurchase>();
            List<GoogleSkuInfo> infos = new List<GoogleSkuInfo>();
            foreach (string sku in skus)
            {
                if (owned.Contains(sku)) purchases.Add(new GooglePurchase { productId = sku });
                infos.Add(new GoogleSkuInfo());
            }
            GoogleIABManager.queryInventorySucceededEvent?.Invoke(purchases, infos);
        }

        /// <summary>
        /// Fails unless paid, where the plugin opens the Play purchase flow.
        /// </summary>
        public static void purchaseProduct(string sku)
        {
            if (!paid)
            {
                GoogleIABManager.purchaseFailedEvent?.Invoke("not paid", 1);
                return;
            }
            owned.Add(sku);
            GoogleIABManager.purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = sku });
        }
    }

    public static class Utils
    {
        public static void logObject(IEnumerable items)
        {
            foreach (object item in items) Console.WriteLine(item);
        }
    }
}
