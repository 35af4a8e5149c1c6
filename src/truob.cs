/*
 * Switches npc on every frame, so hiding it elsewhere does not last.
 */
using UnityEngine;

public class truob : MonoBehaviour
{
    public GameObject npc;




    void Update()
    {

        npc.SetActive(true);
    }
}
