/*
 * Shows exactly one of seven NPC objects, picked by an integer stored under the PlayerPrefs key
 * "currentLevelesh", which savesh writes. Update reads the key again every frame, so a value
 * written elsewhere takes effect on the next frame without any call into this class. NewGame and
 * exitGame are separate public entry points that load the first scene or end the player.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelNpcSwitcherSh : MonoBehaviour
{
    /// <summary>
    /// Scene name loaded by NewGame; it must name a scene included in the build settings or loading
    /// fails.
    /// </summary>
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
    /// theNPC belongs to stored value 0, which is also the default when the key is missing; theNPC1
    /// to theNPC6 belong to values 1 to 6. All seven must be assigned, because every matching
    /// branch calls SetActive on all of them.
    /// </summary>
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

    void Update()
    {
        // The key cannot change between these checks, so at most one branch fires even though the
        // ifs are independent. For example, a stored 3 activates theNPC3 and hides the other six.
        // Values outside 0 to 9, such as -1 or 10, match no branch and leave every object as it
        // was.
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC4.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
        }
        // Values 7, 8 and 9 have no NPC of their own, so all seven objects are hidden.
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 7)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 8)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("currentLevelesh", 0) == 9)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);
        }
    }

    /// <summary>
    /// Ends the running player; inside the Unity editor this call is ignored.
    /// </summary>
    public void exitGame()
    {
        Application.Quit();
    }
}
