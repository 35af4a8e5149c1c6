/*
 * Update reads the saved "ko" integer every frame and shows the one of ten assigned objects whose
 * index matches it, hiding the other nine. saveko writes 0 to 9 under the same key. A value
 * outside 0 to 9 leaves every object unchanged. exitGame quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class KoLevelSelector : MonoBehaviour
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
    /// Npc0 to Npc9 line up with stored values 0 to 9. For example, saveko's level4 flag stores 3,
    /// which activates Npc3.
    /// </summary>
    public GameObject Npc0;
    public GameObject Npc1;
    public GameObject Npc2;
    public GameObject Npc3;
    public GameObject Npc4;
    public GameObject Npc5;
    public GameObject Npc6;
    public GameObject Npc7;
    public GameObject Npc8;
    public GameObject Npc9;



    /// <summary>
    /// Runs every frame, so states are reapplied continuously. A value set by saveko shows on the
    /// next frame even before PlayerPrefs.Save, because GetInt reads the in-memory value.
    /// </summary>
    void Update()
    {
        // A missing key reads as 0, so Npc0 shows on a fresh install. Every branch sets all ten
        // objects, so the result does not depend on earlier frames.
        if (PlayerPrefs.GetInt("ko", 0) == 0)
        {
            Npc0.SetActive(true);
            Npc1.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        }

        
        // Each branch tests a different constant, so at most one runs per frame and the order of
        // the checks is irrelevant.
        if (PlayerPrefs.GetInt("ko", 0) == 1)
        {
            Npc1.SetActive(true);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("ko", 0) == 2)
        {
            Npc2.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        } 
        if (PlayerPrefs.GetInt("ko", 0) == 3)
        {
            Npc3.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        }



        // From here the hidden objects are listed in varying order; only which objects are hidden
        // matters. Adding an object means adding a SetActive(false) for it to every branch, or it
        // keeps its old state.
        if (PlayerPrefs.GetInt("ko", 0) == 4)
        {
            Npc4.SetActive(true);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc5.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
           

        } 
        if (PlayerPrefs.GetInt("ko", 0) == 5)
        {
            Npc5.SetActive(true);
            Npc4.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc6.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
            
        } 
        if (PlayerPrefs.GetInt("ko", 0) == 6)
        {
            Npc6.SetActive(true);
            Npc4.SetActive(false);
            Npc5.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc2.SetActive(false);
            Npc3.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        }



        // Values 7 to 9 need Npc7 to Npc9 assigned; they exist only in this selector, not in the
        // seven-object ones.
        if (PlayerPrefs.GetInt("ko", 0) == 7)
        {
            Npc7.SetActive(true);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
            Npc8.SetActive(false);
            Npc9.SetActive(false);
        } 
        if (PlayerPrefs.GetInt("ko", 0) == 8)
        {
            Npc8.SetActive(true);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
            Npc7.SetActive(false);
            Npc9.SetActive(false);
        } 
        // 9 is the highest value saveko writes, from its level10 flag.
        if (PlayerPrefs.GetInt("ko", 0) == 9)
        {
            Npc9.SetActive(true);
            Npc2.SetActive(false);
            Npc1.SetActive(false);
            Npc0.SetActive(false);
            Npc3.SetActive(false);
            Npc4.SetActive(false);
            Npc6.SetActive(false);
            Npc5.SetActive(false);
            Npc7.SetActive(false);
            Npc8.SetActive(false);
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
