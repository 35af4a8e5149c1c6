/*
 * Persists a selection under the PlayerPrefs key "polo" and, once per frame, makes the matching
 * Npc object the only active one among the seven. Level flags are applied first, so a flag set
 * this frame is reflected in the same frame's display. The stored value then chooses one branch
 * that enables one object and disables the rest. An unwritten key counts as 0 and shows Npc0.
 */
using UnityEngine;

public class savepol : MonoBehaviour
{
    /// <summary>
    /// Each true flag overwrites the key in turn, so the highest-numbered true flag decides the
    /// value. For example, level1 and level5 both true store 4.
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
    /// Each display branch calls SetActive on all seven, so every one needs an assigned object.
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
            PlayerPrefs.SetInt("polo", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("polo", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("polo", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("polo", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("polo", 4);
        }

        // The value is read anew for each comparison, but at most one comparison can match.
        if (PlayerPrefs.GetInt("polo", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("polo", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("polo", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("polo", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("polo", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc0.SetActive(false);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        // Branch 5 has no flag that writes it. It shows Npc5 only when the key already holds 5,
        // and values above 5 or below 0 leave the objects unchanged.
        if (PlayerPrefs.GetInt("polo", 0) == 5)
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
