/*
 * Keeps an experience total and a level under the keys "Experience" and "Level", loaded in Start.
 * AddExperience adds points, then calls LevelUp until fewer than experiencePerLevel remain. Each
 * LevelUp saves both values and refreshes the text. Update shows enabl and hides LockedPanel from
 * level 65 on, and does the opposite below it. PlayRequirementAnimation and arayesh play one of
 * two clips on teravel, depending on level thresholds of 10 and 20.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class level30reqq : MonoBehaviour
{
    public int experiencePerLevel = 200;
    public int startingExperience = 0;
    public int startingLevel = 1;
    private int maxLevel = 1300;
    public int currentLevel;
    public int currentExperience;
    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;
    public GameObject theNPC;
    public GameObject teravel;
    public GameObject LockedPanel;
    public GameObject enabl;

    private void Start()
    {
        // The starting values apply only when these keys have never been saved.
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);
        UpdateText();
    }
    void Update()
    {
       // This is checked every frame, so the unlock shows on the frame after LevelUp reaches 65.
       if(currentLevel>=65)
        {
            enabl.SetActive(true);
            LockedPanel.SetActive(false);
        }
        else
        {
            enabl.SetActive(false);
            LockedPanel.SetActive(true);
        }

    }
    public void AddExperience(int amount)
    {
        currentExperience += amount;

        // experiencePerLevel must be above zero for this loop to end. With 200 per level, 150 plus
        // 470 gives 620, so the loop runs three times, leaves 20 and raises the level by 3.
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
        currentExperience -= experiencePerLevel;
        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();
        // The level-up display and the "Lev" animation depend only on levelUpText being assigned;
        // theNPC is not checked for null.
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
            // The experience is shown with a leading space.
            xpText.text = " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }
    public void PlayRequirementAnimation()
    {
        // Level 10 or more plays "tera", and anything lower plays "requ".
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
        // Level 20 or more plays "loding", and below that plays "openn".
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
