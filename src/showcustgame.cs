/*
 * Opens the link held in the inspector-editable name field through Application.OpenURL.
 */
using UnityEngine;

public class showcustgame : MonoBehaviour
{
    public string name = "myket://details?id=com.galdatra.pokerabad";
    public void OpenURL()
    {
        Application.OpenURL(name);
    }
}
