/*
 * Tracks a count under the key "goldankala" and reloads it every frame. A negative value is reset
 * to zero, the count is shown in coinText, and TargetNpc is active only while the count is at
 * least 1. KasrGoldan subtracts cost when the count covers it, and AddGoldan adds to it. Both save
 * at once, and the next frame's reload picks up the result.
 */
using UnityEngine;
using UnityEngine.UI;

public class goldankala : MonoBehaviour
{
    public int cost = 10;
    public string namefortrue;
    public string nameforfalse;
    public GameObject TargetNpc;
    public Text coinText;
    private int coinCount;

    void Update()
    {
        coinCount = PlayerPrefs.GetInt("goldankala", 0);

        // A negative stored value is overwritten with 0 without calling Save.
        if (coinCount<0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("goldankala", coinCount);
            UpdateCoinText();
        }
        UpdateCoinText();
        // With the default cost of 10, a count from 1 to 9 keeps TargetNpc visible even though
        // KasrGoldan will not deduct from it.
        if (coinCount >= 1)
        {
            TargetNpc.SetActive(true);
        }
        else
        {
            TargetNpc.SetActive(false);
        }
        UpdateCoinText();
    }

    public void KasrGoldan()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("goldankala", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
           
        }
        UpdateCoinText();
    }
    public void AddGoldan(int coinsToAdd)
    {
        // Update clears negative values every frame, so this branch runs only if the field went
        // negative since the last frame.
        if (0 > coinCount)
        { coinCount = 1; return; }

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("goldankala", coinCount);
        PlayerPrefs.Save();


        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
