/*
 * Each frame writes the key "riiiiish" from whichever of the level1 to level3 flags is ticked,
 * then reads it back and shows theNPC, theNPC1 or theNPC2 for values 0, 1 or 2, hiding the other
 * six.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class saverish : MonoBehaviour
{
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    // Update is called once per frame
    void Update()
    {
        // Later checks overwrite earlier ones, so with level1 and level3 both ticked the saved
        // value is 2.
        if (level1)
        {
            PlayerPrefs.SetInt("riiiiish", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("riiiiish", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("riiiiish", 2);
        }


        // Reading after writing makes a ticked flag take effect in the same frame; with no flag
        // ticked, the value saved by earlier runs or other code decides, and a missing key counts
        // as 0.
        if (PlayerPrefs.GetInt("riiiiish", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("riiiiish", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("riiiiish", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
    }
}
