/*
 * Tracks a level and an experience total kept in PlayerPrefs under the Experiencekid and Levelkid
 * keys, shows them in text fields, and switches between the age10, age15 and age20 objects as the
 * level rises. Start and every Update reload both values from PlayerPrefs, so the stored pair is
 * always what is shown. AddExperience raises them: it turns whole blocks of experience into levels
 * through LevelUp and saves each change. req and arayesh each pick one of two teravel animations
 * by level.
 */
using UnityEngine;
using TMPro;

public class levelkid : MonoBehaviour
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

    public GameObject age10;
    public GameObject age15;
    public GameObject age20;
    public GameObject teravel;

    void Start()
    {
        currentExperience = PlayerPrefs.GetInt("Experiencekid", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Levelkid", startingLevel);
        UpdateText();
    }

    void Update()
    {
        // Because of this reload every frame, a direct edit to currentLevel or currentExperience
        // lasts only until the next frame unless it is also written to PlayerPrefs.
        currentExperience = PlayerPrefs.GetInt("Experiencekid", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Levelkid", startingLevel);
        UpdateText();


        // The checks run from the highest threshold down and return early, so exactly one age
        // object is shown from level 10 up. Below level 10 none of the three objects is touched.
        if (currentLevel >= 20)
        {

            age20.SetActive(true);
            age15.SetActive(false);
            age10.SetActive(false);
            return;
        }
        if (currentLevel >= 15)
        {

            age15.SetActive(true);
            age20.SetActive(false);
            age10.SetActive(false);
            return;




        }
        if (currentLevel >= 10)
        {


            age10.SetActive(true);
            age20.SetActive(false);
            age15.SetActive(false);




        }
    }



    public void AddExperience(int amount)
    {
        currentExperience += amount;


        // Example with experiencePerLevel 100: a balance of 80 plus 250 gives 330, LevelUp then
        // runs three times, and 30 is left. A negative amount lowers experience without removing
        // any levels.
        while (currentExperience >= experiencePerLevel)
        {
            LevelUp();
        }

        PlayerPrefs.SetInt("Experiencekid", currentExperience);
        PlayerPrefs.Save();

        UpdateText();
    }

    void LevelUp()
    {
        currentLevel++;
        currentExperience -= experiencePerLevel;


        PlayerPrefs.SetInt("Levelkid", currentLevel);
        PlayerPrefs.SetInt("Experiencekid", currentExperience);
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
