/*
 * Saves a state under the PlayerPrefs key "tohom" and makes the matching Npc object the only
 * active one, checking again on every frame. Six flags cover the values 0 to 5, and each value has
 * a branch that shows one object. Flags are applied before the key is read, so a flag set this
 * frame changes the display in the same frame. A missing key reads as 0 and shows Npc0.
 */
using UnityEngine;

public class savetoh : MonoBehaviour
{
    /// <summary>
    /// The flags are tested in order, so the highest true flag decides the value. For example,
    /// level2 and level6 together store 5, and branch 5 then shows Npc5.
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
    /// Each branch calls SetActive on all seven, so every field must be assigned. Npc6 is never
    /// enabled by this script.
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
            PlayerPrefs.SetInt("tohom", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("tohom", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("tohom", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("tohom", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("tohom", 4);
        }

        if (level6)
        {
            PlayerPrefs.SetInt("tohom", 5);
        }


        // A value outside 0 to 5 matches no branch and leaves every object in its current state.
        if (PlayerPrefs.GetInt("tohom", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tohom", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tohom", 0) == 2)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(true);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tohom", 0) == 3)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(true);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tohom", 0) == 4)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(true);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tohom", 0) == 5)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(true);
            Npc6.SetActive(false);
        }
    }
}
