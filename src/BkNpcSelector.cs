/*
 * Every frame, reads the saved integer under "bk" and shows one of seven assigned objects: 0 shows
 * Npc0, 1 shows Npc1, and each of those branches hides the other six. Any other stored value
 * leaves every object's state as it was.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class BkNpcSelector : MonoBehaviour
{

    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;
    void Update()
    {
        // A missing key reads as 0, so Npc0 is shown until savebk stores a 1.
        if (PlayerPrefs.GetInt("bk", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        
        if (PlayerPrefs.GetInt("bk", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        
    }
}
