/*
 * Each frame, writes an index to the PlayerPrefs key "currentLevelek" that is one less than the
 * checked flag's number, so level1 gives 0 and level9 gives 8. LevelNpcSwitcherK reads this key to
 * choose its NPC. When several flags are checked the highest one wins, and when none are checked
 * nothing is written.
 */
using UnityEngine;

public class savek : MonoBehaviour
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

    /// <summary>
    /// The write repeats on every frame while a flag stays set, so any other write to the key is
    /// overridden on the next frame.
    /// </summary>
    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("currentLevelek", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("currentLevelek", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("currentLevelek", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("currentLevelek", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("currentLevelek", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("currentLevelek", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("currentLevelek", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("currentLevelek", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("currentLevelek", 8);
        }
    }
}
