/*
 * Each frame, turns the first six level flags into a stage number stored under the PlayerPrefs key
 * "sarmalo". It then reads that number back and makes the matching one of the seven assigned
 * objects the only active one among them. The write comes before the read in the same Update, so a
 * flag set in the Inspector takes effect that frame. The stored number persists between runs, so
 * with every flag off the last stored stage is still shown.
 */
using UnityEngine;

public class savelosa : MonoBehaviour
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

    void Update()
    {

        // The flags are checked in ascending order with no else, so when several are set the last
        // write wins: level2 and level5 both true store 4.
        if (level1)
        {
            PlayerPrefs.SetInt("sarmalo", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("sarmalo", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("sarmalo", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("sarmalo", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("sarmalo", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("sarmalo", 5);
        }
        // GetInt falls back to 0 when the key was never written, so a fresh install shows theNPC.
        // A stored value outside 0 to 5 matches no branch and leaves every object as it already
        // was.
        if (PlayerPrefs.GetInt("sarmalo", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        // Each branch activates the object whose suffix equals the stored value and deactivates
        // the rest; for example, level2 alone stores 1 and shows theNPC1.
        if (PlayerPrefs.GetInt("sarmalo", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sarmalo", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sarmalo", 0) == 3)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sarmalo", 0) == 4)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(true);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sarmalo", 0) == 5)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(true);
            theNPC6.SetActive(false);
        }
    }
}
