/*
 * Checks the in-app store and ad manager scripts against the plugins' test doubles. BuildShop
 * wires a store, a sample event handler and two buy buttons, one for the default product and one
 * for "600c", and records each failure message. A purchase fails unless PayForTest paid for that
 * product first, and a paid purchase is consumed and completes only its own button. Ads sets up
 * the ad manager with placement ids and runs it briefly. Watcher makes a reward watcher whose
 * result is read from its message box.
 */
using System.Collections.Generic;
using AdiveryUnity;
using MyketPlugin;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PluginTests : World
{
    MyketInApp store;
    SampleEventManager sample;
    ButtonINAPP coins300, coins600;
    readonly List<string> failures = new List<string>();

    void BuildShop()
    {
        store = Make<MyketInApp>();
        store.rsaKey = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQC";
        sample = Make<SampleEventManager>();
        store.onPurchaseFailed.AddListener(sample.PurchaseFaild);
        // failures.Add receives each failure message, so the tests can count failures and see
        // which product failed.
        store.onPurchaseFailed.AddListener(failures.Add);
        coins300 = Make<ButtonINAPP>();
        coins300.onPurchaseComplete.AddListener(sample.purchas300coin);
        coins600 = Make<ButtonINAPP>();
        coins600.productId = "600c";
        coins600.onPurchaseComplete.AddListener(sample.purchas600coin);
        // One frame runs before any click, so the store and buttons have started before they are
        // used.
        Host.Frame();
    }

    [Fact]
    public void UnpaidPurchaseFails()
    {
        BuildShop();
        coins300.OnClick();
        Assert.Single(failures);
        Assert.Contains("300c", failures[0]);
        // The sample's failure log line must appear, and its 300-coin reward line must not.
        Assert.Contains("inja mitoonid be karbar begid pardakht anjam nashod", Host.Logs);
        Assert.DoesNotContain("inja mitoonid 300 seke ezafe konid", Host.Logs);
    }

    [Fact]
    public void PaidPurchaseIsConsumedAndCompletesOnlyItsButton()
    {
        BuildShop();
        MyketIAB.PayForTest("300c");
        coins300.OnClick();
        Assert.Empty(failures);
        Assert.Contains(Host.Logs, l => l.StartsWith("consumePurchaseSucceededEvent") && l.Contains("300c"));
        Assert.Contains("inja mitoonid 300 seke ezafe konid", Host.Logs);
        Assert.DoesNotContain("inja mitoonid 600 seke ezafe konid", Host.Logs);

        // The first click consumed the paid purchase, so a second click fails: paying once buys
        // once.
        coins300.OnClick();
        Assert.Single(failures);
    }

    [Fact]
    public void StoreStaysOneInstanceAcrossScenes()
    {
        BuildShop();
        // After another scene loads, the first store still exists. A second store made there is
        // destroyed at once, leaving Instance on the first, and a button made in the new scene
        // still buys through it.
        SceneManager.LoadScene("shop2");
        Host.Frame();
        Assert.True(store);
        var second = Make<MyketInApp>();
        Assert.False(second);
        Assert.Same(store, MyketInApp.Instance);
        coins300 = Make<ButtonINAPP>();
        Host.Frame();
        coins300.OnClick();
        Assert.Single(failures);
    }

    AdsManager Ads(string rewardId = "reward-1")
    {
        var ads = Make<AdsManager>();
        Set(ads, "APP_ID", "app-1");
        Set(ads, "INTER_ID", "inter-1");
        Set(ads, "REWARD_ID", rewardId);
        Set(ads, "BANNER_ID", "banner-1");
        Set(ads, "bannerPosition", AdsManager.BannerPosition.POSITION_BOTTOM);
        // 0.04 seconds of frames lets the manager start and request its ads before the tests read
        // them.
        Host.RunFor(0.04f);
        return ads;
    }

    testAd Watcher()
    {
        var watcher = Make<testAd>();
        Set(watcher, "msgbox", Npc("msgbox"));
        watcher.name = "gift";
        return watcher;
    }

    static string Msgbox(testAd watcher) => State((GameObject)Get(watcher, "msgbox"));

    [Fact]
    public void AdsShowTheBannerAndRewardAWatchedAd()
    {
        var ads = Ads();
        var banner = Assert.Single(Adivery.Banners);
        Assert.True(banner.IsShown);
        // With POSITION_BOTTOM the banner reports position 1, and Hide/ShowBanner toggle that one
        // banner.
        Assert.Equal(1, banner.Position);
        ads.HideBanner();
        Assert.False(banner.IsShown);
        ads.ShowBanner();
        Assert.True(banner.IsShown);
        Assert.True(ads.IsRewardedLoaded());

        var watcher = Watcher();
        // After a frame, a watched reward ad sets the message box state to the watcher's name,
        // "gift"; an interstitial is logged with its placement id.
        watcher.showRewardAd();
        Host.Frame();
        Assert.Equal("gift", Msgbox(watcher));
        watcher.showInterAd();
        Assert.Contains("Adivery shows inter-1", Host.Logs);
    }

    [Fact]
    public void AdClosedEarlyGivesNothing()
    {
        Ads();
        var watcher = Watcher();
        // CloseNextEarly makes the next ad close before it finishes, so no reward state is set.
        Adivery.CloseNextEarly = true;
        watcher.showRewardAd();
        Host.RunFor(0.04f);
        Assert.Null(Msgbox(watcher));
    }

    [Fact]
    public void EmptyRewardPlacementLogsAnError()
    {
        // An empty reward placement id never loads. Showing it logs a placement error with the
        // empty id and must not fall back to the interstitial id.
        var ads = Ads("");
        Assert.False(ads.IsRewardedLoaded());
        var watcher = Watcher();
        watcher.showRewardAd();
        Host.RunFor(0.04f);
        Assert.Null(Msgbox(watcher));
        Assert.Contains(Host.Logs, l => l.StartsWith("placement:  error: "));
        Assert.DoesNotContain(Host.Logs, l => l.StartsWith("placement: inter-1"));
    }

    [Fact]
    public void AdsManagerStaysOneInstanceAcrossScenes()
    {
        var ads = Ads();
        SceneManager.LoadScene("level");
        Host.Frame();
        var second = Make<AdsManager>();
        Assert.False(second);
        Assert.Same(ads, AdsManager.Instance);
        // The banner made before the scene load is still shown after it.
        Assert.True(Adivery.Banners[0].IsShown);
    }
}
