using UnityEngine;

// Use this script to add coins to your player.


public class CoinManager : MonoBehaviour
{
    public int coins;

    /// <summary>
    /// Reloads from PlayerPrefs every frame, so a value set elsewhere in the Inspector or code is
    /// overwritten next frame.
    /// </summary>
    void Update()
    {
        coins = PlayerPrefs.GetInt("CoinCount", 0);
    }
    /// <summary>
    /// Saves at once, so the next Update reads back the same total.
    /// </summary>
    public void AddCoins(int amount)
    {
        coins += amount;

        // Save the updated coin count
        PlayerPrefs.SetInt("CoinCount", coins);
        PlayerPrefs.Save();
    }
}
