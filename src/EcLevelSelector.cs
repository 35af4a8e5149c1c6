/*
 * NewGame loads the scene named in level1, and exitGame quits. Update polls the saved
 * "currentLevelec" integer every frame to choose which of seven assigned objects is active. Values
 * 0 to 6 activate the object with the same index and hide the rest. Values 7, 8 and 9 hide all
 * seven, and any other value leaves them unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class EcLevelSelector : MonoBehaviour
{
    /// <summary>
    /// Scene names are assigned in the Inspector; a name passed to SceneManager.LoadScene must
    /// belong to a scene in the build settings.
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
    /// The index in each name matches the stored value that activates it, e.g. a stored 3 activates
    /// Npc3 and hides the others.
    /// </summary>
    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;


    /// <summary>
    /// LoadScene with only a name uses single mode, so the current scene is unloaded and replaced.
    /// </summary>
    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    /// <summary>
    /// Runs every frame, so the active states are reapplied continuously and follow a change to the
    /// saved value on the next frame.
    /// </summary>
    void Update()
    {
        // A missing key reads as 0, so Npc0 is shown by default. Each branch tests a different
        // constant, so at most one runs per frame and the order of the checks does not change the
        // result.
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("currentLevelec", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        } 
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
        }



        // Every branch must set all seven objects, because an object left out of a branch keeps
        // whatever state an earlier frame gave it.
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
           

        } 
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 5)
        {
            Npc5.SetActive(true);
            Npc4.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc6.SetActive(false);
            
        } 
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 6)
        {
            Npc6.SetActive(true);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
        }



        // For 7, 8 and 9 no object is activated; all seven are hidden.
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 7)
        {
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
        } 
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 8)
        {
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
        } 
        if (PlayerPrefs.GetInt("currentLevelec", 0) == 9)
        {
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
        } 
    }

	/// <summary>
	/// Application.Quit closes a player build and has no effect in the Editor.
	/// </summary>
	public void exitGame()
	{
        Application.Quit();
    }
}
