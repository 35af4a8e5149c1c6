/*
 * Registers with the MyketInApp singleton at Start, and on click asks it to buy productId; the
 * singleton later fires onPurchaseComplete.
 */
using UnityEngine;
using MyketPlugin;
using UnityEngine.SceneManagement;
using UnityEngine.Events;





public class ButtonINAPP : MonoBehaviour
{
    public string productId = "300c";
    public UnityEvent onPurchaseComplete;




    void Start()
    {
        MyketInApp.Instance.AddToButtons(this);
    }

    public void OnClick()
    {
        MyketInApp.Instance.Purchase(productId);
    }

    private void onBuy()
    {
    }

}
