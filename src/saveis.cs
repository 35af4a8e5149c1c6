/*
 * Every frame, stores a number under the "is" key in PlayerPrefs from whichever of the first three
 * level flags are set.
 */
using UnityEngine;

public class saveis : MonoBehaviour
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
            PlayerPrefs.SetInt("is", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("is", 1);
        }

        // Checks run in order, so with level1 and level3 both set, 2 is stored.
        if (level3 == true)
        {
            PlayerPrefs.SetInt("is", 2);
        }
    }
}
