/*
 * Keeps a coin balance under the CoinCount key and records when the component last started. Start
 * loads the balance. If an earlier start time is stored, Start plays b2 on npctrue once more than
 * 16 whole hours have passed, and then it stamps the current time. BuyItem spends cost coins and
 * plays one of two animations, depending on whether the balance covered the cost. AddCoins adds to
 * the balance, and both methods save at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class qabztimer : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public int cost = 10;
    public Text coinText;

    private int coinCount;
    private const string lastLoginTimeKey = "qabztimer";

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);
        UpdateCoinText();

        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTime = PlayerPrefs.GetString(lastLoginTimeKey);
            // The time is written and parsed in the invariant culture, so a change of device
            // culture between runs still reads it.
            System.DateTime lastLoginDateTime = System.DateTime.Parse(lastLoginTime, System.Globalization.CultureInfo.InvariantCulture);
            System.TimeSpan timeSinceLastLogin = System.DateTime.Now - lastLoginDateTime;





            // The cast drops the fraction, so 16.9 hours counts as 16 and does not qualify. At
            // least 17 hours must pass.
            if ((int)timeSinceLastLogin.TotalHours > 16)
            {
                npctrue.GetComponent<Animator>().Play("b2");
            }

            

        }

        // This runs on every start, whether or not the timer fired, so the next check measures
        // from this start.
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
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount);

        PlayerPrefs.Save();

        UpdateCoinText();
        Debug.Log("تعداد " + coinsToAdd + " سکه به حساب شما افزوده شد!");
    }

    public void SaveLastLoginTime()
    {
        string currentTime = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);



        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
