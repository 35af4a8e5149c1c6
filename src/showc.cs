/*
 * Shows thisobject while an object tagged Player is inside this trigger, and hides it again when
 * that object leaves.
 */
using UnityEngine;

public class showc : MonoBehaviour
{
    [SerializeField]
    GameObject thisobject;



    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            thisobject.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            thisobject.SetActive(false);
        }
    }
}
