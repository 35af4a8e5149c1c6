using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Adds coins to the shared "CoinCount" balance for time away, using its own last-visit key.
/// </summary>
public class work175 : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText; // شماره سکه‌ها را نمایش می‌دهد
    public Text reportText;
    public int cost = 10; // هزینه آیتم
    private int coinCount; // تعداد سکه‌ها

    private const string lastLoginTimeKey = "kiddworkk"; // کلید ذخیره زمان آخرین ورود به برنامه

    private void Start()
    {
        coinCount = PlayerPrefs.GetInt("CoinCount", 0); // بارگذاری تعداد سکه‌ها
        UpdateCoinText(); // به‌روزرسانی متن
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeStr = PlayerPrefs.GetString(lastLoginTimeKey);
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeStr, System.Globalization.CultureInfo.InvariantCulture);

            TimeSpan timeSinceLastLogin = DateTime.Now - lastLoginTime;
            int hoursSinceLastLogin = (int)timeSinceLastLogin.TotalHours;

            // The rate drops after 17 whole hours: 10 h gives 1750 and 17 h gives 2975, but 18 h
            // gives only 450, with no upper limit. Gaps under one hour, or negative ones, give
            // nothing.
            if (hoursSinceLastLogin > 17)
            {
                int coinsToAdd = 25 * hoursSinceLastLogin;
                AddCoins(coinsToAdd);
                // The amount is stored so the label keeps showing the last earning on later visits
                // that earn nothing.
                PlayerPrefs.SetInt("ReportText", coinsToAdd);
            }
            else if(hoursSinceLastLogin > 0)
            {
                int coinsToAdd = 175 * hoursSinceLastLogin;
                AddCoins(coinsToAdd);
                PlayerPrefs.SetInt("ReportText", coinsToAdd);
            }
        }
        // Always runs, so each Start restarts the count from now.
        SaveLastLoginTime(); // ذخیره زمان آخرین ورود به برنامه
        reportText.text = PlayerPrefs.GetInt("ReportText", 0).ToString();
    }

    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("CoinCount", coinCount); // ذخیره تعداد سکه‌ها در PlayerPrefs
            PlayerPrefs.Save(); // ذخیره تغییرات در PlayerPrefs
            UpdateCoinText(); // به‌روزرسانی متن
            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount); // ذخیره تعداد سکه‌ها در PlayerPrefs
        PlayerPrefs.Save(); // ذخیره تغییرات در PlayerPrefs
        UpdateCoinText(); // به‌روزرسانی متن
        Debug.Log($"تعداد {coinsToAdd} سکه به حساب شما افزوده شد!");
    }

    public void SaveLastLoginTime()
    {
        string currentTime = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture); // دریافت زمان فعلی به صورت رشته
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime); // ذخیره زمان فعلی در PlayerPrefs
        PlayerPrefs.Save(); // ذخیره تغییرات در PlayerPrefs
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString(); // به‌روزرسانی متن با تعداد سکه‌ها
    }


}
