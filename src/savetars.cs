/*
 * Records a stage under the PlayerPrefs key tarssa and shows the object that belongs to it. Each
 * frame, level1 to level3 store 0 to 2. The stored value is then read back and turns on theNPC,
 * theNPC1 or theNPC2 while switching off the other six references, which must all be assigned. If
 * the key holds any other number, no block runs and the objects stay as they are.
 */
using UnityEngine;

public class savetars : MonoBehaviour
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
        // If more than one flag is true, the last write in this sequence stays, so level1 and
        // level3 together store 2.
        if (level1)
        {
            PlayerPrefs.SetInt("tarssa", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("tarssa", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("tarssa", 2);
        }



        // These checks are not chained with else, but each reads a missing key as 0, so
        // theNPC is shown.
        if (PlayerPrefs.GetInt("tarssa", 0) == 0)
        {

            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("tarssa", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // Runs last and so decides the result when several blocks match.
        if (PlayerPrefs.GetInt("tarssa", 0) == 2)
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
