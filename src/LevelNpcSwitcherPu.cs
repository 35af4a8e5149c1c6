/*
 * Shows theNPC when the PlayerPrefs key "pu" holds 0 or is missing, and theNPC1 when it holds 1,
 * hiding the other six objects each time; savepu writes this key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelNpcSwitcherPu : MonoBehaviour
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
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


    /// <summary>
    /// Loads the scene named in level1, which must be in the build settings.
    /// </summary>
    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("pu", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // Any other stored value, such as 2, matches neither branch, so every object keeps its
        // current active state.
        if (PlayerPrefs.GetInt("pu", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
