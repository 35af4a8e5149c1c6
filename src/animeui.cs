/*
 * Each frame, optionally stores a stage number under the PlayerPrefs key "aui" from two inspector
 * flags. It then activates theNPC or theNPC1 to match the saved value and hides the other six.
 */
using UnityEngine;

public class animeui : MonoBehaviour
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

    private void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("aui", 0);
        }
        // Being written second, level2 overrides level1 when both are checked, leaving 1 saved.
        if (level2)
        {
            PlayerPrefs.SetInt("aui", 1);
        }

        // A saved value other than 0 or 1 matches neither block and leaves every object unchanged.
        if (PlayerPrefs.GetInt("aui", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // A missing key reads 0 here too, so this block runs only for a saved 1.
        if (PlayerPrefs.GetInt("aui", 0) == 1)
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
