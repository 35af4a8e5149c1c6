/*
 * Main-menu handler whose public methods are meant for UI buttons: NewGame always loads the scene
 * named in level1, continueGame picks one of ten scene names from the saved integer under
 * "currentLevels", and exitGame quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelMenu : MonoBehaviour
{
    /// <summary>
    /// Scene names set in the Inspector; level1 through level10 correspond to saved values 0
    /// through 9.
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

    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }

    public void continueGame()
    {
        // A missing key reads as 0 and so loads level1; a value outside 0 to 9 matches no branch
        // and loads nothing.
        if (PlayerPrefs.GetInt("currentLevels", 0) == 0)
        {
            SceneManager.LoadScene(level1);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 1)
        {
            SceneManager.LoadScene(level2);
        }

        if (PlayerPrefs.GetInt("currentLevels", 0) == 2)
        {
            SceneManager.LoadScene(level3);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 3)
        {
            SceneManager.LoadScene(level4);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 4)
        {
            SceneManager.LoadScene(level5);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 5)
        {
            SceneManager.LoadScene(level6);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 6)
        {
            SceneManager.LoadScene(level7);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 7)
        {
            SceneManager.LoadScene(level8);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 8)
        {
            SceneManager.LoadScene(level9);
        }
        if (PlayerPrefs.GetInt("currentLevels", 0) == 9)
        {
            SceneManager.LoadScene(level10);
        }
    }

    public void exitGame()
    {
        Application.Quit();
    }

}
