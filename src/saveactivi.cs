/*
 * Persists a five-way choice under the acti key. Every frame it shows the object that matches the
 * stored value, from theNPC for 0 through theNPC4 for 4, and hides the other six. theNPC5 and
 * theNPC6 are only ever hidden.
 */
using UnityEngine;

public class saveactivi : MonoBehaviour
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

        // The flags are tested in order, so when several are true the last one wins: with level3
        // and level5 both set, the key ends at 4. A true flag rewrites the key every frame, and
        // the written value stays stored after the flag is cleared.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("acti", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("acti", 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt("acti", 2);
        }

        if (level4 == true)
        {
            PlayerPrefs.SetInt("acti", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("acti", 4);
        }




        // Each read falls back to 0, so with no stored value only the first block matches and
        // theNPC is shown. With a stored value only one block matches.
        if (PlayerPrefs.GetInt("acti", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("acti", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // Every block reads the key afresh, but nothing writes to it between the reads, so all the
        // blocks see the same value.
        if (PlayerPrefs.GetInt("acti", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("acti", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // A stored value above 4 or below 0 matches no block and leaves every object in its
        // previous state.
        if (PlayerPrefs.GetInt("acti", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
