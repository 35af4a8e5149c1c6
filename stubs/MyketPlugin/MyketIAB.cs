// Stand-in for the Myket store's billing plug-in. It answers unpaid: every purchase fails, unless a
// test has paid for that product through its own internal call, which nothing in the game reaches.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace MyketPlugin
{
    public class MyketPurchase
    {
        public string ProductId { get; internal set; }
        public string PurchaseToken { get; internal set; }
        public override string ToString() => $"<MyketPurchase> productId: {ProductId}, purchaseToken: {PurchaseToken}";
    }

    public class MyketSkuInfo
    {
        public string ProductId { get; internal set; }
        public override string ToString() => $"<MyketSkuInfo> productId: {ProductId}";
    }

    public static class IABEventManager
    {
        public static event Action billingSupportedEvent;
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<List<MyketPurchase>, List<MyketSkuInfo>> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<List<MyketSkuInfo>> querySkuDetailsSucceededEvent;
        public static event Action<string> querySkuDetailsFailedEvent;
        public static event Action<List<MyketPurchase>> queryPurchasesSucceededEvent;
        public static event Action<string> queryPurchasesFailedEvent;
        public static event Action<MyketPurchase> purchaseSucceededEvent;
        public static event Action<string> purchaseFailedEvent;
        public static event Action<MyketPurchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;

        internal static void BillingSupported(bool supported, string error)
        {
            if (supported) billingSupportedEvent?.Invoke();
            else billingNotSupportedEvent?.Invoke(error);
        }

        internal static void Purchased(MyketPurchase purchase, string error)
        {
            if (purchase != null) purchaseSucceededEvent?.Invoke(purchase);
            else purchaseFailedEvent?.Invoke(error);
        }

        internal static void Consumed(MyketPurchase purchase, string error)
        {
            if (purchase != null) consumePurchaseSucceededEvent?.Invoke(purchase);
            else consumePurchaseFailedEvent?.Invoke(error);
        }
    }

    public static class MyketIAB
    {
        static readonly HashSet<string> paid = new HashSet<string>();
        static readonly Dictionary<string, MyketPurchase> owned = new Dictionary<string, MyketPurchase>();

        public static void init(string publicKey)
        {
            // The event fires inside this call for any non-empty key; the real plug-in answers
            // later, after asking the Myket app.
            IABEventManager.BillingSupported(!string.IsNullOrEmpty(publicKey), "no public key given");
        }

        public static void purchaseProduct(string productId)
        {
            if (!paid.Remove(productId))
            {
                IABEventManager.Purchased(null, "payment for " + productId + " was not made");
                return;
            }
            var purchase = new MyketPurchase { ProductId = productId, PurchaseToken = Guid.NewGuid().ToString("N") };
            owned[productId] = purchase;
            IABEventManager.Purchased(purchase, null);
        }

        public static void consumeProduct(string productId)
        {
            if (owned.Remove(productId, out var purchase)) IABEventManager.Consumed(purchase, null);
            else IABEventManager.Consumed(null, productId + " is not owned");
        }

        /// <summary>For tests only: the next purchase of this product is paid.</summary>
        internal static void PayForTest(string productId) => paid.Add(productId);
    }
}
