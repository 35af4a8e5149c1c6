/*
 * Every frame, stores a value under "in" picked by the flags: level1 stores 0, level2 stores 1,
 * level3 stores 2 and level4 stores 3. Save is not called.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class savein : MonoBehaviour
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
            PlayerPrefs.SetInt("in", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("in", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("in", 2);
        }
        // Later checks overwrite earlier ones, so with level1 and level4 both set the key ends at
        // 3.
        if (level4)
        {
            PlayerPrefs.SetInt("in", 3);
        }
    }
}
