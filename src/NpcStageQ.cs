/*
 * Each frame reads the saved integer under key "q" and sets which NPC objects are shown; NewGame
 * loads the scene named in level1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class NpcStageQ : MonoBehaviour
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

    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    private void Update()
    {
        // With value 0 (also the value for a missing key) two objects stay visible, theNPC and
        // theNPC2; with value 1 only theNPC1 is; any other value changes nothing.
        if (PlayerPrefs.GetInt("q", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("q", 0) == 1)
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
