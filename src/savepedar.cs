/*
 * Stores a choice under the PlayerPrefs key "pedarh" on every frame and shows the matching one of
 * Npc0 to Npc2, hiding all seven others.
 */
using UnityEngine;

public class savepedar : MonoBehaviour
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

    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;

    void Update()
    {
        // Later flags overwrite earlier ones in the same frame, so level1 and level3 together
        // store 2.
        if (level1)
        {
            PlayerPrefs.SetInt("pedarh", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("pedarh", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("pedarh", 2);
        }

        // A missing key reads as 0. A stored value other than 0, 1 or 2 changes no object. Npc3 to
        // Npc6 are only ever hidden here, and all seven fields must be assigned for these calls to
        // succeed.
        if (PlayerPrefs.GetInt("pedarh", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pedarh", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pedarh", 0) == 2)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(true);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
    }
}
