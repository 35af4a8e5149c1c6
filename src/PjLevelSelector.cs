/*
 * NewGame loads the scene named in level1. Update reads the saved "pj" integer every frame and
 * shows one of seven assigned objects. Values 0 to 3 activate Npc0 to Npc3 and hide the other six.
 * PjProgressSaver writes 0 to 2 under the same key. Any other value leaves every object's state
 * unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class PjLevelSelector : MonoBehaviour
{
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;
    public string level10;

    /// <summary>
    /// Update can activate only Npc0 to Npc3; Npc4 to Npc6 are only ever set inactive by it.
    /// </summary>
    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;


    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    void Update()
    {
        // A missing key reads as 0, so Npc0 shows before any progress is stored. GetInt also sees
        // values set this session before they are saved to disk.
        if (PlayerPrefs.GetInt("pj", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        
        if (PlayerPrefs.GetInt("pj", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        // Each branch compares with a different constant, so at most one runs per frame, whatever
        // order the SetActive calls are in.
        if (PlayerPrefs.GetInt("pj", 0) == 2)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(true);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
        
        if (PlayerPrefs.GetInt("pj", 0) == 3)
        {
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(true);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }
    }
}
