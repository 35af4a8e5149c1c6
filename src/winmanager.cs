using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reloads the saved "winsCount" every frame. Reaching 1, 3, 6, 9 or 12 wins turns on one to five
/// badges.
/// </summary>
public class winmanager : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText; // شماره سکه‌ها را نمایش می‌دهد
    public int cost = 10; // هزینه آیتم
    private int coinCount; // تعداد سکه‌ها
    public GameObject RewardBadge1;
    public GameObject RewardBadge2;
    public GameObject RewardBadge3;
    public GameObject RewardBadge4;
    public GameObject RewardBadge5;
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("winsCount", 0); // بارگذاری تعداد سکه‌ها
        // A negative saved count is written back as 0 before the badges are checked.
        if (coinCount < 0)
        {
            coinCount = 0; // قرار دادن مقدار صفر در شماره سکه‌ها
            PlayerPrefs.SetInt("winsCount", coinCount); // ذخیره تغییرات
            UpdateCoinText(); // به‌روزرسانی متن
        }
        UpdateCoinText(); // به‌روزرسانی متن
        // Badges are only switched on here, never off, so spending wins in BuyItem leaves earned
        // badges visible.
        if (coinCount >= 12)
        {
            RewardBadge1.SetActive(true);
            RewardBadge2.SetActive(true);
            RewardBadge3.SetActive(true);
            RewardBadge4.SetActive(true);
            RewardBadge5.SetActive(true);
        }
        else if(coinCount >= 9)
        {
            RewardBadge1.SetActive(true);
            RewardBadge2.SetActive(true);
            RewardBadge3.SetActive(true);
            RewardBadge4.SetActive(true);
        }
        else if (coinCount >= 6) {
            RewardBadge1.SetActive(true);
            RewardBadge2.SetActive(true);
            RewardBadge3.SetActive(true);
        }
        else if (coinCount >= 3)
        {
            RewardBadge1.SetActive(true);
            RewardBadge2.SetActive(true);
        }
        if (coinCount >= 1)
        {
            RewardBadge1.SetActive(true);

        }

    }
    /// <summary>
    /// Spends wins rather than coins, using the count Update reloaded this frame.
    /// </summary>
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("winsCount", coinCount); // ذخیره تعداد سکه‌ها در PlayerPrefs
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
        // A negative cached count becomes 1, and the added amount is dropped without saving.
        if (0 > coinCount)
        {
            coinCount = 1;
            return; // خروج از تابع
        }
        coinCount += coinsToAdd; // افزایش تعداد سکه‌ها
        PlayerPrefs.SetInt("winsCount", coinCount); // ذخیره تغییرات
        PlayerPrefs.Save(); // ذخیره تغییرات در PlayerPrefs
        UpdateCoinText(); // به‌روزرسانی متن
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString(); // به‌روزرسانی متن با تعداد سکه‌ها
    }
}
