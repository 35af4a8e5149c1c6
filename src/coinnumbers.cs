/*
 * Runs the same buy and add steps as chatcounter, but the count lives only in memory, starts at 0
 * and is never read from or written to PlayerPrefs. It therefore starts over each time the
 * component is created, and Update only redraws the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class coinnumbers : MonoBehaviour
{
    public int cost = 10;
    public GameObject npctrue;
    public GameObject NpcWhenFalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    private int coinCount;

    void Update()
    {
        UpdateCoinText();
    }

    public void BuyItem()
    {
        // When the balance is short, nothing changes and nothing plays.
        if (coinCount >= cost)
        {
            coinCount -= cost;
            UpdateCoinText();
        }
   
    }
    public void AddCoins(int coinsToAdd)
    {
        if (0 > coinCount)
        { coinCount = 1; return; }

        coinCount += coinsToAdd;
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
