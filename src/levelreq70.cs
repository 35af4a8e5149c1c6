/*
 * Keeps a level and an experience total under the Experience and Level keys and compares the level
 * against 70. The values are loaded once in Start. After that they change here only through
 * AddExperience, which levels up in whole blocks of experiencePerLevel and writes each step to
 * PlayerPrefs. Update shows theNPC and hides teravel from level 70 up, and does the reverse below
 * that.
 */
using UnityEngine;
using TMPro;

public class levelreq70 : MonoBehaviour
{
    public int experiencePerLevel = 100;
    public int startingExperience = 0;
    public int startingLevel = 1;
    public int currentLevel;
    public int currentExperience;
    private int maxLevel = 1300;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;
    public GameObject theNPC;

    public GameObject teravel;

    void Start()
    {
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);
        UpdateText();
    }

    void Update()
    {

        // This runs every frame, so the swap follows a level-up at once, and exactly one of the
        // two objects is active at any level.
        if (currentLevel >= 70)
        {
            theNPC.SetActive(true);
            teravel.SetActive(false);
        }
        else
        {
            theNPC.SetActive(false);
            teravel.SetActive(true);
        }





    }



    public void AddExperience(int amount)
    {
        currentExperience += amount;


        while (currentExperience >= experiencePerLevel)
        {
            LevelUp();
        }

        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        UpdateText();
    }

    /// <summary>
    /// Each step saves the new level and the remaining experience together, so the stored pair
    /// matches after every single level gained.
    /// </summary>
    void LevelUp()
    {
        currentLevel++;
        currentExperience -= experiencePerLevel;


        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();


        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true);
            theNPC.GetComponent<Animator>().Play("Lev");
        }

        UpdateText();
    }


    void UpdateText()
    {
        if (xpText != null)
        {
            xpText.text = " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    /// <summary>
    /// Exactly one branch runs, since the two tests split the levels between 9 and 10.
    /// </summary>
    public void req()
    {

        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        if (currentLevel <= 9)
        {
            teravel.GetComponent<Animator>().Play("requ");
        }
    }

    public void arayesh()
    {
        if (currentLevel >= 20)
        {
            teravel.GetComponent<Animator>().Play("loding");
        }
        if (currentLevel <= 19)
        {
            teravel.GetComponent<Animator>().Play("openn");
        }
        
    }



}
