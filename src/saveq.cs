/*
 * Each frame writes the PlayerPrefs key q as 0 when level1 is set or 1 when level2 is set. When
 * both are set, level2 wins.
 */
using UnityEngine;

public class saveq : MonoBehaviour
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

        if (level1)
        {
            PlayerPrefs.SetInt("q", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("q", 1);
        }
    }
}
