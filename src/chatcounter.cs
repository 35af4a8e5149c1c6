/*
 * Keeps a spendable count stored under the PlayerPrefs key "chatcount" and shows it in coinText.
 * Update reloads the stored value every frame, so the stored value is what counts. BuyItem and
 * AddCoins write their result back and call Save at once. A purchase plays the namefortrue
 * animation on npctrue, and a shortfall plays nameforfalse on npcfalse.
 */
using UnityEngine;
using UnityEngine.UI;

public class chatcounter : MonoBehaviour
{
    public int cost = 10;
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    private int coinCount;

    void Update()
    {
        // Because this reload runs every frame, a change made to coinCount without writing it to
        // PlayerPrefs is replaced on the next frame.
        coinCount = PlayerPrefs.GetInt("chatcount", 0);
        UpdateCoinText();
    }

    public void BuyItem()
    {
        // An exactly equal balance is enough: 10 with cost 10 leaves 0.
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("chatcount", coinCount);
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
        // A negative count is set to 1 and the method returns without adding or saving, so the
        // next Update reloads the stored value over it.
        if (0 > coinCount)
        { coinCount = 1; return; }

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("chatcount", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
