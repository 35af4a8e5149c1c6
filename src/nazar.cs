/*
 * Button handler that hands a fixed URL to Application.OpenURL.
 */
using UnityEngine;

public class nazar : MonoBehaviour
{
    public void OpenURL()
    {
        Application.OpenURL("myket://comment?id=com.example.app");
    }

}
