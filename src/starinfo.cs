using UnityEngine;
using UnityEngine.UI;

public class starinfo : MonoBehaviour
{
    // تعداد سکه‌های لازم برای خرید هر آیتم
    public int cost = 10;

    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;

    public Text coinText;
    private int coinCount;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject four;
    public GameObject five;
    public GameObject six;

    /// <summary>
    /// The saved total is reread every frame, so a change saved by any script shows on screen
    /// within a frame.
    /// </summary>
    private void Update()
    {
        // بارگیری تعداد سکه‌های ذخیره شده
        coinCount = PlayerPrefs.GetInt("Starseason3", 0);
        UpdateCoinText();

        // Items show by the current total, not by what was spent. At 16 stars all six show, but
        // buying one at 10 leaves 6, which hides three through six again.
        if (coinCount >= 3)
        {
            one.SetActive(true);
        }
        else
        {
            one.SetActive(false);
        }
        if (coinCount >= 6)
        {
            two.SetActive(true);
        }
        else
        {
            two.SetActive(false);
        }
        // A single threshold of 10 controls both three and four.
        if (coinCount >= 10)
        {
            three.SetActive(true);
            four.SetActive(true);
        }
        else
        {
            three.SetActive(false);
            four.SetActive(false);
        }
        if (coinCount >= 14)
        {
            five.SetActive(true);
        }
        else
        {
            five.SetActive(false);
        }
        if (coinCount >= 16)
        {
            six.SetActive(true);
        }
        else
        {
            six.SetActive(false);
        }
    }



    // تابع برای خرید آیتم
    public void BuyItem()
    {
        // Compares against the total read in the last Update. cost defaults to 10.
        if (coinCount >= cost)
        {
            // کاهش تعداد سکه‌ها پس از خرید
            coinCount -= cost;
            // ذخیره تعداد جدید سکه‌ها در PlayerPrefs
            PlayerPrefs.SetInt("Starseason3", coinCount);
            PlayerPrefs.Save();
            // به روز رسانی نمایش تعداد سکه‌ها
            UpdateCoinText();
            // نمایش پیام خرید موفقیت‌آمیز
            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            // نمایش پیام کافی نبودن سکه‌ها
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }


    // تابع برای افزایش تعداد سکه‌ها
    public void AddCoins(int coinsToAdd)
    {
        // The sign is not checked, so a negative amount lowers the total.
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("Starseason3", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    // تابع برای به‌روزرسانی نمایش تعداد سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString(); // نمایش تعداد سکه‌ها
    }
}
