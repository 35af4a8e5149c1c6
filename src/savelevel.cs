/*
 * Once, when the component starts, writes a level index to the PlayerPrefs key currentLevel from
 * the inspector flags, with level1 storing 0 up to level9 storing 8. If no flag is set, nothing is
 * written and any earlier value stays.
 */
using UnityEngine;

public class savelevel : MonoBehaviour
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





        // The flags are checked in order without else, so the highest set flag wins. For example,
        // level2 and level5 both true store 4.
        if (level1)
        {
            PlayerPrefs.SetInt("currentLevel", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("currentLevel", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("currentLevel", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("currentLevel", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("currentLevel", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("currentLevel", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("currentLevel", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("currentLevel", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("currentLevel", 8);
        }
    }
}
