/*
 * Each frame, writes a fixed value to "faq" chosen by the set flags: level1 writes 0, level2
 * writes 1 and level3 writes 2. Save is never called here.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class savefaqr : MonoBehaviour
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
            PlayerPrefs.SetInt("faq", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("faq", 1);
        }
        // A later true flag overwrites an earlier one within the same frame, so level2 with level3
        // stores 2.
        if (level3)
        {
            PlayerPrefs.SetInt("faq", 2);
        }
    }
}
