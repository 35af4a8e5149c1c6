/*
 * Button hooks that forward to the AdsManager singleton and play a msgbox animation when a
 * rewarded ad pays out.
 */
using UnityEngine;

public class testAd : MonoBehaviour
{
    [SerializeField] GameObject msgbox;

    public string name;
    void Start()
    {

    }

    public void showInterAd()
    {
        AdsManager.Instance.ShowInterstitialAd();
    }

    public void showRewardAd()
    {
        // Clearing first leaves this component's onReward as the only runtime listener, so an
        // earlier caller's handler cannot also fire.
        AdsManager.Instance.onReward.RemoveAllListeners();
        AdsManager.Instance.onReward.AddListener(onReward);

        AdsManager.Instance.ShowRewardedAd();
    }

    void onReward()
    {
        msgbox.GetComponent<Animator>().Play(name);
    }

}
