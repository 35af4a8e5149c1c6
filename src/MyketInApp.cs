/*
 * Keeps one persistent billing object for the Myket plugin: Awake keeps the first instance across
 * scene loads and destroys later copies, and Start initializes billing with rsaKey. OnEnable and
 * OnDisable attach and detach handlers on the static IABEventManager events, most of which only
 * log. Buttons register through AddToButtons and start buying through Purchase; a successful
 * purchase is consumed and fires onPurchaseComplete on the matching registered button, while a
 * failure passes the error text to onPurchaseFailed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using MyketPlugin;

public class MyketInApp : MonoBehaviour
{
    /// <summary>
    /// Public key handed to MyketIAB.init in Start; set it in the inspector before the object first
    /// runs.
    /// </summary>
    [Header("kelide RSA")]
    public string rsaKey;
    
    /// <summary>
    /// Serializable so this string-carrying event can be wired in the inspector; it receives the
    /// plugin's error text.
    /// </summary>
    [Serializable]
    public class OnPurchaseFailedEvent : UnityEvent<string> { }

    [Tooltip("Event fired after a failed purchase of this product.")]
    public OnPurchaseFailedEvent onPurchaseFailed;

    /// <summary>
    /// Set to the first instance to Awake; ButtonINAPP.Start reads it, so this object must be
    /// loaded no later than any purchase button.
    /// </summary>
    public static MyketInApp Instance;

    private void Awake()
    {
        // Loading the scene that holds this object again creates a copy; that copy is destroyed at
        // once so Instance stays the original.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            DestroyImmediate(gameObject);
            return;
        }
    }

    private void Start()
    {
        // Runs only on the surviving object, after Awake has settled which one that is.
        MyketIAB.init(rsaKey);
    }

    /// <summary>
    /// Holds at most one button per productId, kept in registration order.
    /// </summary>
    private List<ButtonINAPP> activeButtons = new List<ButtonINAPP>();

    public void AddToButtons(ButtonINAPP btn)
    {
        // A second button with productId "300c" finds the first one's index instead of -1 and is
        // not added, so only the first receives onPurchaseComplete.
        int found = activeButtons.FindIndex(x => x.productId == btn.productId);
        if (found < 0)
        {
            activeButtons.Add(btn);
        }
    }

    /// <summary>
    /// Each += here has a matching -= in OnDisable, so a disabled or destroyed object stops
    /// receiving plugin callbacks.
    /// </summary>
    void OnEnable()
    {
        IABEventManager.billingSupportedEvent += billingSupportedEvent;
        IABEventManager.billingNotSupportedEvent += billingNotSupportedEvent;
        IABEventManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        IABEventManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        IABEventManager.querySkuDetailsSucceededEvent += querySkuDetailsSucceededEvent;
        IABEventManager.querySkuDetailsFailedEvent += querySkuDetailsFailedEvent;
        IABEventManager.queryPurchasesSucceededEvent += queryPurchasesSucceededEvent;
        IABEventManager.queryPurchasesFailedEvent += queryPurchasesFailedEvent;
        IABEventManager.purchaseSucceededEvent += purchaseSucceededEvent;
        IABEventManager.purchaseFailedEvent += purchaseFailedEvent;
        IABEventManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
        IABEventManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
    }
    void OnDisable()
    {
        IABEventManager.billingSupportedEvent -= billingSupportedEvent;
        IABEventManager.billingNotSupportedEvent -= billingNotSupportedEvent;
        IABEventManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
        IABEventManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
        IABEventManager.querySkuDetailsSucceededEvent -= querySkuDetailsSucceededEvent;
        IABEventManager.querySkuDetailsFailedEvent -= querySkuDetailsFailedEvent;
        IABEventManager.queryPurchasesSucceededEvent -= queryPurchasesSucceededEvent;
        IABEventManager.queryPurchasesFailedEvent -= queryPurchasesFailedEvent;
        IABEventManager.purchaseSucceededEvent -= purchaseSucceededEvent;
        IABEventManager.purchaseFailedEvent -= purchaseFailedEvent;
        IABEventManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
        IABEventManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
    }

    #region Events

    void billingSupportedEvent()
    {
        Debug.Log("billingSupportedEvent");
    }

    void billingNotSupportedEvent(string error)
    {
        Debug.Log("billingNotSupportedEvent: " + error);
    }

    void queryInventorySucceededEvent(List<MyketPurchase> purchases, List<MyketSkuInfo> skus)
    {
        Debug.Log(string.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
        for (int i = 0; i < purchases.Count; i++)
            Debug.Log(purchases[i].ToString());

        Debug.Log("-----------------------------");

        for (int i = 0; i < skus.Count; i++)
            Debug.Log(skus[i].ToString());
    }

    void queryInventoryFailedEvent(string error)
    {
        Debug.Log("queryInventoryFailedEvent: " + error);
    }

    void querySkuDetailsSucceededEvent(List<MyketSkuInfo> skus)
    {
        Debug.Log(string.Format("querySkuDetailsSucceededEvent. total skus: {0}", skus.Count));
    }

    void querySkuDetailsFailedEvent(string error)
    {
        Debug.Log("querySkuDetailsFailedEvent: " + error);
    }

    void queryPurchasesSucceededEvent(List<MyketPurchase> purchases)
    {
        Debug.Log(string.Format("queryPurchasesSucceededEvent. total purchases: {0}", purchases.Count));
        for (int i = 0; i < purchases.Count; i++)
            Debug.Log(purchases[i].ToString());
    }

    void queryPurchasesFailedEvent(string error)
    {
        Debug.Log("queryPurchasesFailedEvent: " + error);
    }

    /// <summary>
    /// Consumes the product first, then invokes onPurchaseComplete on each registered button with
    /// the same productId; with none registered the purchase is only consumed and logged.
    /// </summary>
    void purchaseSucceededEvent(MyketPurchase purchase)
    {
        Debug.Log("purchaseSucceededEvent: " + purchase?.ToString());
        MyketIAB.consumeProduct(purchase.ProductId);
        foreach (ButtonINAPP btn in activeButtons)
        {
            if (btn.productId == purchase.ProductId)
            {
                btn.onPurchaseComplete.Invoke();
            }
        }
    }

    /// <summary>
    /// Forwards the plugin's error text to every listener wired to onPurchaseFailed.
    /// </summary>
    void purchaseFailedEvent(string error)
    {
        Debug.Log("purchaseFailedEvent: " + error);
        onPurchaseFailed.Invoke(error);
    }

    void consumePurchaseSucceededEvent(MyketPurchase purchase)
    {
        Debug.Log("consumePurchaseSucceededEvent: " + purchase?.ToString());
    }

    void consumePurchaseFailedEvent(string error)
    {
        Debug.Log("consumePurchaseFailedEvent: " + error);
    }

    #endregion

    /// <summary>
    /// Only starts the flow; the outcome arrives later through purchaseSucceededEvent or
    /// purchaseFailedEvent.
    /// </summary>
    public void Purchase(string productId)
    {
        MyketIAB.purchaseProduct(productId);
    }
}
