/*
 * Keeps a saved value under the PlayerPrefs key "tala" and, on every frame, activates the one Npc
 * object that matches it. Flags level1 to level5 write 0 to 4 before the display step reads the
 * key, so a flag set this frame takes effect at once. A key that has never been written reads as 0
 * and shows Npc0.
 */
using UnityEngine;

public class saveta : MonoBehaviour
{
    /// <summary>
    /// When several flags are true, the last one checked wins, so level3 and level5 together store
    /// 4. A flag left true keeps rewriting the key every frame.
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
    /// All seven must be assigned, since every branch below calls SetActive on each of them.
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
            PlayerPrefs.SetInt("tala", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("tala", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("tala", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("tala", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("tala", 4);
        }

        // Only values 0 to 4 are handled. Npc5 and Npc6 are always hidden by the branches that do
        // run, and any other value changes nothing.
        if (PlayerPrefs.GetInt("tala", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tala", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tala", 0) == 2)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(true);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tala", 0) == 3)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(true);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tala", 0) == 4)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(true);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
    }
}
