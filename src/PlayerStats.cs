/*
 * Keeps a level and leftover experience, loads both from PlayerPrefs in Start, and saves them
 * whenever AddExperience changes them. AddExperience carries overflow through LevelUp, which shows
 * the new level and plays "Lev" on theNPC. UpdateText mirrors both values into the optional text
 * fields. PlayRequirementAnimation and arayesh pick an animation on teravel by level threshold.
 */
using UnityEngine;
using TMPro;


public class PlayerStats : MonoBehaviour
{
    public int startingExperience = 0;
    public int experiencePerLevel = 200;
    public int startingLevel = 1;
    public int currentLevel;
    public int currentExperience;
    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;
    public GameObject theNPC;
    public GameObject teravel;
    private int maxLevel = 1300;

	private void Start()
	{
		// The starting values are used only when no saved key exists yet.
		currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
		currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

		UpdateText();
	}
    public void AddExperience(int amount)
    {
        currentExperience += amount;

		// The loop handles gains worth several levels. With 200 per level, adding 450 to 0 runs
		// LevelUp twice and leaves 50.
		while (currentExperience >= experiencePerLevel)
		{
			LevelUp();
		}
		PlayerPrefs.SetInt("Experience", currentExperience);
		PlayerPrefs.Save();

		UpdateText();
    }
    private void LevelUp()
    {
        currentLevel++;
        // Subtracting rather than zeroing keeps the surplus for the next loop check and for
        // saving.
        currentExperience -= experiencePerLevel;

        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // theNPC's animation plays only when levelUpText is assigned.
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true);
        theNPC.GetComponent<Animator>().Play("Lev");



        }

        UpdateText();
    }

    
    private void UpdateText()
    {

        if (xpText != null)
        {
            xpText.text = " " + currentExperience;
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }

    }
    public void PlayRequirementAnimation()
    {
        // Level 10 or higher plays "tera"; lower levels play "requ".
        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else
        {
            teravel.GetComponent<Animator>().Play("requ");
        }
    }


    public void arayesh()
    {
        // Level 20 or higher plays "loding"; lower levels play "openn".
        if (currentLevel >= 20)
        {
            teravel.GetComponent<Animator>().Play("loding");
        }
        else
        {
            teravel.GetComponent<Animator>().Play("openn");
        }
    }
}
