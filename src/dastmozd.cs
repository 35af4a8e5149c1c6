/*
 * Keeps a coin balance under the key "CoinCount", loaded once in Start, and records the time of
 * each start under the "dastmozd" key. In Start, if a time was saved and more than 24 whole hours
 * have passed since then, npctrue plays "sh1", and then the saved time is replaced with the
 * current time. BuyItem and AddCoins change the balance and save it at once. The balance is not
 * reloaded after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class dastmozd : MonoBehaviour
{
    public int cost = 10;
    public GameObject npctrue;
    public GameObject NpcWhenFalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    private int coinCount;
    private const string lastLoginTimeKey = "dastmozd";

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);
        UpdateCoinText();


        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // The time is both written and parsed with the invariant culture, so the round trip
            // does not depend on the device's locale.
            System.DateTime lastLoginTime = System.DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            System.TimeSpan timeSpan = System.DateTime.Now - lastLoginTime;
            // The cast truncates the hours. A gap of 24h59m gives 24, which is not greater than
            // 24, so "sh1" plays only after 25 full hours.
            if ((int)timeSpan.TotalHours > 24)
            {
                npctrue.GetComponent<Animator>().Play("sh1");
            }
        }
    
        // This runs on every start, whether or not the animation played, so the gap is always
        // measured from the most recent start.
        SaveLastLoginTime();
    }

    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("CoinCount", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            NpcWhenFalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }
    public void AddCoins(int coinsToAdd)
    {
        // There is no lower bound here, so a negative coinsToAdd can push the balance below zero.
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log($"تعداد {coinsToAdd} سکه به حساب شما افزوده شد!");
    }

    public void SaveLastLoginTime()
    {
        string currentTimeString = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTimeString);
        PlayerPrefs.Save();
    }


    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
