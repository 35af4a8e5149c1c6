/*
 * Opens a fixed web link through Application.OpenURL when OpenURL is called.
 */
using UnityEngine;

public class telegram : MonoBehaviour
{

    public void OpenURL()
    {
        Application.OpenURL("https://t.me/studio_galdatra");
    }
}
