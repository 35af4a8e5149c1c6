/*
 * Each frame, writes an index to the PlayerPrefs key "currentLevelec" that is one less than the
 * checked flag's number, so level1 gives 0 and level9 gives 8. The flags are tested in order, so
 * when several are checked the highest one wins. When none are checked, nothing is written.
 */
using UnityEngine;

public class savec : MonoBehaviour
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
    /// The write repeats on every frame while a flag stays set, so other code that writes the same
    /// key is overridden on the next frame.
    /// </summary>
    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("currentLevelec", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("currentLevelec", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("currentLevelec", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("currentLevelec", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("currentLevelec", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("currentLevelec", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("currentLevelec", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("currentLevelec", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("currentLevelec", 8);
        }
    }
}
