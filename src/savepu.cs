/*
 * Each frame, writes 0 to the PlayerPrefs key "pu" when level1 is set and 1 when level2 is set,
 * with level2 winning if both are set; LevelNpcSwitcherPu reads this key.
 */
using UnityEngine;

public class savepu : MonoBehaviour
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

    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("pu", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("pu", 1);
        }
    }
}
