/*
 * Stores a chosen state under the PlayerPrefs key "tv" and, on every frame, keeps exactly one
 * matching Npc object active while disabling the rest. Update applies any set level flag first and
 * then reads the key back, so a flag change shows in the same frame. The value persists through
 * PlayerPrefs across scene loads. An unwritten key reads as 0 and displays Npc0.
 */
using UnityEngine;

public class savetv : MonoBehaviour
{
    /// <summary>
    /// The flags are checked in order and each true one overwrites the last, so level1, level2 and
    /// level4 all true end with 3 stored. A flag that stays true rewrites the key on every frame.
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
    /// Every display branch calls SetActive on all seven, so each must be assigned. Npc6 is only
    /// ever hidden.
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
            PlayerPrefs.SetInt("tv", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("tv", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("tv", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("tv", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("tv", 4);
        }

        if (PlayerPrefs.GetInt("tv", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tv", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tv", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tv", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tv", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        // Value 5 has no flag that writes it here, so Npc5 shows only if the key already holds 5.
        // Any value outside 0 to 5 leaves the objects as they are.
        if (PlayerPrefs.GetInt("tv", 0) == 5)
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
