/*
 * Every frame writes the PlayerPrefs key mo from the nine inspector flags, with level1 storing 0
 * up to level9 storing 8. If no flag is set, the stored value is left as it was.
 */
using UnityEngine;

public class savemo : MonoBehaviour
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

    private void Update()
    {
        // There is no else between the checks, so the last true flag is written last and stays.
        // With level3 and level8 set, mo ends at 7.
        if (level1)
        {
            PlayerPrefs.SetInt("mo", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("mo", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("mo", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("mo", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("mo", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("mo", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("mo", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("mo", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("mo", 8);
        }

    }
}
