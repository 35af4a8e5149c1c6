using UnityEngine;

/// <summary>
/// Logs the total system RAM in megabytes once, when the object starts.
/// </summary>
public class MemoryLogger : MonoBehaviour
{
    public GameObject npctrue;
    void Start()
    {
        // چاپ مقدار رم در کنسول
        Debug.Log("System Memory: " + SystemInfo.systemMemorySize.ToString() + " MB");
    }

}
