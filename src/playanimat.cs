/*
 * Plays the state named by name on theNPC's Animator once at start.
 */
using UnityEngine;

public class playanimat : MonoBehaviour
{
    public GameObject theNPC;

    public string name;
    void Start()
    {

        theNPC.GetComponent<Animator>().Play(name);

    }

}
