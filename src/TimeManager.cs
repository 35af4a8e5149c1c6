using System;
using UnityEngine;

/// <summary>
/// Allows entry only when two hours have passed since the stored time. truee and falsse show the
/// two outcomes.
/// </summary>
public class TimeManager : MonoBehaviour
{
    public GameObject truee;
    public GameObject falsse;
    public static DateTime lastLogin;

    void Start()
    {
        if (PlayerPrefs.HasKey("lastLoginn"))
        {
            // The time is written and parsed in the invariant culture, so a change of device
            // culture between runs still reads it.
            lastLogin = DateTime.Parse(PlayerPrefs.GetString("lastLoginn"), System.Globalization.CultureInfo.InvariantCulture);
        }
        else
        {
            // A first run stores now, so the wait starts straight away.
            lastLogin = DateTime.Now;
            PlayerPrefs.SetString("lastLoginn", lastLogin.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        TimeSpan timeSinceLastLogin = DateTime.Now - lastLogin;

        if (timeSinceLastLogin.TotalHours < 2) // 2 hours
        {
            Debug.Log("You need to wait " + (2 - timeSinceLastLogin.TotalHours).ToString("F2") + " hours to enter the scene again.");
            // Calls ReactivateObject when the remaining time is up. For example, 0.5 hours elapsed
            // leaves 1.5 × 3600 = 5400 seconds.
            Invoke("ReactivateObject", (float)((2 - timeSinceLastLogin.TotalHours) * 3600)); // Convert remaining time to seconds
            falsse.SetActive(true);
            truee.SetActive(false);
        }
        else
        {
            // Only a successful entry resets the stored time, so each wait is counted from the
            // last entry.
            lastLogin = DateTime.Now;
            PlayerPrefs.SetString("lastLoginn", lastLogin.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Debug.Log("You can enter the scene now.");
            truee.SetActive(true);
            falsse.SetActive(false);
        }
    }

    /// <summary>
    /// Shows truee and hides falsse once the wait is over.
    /// </summary>
    private void ReactivateObject()
    {
        truee.SetActive(true);
        falsse.SetActive(false);
    }
}
