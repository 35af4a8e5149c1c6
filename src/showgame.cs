/*
 * Opens a fixed link through Application.OpenURL when OpenURL is called.
 */
using UnityEngine;

public class showgame : MonoBehaviour
{

    public void OpenURL()
    {
        Application.OpenURL("myket://details?id=com.galdatra.pokerabad");
    }
}
