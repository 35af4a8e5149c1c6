/*
 * Keeps one saved integer under the PlayerPrefs key "mobl" and, on every frame, shows the scene
 * object that matches it while hiding the others. Update first lets any level flag that is set
 * overwrite the stored value. It then reads the value back and enables exactly one Npc object.
 * Because the value lives in PlayerPrefs, the choice carries over to later scene loads. A key that
 * was never written reads as 0, so Npc0 is shown by default.
 */
using UnityEngine;

public class savemobl : MonoBehaviour
{
    /// <summary>
    /// The flags are tested in order, so the last true one wins within a frame: level2 and level4
    /// both true ends with 3 stored. A flag left true rewrites the key on every frame.
    /// </summary>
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
    /// All seven must be assigned in the Inspector, because each display branch calls SetActive on
    /// every one of them.
    /// </summary>
    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;

    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("mobl", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("mobl", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("mobl", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("mobl", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("mobl", 4);
        }

        // Stored values outside 0 to 5 match no branch and leave every object as it was. No flag
        // here writes 5, so Npc5 appears only if the key already holds 5.
        if (PlayerPrefs.GetInt("mobl", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mobl", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mobl", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mobl", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mobl", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mobl", 0) == 5)
        {
            Npc5.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
        }
    }
}
