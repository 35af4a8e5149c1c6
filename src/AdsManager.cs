/*
 * Wraps the Adivery ad SDK in a singleton that survives scene loads. Start configures the SDK with
 * the app id, creates and loads a banner, and prepares the interstitial and rewarded placements
 * with listener callbacks. Other components reach the Show methods through Instance. A rewarded ad
 * closed with IsRewarded set fires the onReward UnityEvent, which callers fill with their own
 * handlers.
 */
using AdiveryUnity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour
{
    [Header("ﺮﻨﺑ ﺖﯿﻌﻗﻮﻣ")]
    [SerializeField] private BannerPosition bannerPosition;

    /// <summary>
    /// The two members have the ordinals 0 and 1, and InitBannerAd passes that int straight to the
    /// BannerAd constructor.
    /// </summary>
    public enum BannerPosition
    {
        POSITION_TOP,
        POSITION_BOTTOM
    }

    [Header("ﻦﺸﮑﯿﻠﭘﺍ ﻪﺳﺎﻨﺷ")]
    [SerializeField] private string APP_ID = "";
    [Header("(Interstitial)ﻪﺤﻔﺻ ﻡﺎﻤﺗ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
    [SerializeField] private string INTER_ID = "";
    [Header("(Rewarded)ﯼﺍ ﻩﺰﯾﺎﺟ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
    [SerializeField] private string REWARD_ID = "";
    [Header("(Banner)ﯼﺮﻨﺑ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
    [SerializeField] private string BANNER_ID = "";
    public UnityEvent onReward = new UnityEvent();

    public static AdsManager Instance;

    private AdiveryListener listener;

    private BannerAd bannerAd;


    void Awake()
    {
        // The first instance claims Instance and is kept across scene loads; any later copy
        // destroys its whole GameObject at once.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            DestroyImmediate(gameObject);
        }
    }

    void Start()
    {
        // Configure runs before every prepare and load call in this class, since those all happen
        // in the three Init calls below.
        Adivery.Configure(APP_ID);
        listener = new AdiveryListener();
        listener.OnError += OnError;

        InitBannerAd();
        InitInterstitialAd();
        InitRewardedAd();
    }

    public void InitInterstitialAd()
    {
        Adivery.PrepareInterstitialAd(INTER_ID);

        listener.OnInterstitialAdLoaded += OnInterstitialAdLoaded;
        Adivery.AddListener(listener);
    }

    public void OnInterstitialAdLoaded(object caller, string placementId)
    {

    }

    public void OnError(object caller, AdiveryError error)
    {
        Debug.Log("placement: " + error.PlacementId + " error: " + error.Reason);
    }

    public void ShowInterstitialAd()
    {
        // If the interstitial has not loaded yet, the call does nothing and nothing is retried.
        if (Adivery.IsLoaded(INTER_ID))
        {
            Adivery.Show(INTER_ID);
        }
    }

    public void InitRewardedAd()
    {
        Adivery.PrepareRewardedAd(REWARD_ID);

        listener = new AdiveryListener();
        listener.OnError += OnError;
        listener.OnRewardedAdLoaded += OnRewardedLoaded;
        listener.OnRewardedAdClosed += OnRewardedClosed;
        Adivery.AddListener(listener);
    }

    public void OnRewardedLoaded(object caller, string placementId)
    {

    }

    public void OnRewardedClosed(object caller, AdiveryReward reward)
    {
        // Only a close with IsRewarded set invokes onReward; a close without the reward fires
        // nothing.
        if (reward.IsRewarded)
        {
            onReward.Invoke();
        }
    }

    public void ShowRewardedAd()
    {
        if (Adivery.IsLoaded(REWARD_ID))
        {
            Adivery.Show(REWARD_ID);
        }
    }

    public bool IsRewardedLoaded()
    {
        return Adivery.IsLoaded(REWARD_ID);
    }

    public void InitBannerAd()
    {
        bannerAd = new BannerAd(BANNER_ID, 0, (int)bannerPosition);
        bannerAd.OnAdLoaded += OnBannerAdLoaded;
        bannerAd.LoadAd();
    }

    public void OnBannerAdLoaded(object caller, System.EventArgs args)
    {
        // bannerAd is assigned only in InitBannerAd, so ShowBanner and HideBanner need Start to
        // have run first.
        bannerAd.Show();
    }

    public void ShowBanner()
    {
        bannerAd.Show();
    }

    public void HideBanner()
    {
        bannerAd.Hide();
    }


}
