using UnityEngine;

/// <summary>
/// Writes the "k2024che" state from the inspector flags and shows the matching character every
/// frame. Only flags level1 and level2 write anything; the other flags and theNPC2 to theNPC6 are
/// only switched off here.
/// </summary>
public class savek2024 : MonoBehaviour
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

        // When both flags are set, level2 is checked second, so 1 is the value stored.
        if (level1)
        {
            PlayerPrefs.SetInt("k2024che", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("k2024che", 1);
        }



        // This check and the next run in sequence, not as else-if. A missing key reads 0 in
        // both, so theNPC is shown.
        if (PlayerPrefs.GetInt("k2024che", 0) == 0)
        {

            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        // A missing key reads 0 here, so it does not show theNPC1.
        if (PlayerPrefs.GetInt("k2024che", 0) == 1)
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
