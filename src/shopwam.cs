using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shares the "CoinCount" balance key with work175. The balance is cached at Start, so later writes
/// to it by other scripts are not seen here.
/// </summary>
public class shopwam : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText; // شماره سکه‌ها را نمایش می‌دهد
    public Text reportText;
    public int cost = 10; // هزینه آیتم
    private int coinCount; // تعداد سکه‌ها

    private const string lastLoginTimeKey = "wamtime"; // کلید ذخیره زمان آخرین ورود به برنامه

    private void Start()
    {
        coinCount = PlayerPrefs.GetInt("CoinCount", 0); // بارگذاری تعداد سکه‌ها
        UpdateCoinText(); // به‌روزرسانی متن
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeStr = PlayerPrefs.GetString(lastLoginTimeKey);
            // The time is written and parsed in the invariant culture, so a change of device
            // culture between runs still reads it.
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeStr, System.Globalization.CultureInfo.InvariantCulture);

            TimeSpan timeSinceLastLogin = DateTime.Now - lastLoginTime;
            // The cast truncates, so 2 h 59 min counts as 2.
            int hoursSinceLastLogin = (int)timeSinceLastLogin.TotalHours;

            // Only gaps of 3 to 23 whole hours cost coins: 5 h takes 500 and 20 h takes 200.
            // Shorter or longer gaps cost nothing, and the balance may go below zero.
            if(hoursSinceLastLogin <= 23)
            {
                if (hoursSinceLastLogin > 17)
                {
                    int coinsToDeduct = -10 * hoursSinceLastLogin;
                    AddCoins(coinsToDeduct);
                    reportText.text = string.Format("{0}", coinsToDeduct);
                    npctrue.GetComponent<Animator>().Play("bedehi");
                }
                else if (hoursSinceLastLogin > 2)
                {

                int coinsToDeduct = -100 * hoursSinceLastLogin;
                AddCoins(coinsToDeduct);
                    reportText.text = string.Format("{0}", coinsToDeduct);
                    npctrue.GetComponent<Animator>().Play("bedehi");
                }
            }
        }
        // Always runs, so every Start restarts the timer, even when nothing was charged.
        SaveLastLoginTime(); // ذخیره زمان آخرین ورود به برنامه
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
