using UnityEngine;
using MyketPlugin;
using UnityEngine.SceneManagement;
using UnityEngine.Events;





public class ShopRow : MonoBehaviour
{
    [SerializeField] private string shenase = "300c";




    void Start()
    {
    }

    public void OnClick()
    {
    }

    private void onBuy()
    {
    }

}
