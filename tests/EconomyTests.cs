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
