/*
 * When the component starts, writes an index to the PlayerPrefs key currentLevels from the nine
 * inspector flags, with level1 giving 0 up to level9 giving 8. With no flag set, nothing is
 * written and the previous value remains.
 */
using UnityEngine;

public class saveskin : MonoBehaviour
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

    private void Start()
    {





        // Each check can overwrite the one before it, so the highest set flag wins. level1 and
        // level4 together store 3.
        if (level1)
        {
            PlayerPrefs.SetInt("currentLevels", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("currentLevels", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("currentLevels", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("currentLevels", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("currentLevels", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("currentLevels", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("currentLevels", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("currentLevels", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("currentLevels", 8);
        }
    }
}
