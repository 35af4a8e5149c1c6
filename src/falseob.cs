/*
 * Turns TargetNpc off every frame, so it stays hidden even if other code turns it on.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class falseob : MonoBehaviour
{
    public GameObject TargetNpc;
    void Update()
    {
        TargetNpc.SetActive(false);
    }

}
