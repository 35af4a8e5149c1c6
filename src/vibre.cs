/*
 * Vibrates the handheld device once when the component starts.
 */
using UnityEngine;

public class vibre : MonoBehaviour
{
    void Start()
    {
        Handheld.Vibrate();
    }
}
