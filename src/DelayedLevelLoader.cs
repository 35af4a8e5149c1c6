using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads the scene named in number after a delay of whole seconds.
/// </summary>
public class DelayedLevelLoader : MonoBehaviour
{
    public string number;
    private bool loadingStarted = false;
    private float secondsLeft;

    void Start()
    {
        StartCoroutine(DelayLoadLevel(1f)); // Delay of 1 second before loading the level
    }

    IEnumerator DelayLoadLevel(float seconds) // Handles the delayed loading of the specified level
    {
        secondsLeft = seconds;
        loadingStarted = true;
        do
        {
            yield return new WaitForSeconds(1); // Wait for one second
        } while ((secondsLeft -= 1) > 0); // Decreases the number of seconds left by 1 and checks if any remain
        // Application.LoadLevel is the older scene-loading call; SceneManager.LoadScene does the
        // same job.
        Application.LoadLevel(number);
    }
}
