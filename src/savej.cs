/*
 * Every frame, stores a number from 0 to 4 under the "je" key in PlayerPrefs, taken from the first
 * five level flags.
 */
using UnityEngine;

public class savej : MonoBehaviour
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

    // Update is called once per frame
    void Update()
    {
        if (level1 == true)
        {
            PlayerPrefs.SetInt("je", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("je", 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt("je", 2);
        }

        if (level4 == true)
        {
            PlayerPrefs.SetInt("je", 3);
        }

        // Checks run in order and the last set flag wins: with level2 and level5 set, 4 is stored.
        if (level5 == true)
        {
            PlayerPrefs.SetInt("je", 4);
        }

        
    }
}
