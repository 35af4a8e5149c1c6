/*
 * Each frame reads the saved integer under key "b3": 0, or a missing key, shows theNPC and 1 shows
 * theNPC1, hiding the other six objects either way.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lods3 : MonoBehaviour
{
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


    private void Update()
    {
        if (PlayerPrefs.GetInt("b3", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Any other value matches neither branch, so the seven objects keep the state from the
        // last frame that matched.
        if (PlayerPrefs.GetInt("b3", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
    }

}
