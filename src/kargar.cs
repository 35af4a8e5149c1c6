using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Coin wallet: pays a reward for time away since the last start and spends coins on items.
/// </summary>
public class kargar : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText; // Reference to the UI Text element for displaying coins
    public Text reportText; // Reference to the UI Text element for displaying the reward report
    private int coinCount; // Total number of coins
    private const string lastLoginTimeKey = "LastLoginTime"; // Key for storing the last login time

    public int cost = 10;

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("CoinCount", 0); // Retrieve saved coin count from PlayerPrefs
        UpdateCoinText(); // Update the UI text

        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // The time is written and parsed in the invariant culture, so a change of device
            // culture between runs still reads it.
            System.TimeSpan elapsedTime = System.DateTime.Now - System.DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            // Cast truncates, so 1h59m counts as 1 hour; a clock set backwards gives a negative
            // value and no reward.
            int hoursElapsed = (int)elapsedTime.TotalHours; // Calculate the number of hours elapsed since the last login
            // The rate per hour drops with longer absence: 2 hours pay 200, 20 hours pay 100, 30
            // hours pay 30.
            if (hoursElapsed > 23)
            {
                int coinsToAdd = 1 * (hoursElapsed);
                AddCoins(coinsToAdd);
                reportText.text = string.Format("{0}", coinsToAdd);
                npctrue.GetComponent<Animator>().Play("report");
            }
            else
                if (hoursElapsed > 17)
                {
                    int coinsToAdd = 5 * (hoursElapsed);

                    AddCoins(coinsToAdd);
                    reportText.text = string.Format("{0}", coinsToAdd);
                    npctrue.GetComponent<Animator>().Play("report");
                }
                else
                    if (hoursElapsed > 0)
                {
                    int coinsToAdd = 100 * (hoursElapsed);

                    AddCoins(coinsToAdd);
                    reportText.text = string.Format("{0}", coinsToAdd);
                    npctrue.GetComponent<Animator>().Play("report");
                }
        }


        // Saved on every start, so time away is measured from the latest launch.
        SaveLastLoginTime(); // Save the current login time
    }

    /// <summary>
    /// Spends cost coins only when the balance covers it; otherwise plays the failure animation.
    /// </summary>
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost; // Deduct the cost of the item from the coin count
            PlayerPrefs.SetInt("CoinCount", coinCount); // Save the updated coin count to PlayerPrefs
            PlayerPrefs.Save();
            UpdateCoinText(); // Update the UI text
            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);

        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);

            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }
    /// <summary>
    /// Saves after every change, so the balance survives a crash.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd; // Add the coins to the coin count
        PlayerPrefs.SetInt("CoinCount", coinCount); // Save the updated coin count to PlayerPrefs
        PlayerPrefs.Save();
        UpdateCoinText(); // Update the UI text
        Debug.Log(string.Format("تعداد {0} سکه به حساب شما افزوده شد!", coinsToAdd));
    }


    public void SaveLastLoginTime()
    {
        string currentTime = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture); // Get the current time
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime); // Save the current time to PlayerPrefs
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString(); // Update the UI text with the current coin count
    }
}
