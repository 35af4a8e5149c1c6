/*
 * Tracks a stage under the PlayerPrefs key "gogollil" and updates the scene from it on every
 * frame. Flags level1 to level5 write 0 to 4 first, and then the stored value is checked. Most
 * values show one matching Npc object and hide the rest. Value 1 instead plays an animation on
 * Npc0. A key that was never written reads as 0 and shows Npc0.
 */
using UnityEngine;

public class savetrugogol : MonoBehaviour
{
    /// <summary>
    /// A later true flag overwrites an earlier one in the same frame, so level2 and level3 together
    /// store 2.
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
            PlayerPrefs.SetInt("gogollil", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("gogollil", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("gogollil", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("gogollil", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("gogollil", 4);
        }

        if (PlayerPrefs.GetInt("gogollil", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        // This branch changes no active states. Whatever was shown before stays shown, and Npc0
        // must carry an Animator, because GetComponent returns null without one and the Play call
        // would then fail. Play is issued again on every frame while the value stays 1.
        if (PlayerPrefs.GetInt("gogollil", 0) == 1)
        {
            Npc0.GetComponent<Animator>().Play("bye");
        }
        if (PlayerPrefs.GetInt("gogollil", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("gogollil", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("gogollil", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        // No flag here writes 5, so this branch runs only if the key already holds 5. Values
        // outside 0 to 5 change nothing.
        if (PlayerPrefs.GetInt("gogollil", 0) == 5)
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
