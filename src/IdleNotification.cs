/*
 * Tracks the time since the last key or mouse-button press. Once that gap exceeds
 * idleTimeThreshold seconds, it logs notificationMessage on every frame until new input resets the
 * timer.
 */
using UnityEngine;

public class IdleNotification : MonoBehaviour
{
    public float idleTimeThreshold = 86400f; // Idle time threshold in seconds (e.g. 1 day)
    public string notificationMessage = "It seems like you haven't played the game in a while. Come back and play!";
    private float timeSinceLastInteraction;

    private void Start()
    {
        // Time.time counts from startup and does not advance while Time.timeScale is 0, so paused
        // time does not add to the idle gap.
        timeSinceLastInteraction = Time.time;
    }

    private void Update()
    {
        if (Time.time - timeSinceLastInteraction > idleTimeThreshold)
        {
            SendNotification(notificationMessage);
        }

        if (Input.anyKeyDown)
        {
            timeSinceLastInteraction = Time.time;
        }
    }

    private void SendNotification(string message)
    {
        Debug.Log(message);
    }
}
