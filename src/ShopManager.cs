using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spends the coins saved under "CoinCount" and plays a success or failure animation.
/// </summary>
public class ShopManager : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText; // متن نمایش تعداد سکه ها
    private int coinCount; // تعداد سکه ها
    public int cost = 10;

    /// <summary>
    /// Reloads the count every frame so coins added by other scripts show up. A negative saved
    /// count is reset to 0 and written back.
    /// </summary>
    void Update()
    {
        // بازیابی تعداد سکه ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);

        // اگر تعداد سکه ها منفی شد، صفر را به PlayerPrefs ذخیره کنید
        if (coinCount < 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("CoinCount", coinCount);
            UpdateCoinText();
        }
        UpdateCoinText();
    }
    // متد برای خرید آیتم
    public void BuyItem()
    {
        // Uses the count loaded by the last Update. For example, 25 coins at cost 10 leaves 15,
        // and that is saved at once.
        if (coinCount >= cost)
        {
            // اگر سکه ها کافی باشند، خرید را انجام دهید
            coinCount -= cost; // قیمت آیتم مورد نظر
            PlayerPrefs.SetInt("CoinCount", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
            Debug.Log("آیتم خریداری شد!");
            // npctrue and npcfalse each need an Animator with a state named by namefortrue or
            // nameforfalse.
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    // متد برای اضافه کردن سکه ها به تعداد سکه های کنونی
    public void AddCoins(int coinsToAdd)
    {
        if (0 > coinCount)
        {
            coinCount = 1;
            return;
        }
        else
        {
            coinCount += coinsToAdd;
        }

        // ذخیره تعداد سکه ها در PlayerPrefs
        PlayerPrefs.SetInt("CoinCount", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    /// <summary>
    /// coinText must be assigned, because Update refreshes it every frame.
    /// </summary>
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
