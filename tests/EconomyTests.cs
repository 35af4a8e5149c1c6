/*
 * Checks the coin scripts. Each keeps a count in PlayerPrefs that AddCoins raises and BuyItem
 * lowers by cost, shows it in coinText, and puts a state on one NPC when a purchase succeeds and
 * on another when coins fall short. WalletTests reaches many such scripts by name through
 * reflection, so one set of assertions covers them all. It also checks pay for time away, the
 * culture of stored times, and objects shown by count thresholds.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EconomyTests : World
{
    [Fact]
    public void CoinManagerSavesAndReloadsTheCount()
    {
        var wallet = Make<CoinManager>();
        Host.Frame();
        wallet.AddCoins(30);
        Assert.Equal(30, PlayerPrefs.GetInt("CoinCount"));
        // A value written straight to PlayerPrefs reaches coins after one more frame, so the
        // manager rereads the key while running, not only at start.
        PlayerPrefs.SetInt("CoinCount", 7);
        Host.Frame();
        Assert.Equal(7, wallet.coins);
    }

    ShopManager Shop(int cost)
    {
        var shop = Make<ShopManager>();
        shop.npctrue = Npc("yes");
        shop.npcfalse = Npc("no");
        shop.namefortrue = "bought";
        shop.nameforfalse = "short";
        shop.coinText = Make<Text>();
        shop.cost = cost;
        return shop;
    }

    [Fact]
    public void ShopSpendsCoinsOrPlaysTheFailure()
    {
        PlayerPrefs.SetInt("CoinCount", 25);
        var shop = Shop(10);
        Host.Frame();
        Assert.Equal("25", shop.coinText.text);
        shop.BuyItem();
        Assert.Equal(15, PlayerPrefs.GetInt("CoinCount"));
        Assert.Equal("15", shop.coinText.text);
        Assert.Equal("bought", State(shop.npctrue));
        shop.AddCoins(5);
        Assert.Equal("20", shop.coinText.text);

        // A cost of 21 against 20 held fails by a single coin: the failure NPC gets its state and
        // the count stays at 20.
        shop.cost = 21;
        shop.BuyItem();
        Assert.Equal("short", State(shop.npcfalse));
        Assert.Equal(20, PlayerPrefs.GetInt("CoinCount"));
    }

    [Fact]
    public void ShopResetsANegativeSavedCount()
    {
        PlayerPrefs.SetInt("CoinCount", -40);
        var shop = Shop(10);
        Host.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("CoinCount"));
        Assert.Equal("0", shop.coinText.text);
    }
}

public class WalletTests : World
{
    /// <summary>
    /// Builds a GameObject named after the script and adds the script type found under that name;
    /// the two names are the states expected on success and on failure.
    /// </summary>
    static Component Wallet(string name)
    {
        var wallet = Wire(new GameObject(name).Add(Reflect.Script(name)));
        Set(wallet, "namefortrue", "bought");
        Set(wallet, "nameforfalse", "short");
        return wallet;
    }

    static void Call(Component script, string method, params object[] args) => script.GetType().GetMethod(method).Invoke(script, args);

    [Theory]
    [InlineData("kargar", "CoinCount")]
    [InlineData("work175", "CoinCount")]
    [InlineData("shopwam", "CoinCount")]
    [InlineData("qabztimer", "CoinCount")]
    [InlineData("dastmozd", "CoinCount")]
    [InlineData("chatcounter", "chatcount")]
    [InlineData("starinfo", "Starseason3")]
    [InlineData("winmanager", "winsCount")]
    public void WalletAddsAndSpends(string name, string key)
    {
        // From 25, adding 5 gives 30 and one BuyItem gives 20, so every script in these rows
        // starts with a cost of 10; raising the cost to 21 then fails and leaves the count
        // unchanged.
        PlayerPrefs.SetInt(key, 25);
        var wallet = Wallet(name);
        Host.Frame();
        Call(wallet, "AddCoins", 5);
        Assert.Equal(30, PlayerPrefs.GetInt(key));
        Assert.Equal("30", Text(wallet, "coinText"));
        Call(wallet, "BuyItem");
        Assert.Equal(20, PlayerPrefs.GetInt(key));
        Assert.Equal("20", Text(wallet, "coinText"));
        Assert.Equal("bought", State((GameObject)Get(wallet, "npctrue")));
        Set(wallet, "cost", 21);
        Call(wallet, "BuyItem");
        Assert.Equal(20, PlayerPrefs.GetInt(key));
        var npcfalse = (GameObject)(Get(wallet, name == "dastmozd" ? "NpcWhenFalse" : "npcfalse"));
        Assert.Equal("short", State(npcfalse));
    }

    [Fact]
    public void CoinNumbersCountInMemoryOnly()
    {
        // Adding 25 and buying at the starting cost leaves 15. A cost of 16 then fails without any
        // state on NpcWhenFalse, and a new script made after Host.Reset shows 0 again.
        var counter = (coinnumbers)Wallet("coinnumbers");
        Host.Frame();
        counter.AddCoins(25);
        counter.BuyItem();
        Host.Frame();
        Assert.Equal("15", counter.coinText.text);
        counter.cost = 16;
        counter.BuyItem();
        Assert.Equal("15", counter.coinText.text);
        Assert.Null(State(counter.NpcWhenFalse));
        Host.Reset();
        counter = (coinnumbers)Wallet("coinnumbers");
        Host.Frame();
        Assert.Equal("0", counter.coinText.text);
    }

    /// <summary>
    /// kargar traced: under 18 hours each hour pays 100 (1 h gives 1100, 17 h gives 2700), at 18 to
    /// 23 hours each pays 5 (1090, 1115), at 24 hours each pays 1 (1024), and at 0 hours it pays
    /// nothing and sets no report.
    /// </summary>
    [Theory]
    [InlineData("kargar", "LastLoginTime", 24, 1024, "report")]
    [InlineData("kargar", "LastLoginTime", 23, 1115, "report")]
    [InlineData("kargar", "LastLoginTime", 18, 1090, "report")]
    [InlineData("kargar", "LastLoginTime", 17, 2700, "report")]
    [InlineData("kargar", "LastLoginTime", 1, 1100, "report")]
    [InlineData("kargar", "LastLoginTime", 0, 1000, null)]
    [InlineData("work175", "kiddworkk", 18, 1450, null)]
    [InlineData("work175", "kiddworkk", 17, 3975, null)]
    [InlineData("work175", "kiddworkk", 1, 1175, null)]
    [InlineData("shopwam", "wamtime", 2, 1000, null)]
    [InlineData("shopwam", "wamtime", 3, 700, "bedehi")]
    [InlineData("shopwam", "wamtime", 17, -700, "bedehi")]
    [InlineData("shopwam", "wamtime", 18, 820, "bedehi")]
    [InlineData("shopwam", "wamtime", 23, 770, "bedehi")]
    [InlineData("shopwam", "wamtime", 24, 1000, null)]
    [InlineData("qabztimer", "qabztimer", 16, 1000, null)]
    [InlineData("qabztimer", "qabztimer", 17, 1000, "b2")]
    [InlineData("dastmozd", "dastmozd", 24, 1000, null)]
    [InlineData("dastmozd", "dastmozd", 25, 1000, "sh1")]
    public void TimeAwayPaysByWholeHours(string name, string key, int hours, int coins, string state)
    {
        // work175 pays 175 an hour below 18 hours (17 h adds 2975) and 25 at 18 (adds 450);
        // shopwam takes 100 an hour at 3 and 17 hours (down to -700) and 10 at 18 and 23, and
        // charges nothing at 2 or 24.
        PlayerPrefs.SetInt("CoinCount", 1000);
        PlayerPrefs.SetString(key, HoursAgo(hours));
        var wallet = Wallet(name);
        Host.Frame();
        // qabztimer and dastmozd never change the count: they only set a state, "b2" at 17 hours
        // but not at 16, and "sh1" at 25 but not at 24.
        Assert.Equal(coins, PlayerPrefs.GetInt("CoinCount"));
        Assert.Equal(coins.ToString(), Text(wallet, "coinText"));
        Assert.Equal(state, State((GameObject)Get(wallet, "npctrue")));
        if (state != null && name != "qabztimer" && name != "dastmozd") Assert.Equal((coins - 1000).ToString(), Text(wallet, "reportText"));
        AssertSavedNow(key);
    }

    [Theory]
    [InlineData("kargar", "LastLoginTime")]
    [InlineData("work175", "kiddworkk")]
    [InlineData("qabztimer", "qabztimer")]
    [InlineData("dastmozd", "dastmozd")]
    public void TimeAwayReadsATimeSavedUnderAnotherCulture(string name, string key)
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            PlayerPrefs.SetInt("CoinCount", 1000);
            // The first script runs under fa-IR, whose dates use the Persian calendar; the second,
            // under en-US, must still read the stored time as no time away: no pay and no state.
            CultureInfo.CurrentCulture = new CultureInfo("fa-IR");
            Wallet(name);
            Host.Frame();
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            var wallet = Wallet(name);
            Host.Frame();
            Assert.Equal(1000, PlayerPrefs.GetInt("CoinCount"));
            Assert.Null(State((GameObject)Get(wallet, "npctrue")));
            AssertSavedNow(key);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void Work175ReportShowsTheLastEarning()
    {
        PlayerPrefs.SetString("kiddworkk", HoursAgo(2));
        // Two hours at 175 an hour earn 350 from an empty count. After Host.Reset the report still
        // reads 350 and the coins are not paid a second time.
        var wallet = (work175)Wallet("work175");
        Host.Frame();
        Assert.Equal("350", wallet.reportText.text);
        Host.Reset();
        wallet = (work175)Wallet("work175");
        Host.Frame();
        Assert.Equal("350", wallet.reportText.text);
        Assert.Equal(350, PlayerPrefs.GetInt("CoinCount"));
    }

    [Fact]
    public void StarsShowItemsByThreshold()
    {
        var stars = Wallet("starinfo");
        var items = new[] { "one", "two", "three", "four", "five", "six" }.Select(f => (GameObject)Get(stars, f)).ToArray();
        foreach (var item in items) item.SetActive(false);
        // The rows trace the thresholds: 3 stars show the first item, 6 the second, 10 the third
        // and fourth together, 14 the fifth and 16 the sixth, while 9 shows no more than 6 does.
        foreach (var (count, shown) in new[] { (2, ""), (3, "0"), (6, "01"), (9, "01"), (10, "0123"), (14, "01234"), (16, "012345") })
        {
            PlayerPrefs.SetInt("Starseason3", count);
            Host.Frame();
            Assert.Equal(shown, Shown(items));
        }
    }

    [Fact]
    public void WinsShowBadgesByThreshold()
    {
        var wins = Wallet("winmanager");
        var badges = Enumerable.Range(1, 5).Select(i => (GameObject)Get(wins, "RewardBadge" + i)).ToArray();
        foreach (var badge in badges) badge.SetActive(false);
        foreach (var (count, shown) in new[] { (0, ""), (1, "0"), (3, "01"), (6, "012"), (9, "0123"), (12, "01234") })
        {
            PlayerPrefs.SetInt("winsCount", count);
            Host.Frame();
            Assert.Equal(shown, Shown(badges));
        }
    }

    /// <summary>
    /// The count key is not always the script's name (kalachair uses "chairkala"); TargetNpc shows
    /// while the count is above zero and hides again once two spends at cost 1 bring it to 0.
    /// </summary>
    [Theory]
    [InlineData("goldankala", "KasrGoldan", "AddGoldan", "goldankala")]
    [InlineData("kala1c", "SpendKifItem", "AddKif", "kala1c")]
    [InlineData("kalachair", "KasrChair", "AddChair", "chairkala")]
    [InlineData("kalatv", "SpendTvItem", "AddTV", "tvkala")]
    public void ItemShowsWhileHeld(string name, string spend, string add, string key)
    {
        var item = Wire(new GameObject(name).Add(Reflect.Script(name)));
        var target = (GameObject)Get(item, "TargetNpc");
        Set(item, "cost", 1);
        Host.Frame();
        Assert.False(target.activeSelf);
        Call(item, add, 2);
        Host.Frame();
        Assert.True(target.activeSelf);
        Call(item, spend);
        Host.Frame();
        Assert.True(target.activeSelf);
        Call(item, spend);
        Host.Frame();
        Assert.False(target.activeSelf);
        // The default of -1 tells a stored 0 apart from a missing key.
        Assert.Equal(0, PlayerPrefs.GetInt(key, -1));
    }
}
