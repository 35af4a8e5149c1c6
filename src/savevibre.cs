/*
 * Reads the key "saveco" every frame and makes exactly one of four NPC objects active while
 * turning the others off. The value 0 picks NpcZero, 2 picks NpcOne, 3 picks NpcTwo and 4 picks
 * NpcThree. A value with no branch, such as 1, leaves the objects as they were. AddCoins sets the
 * stored value to its argument and saves it, and the next Update applies it. NpcFour to NpcSix are
 * only ever switched off.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class savevibre : MonoBehaviour
{
    public GameObject NpcZero;
    public GameObject NpcOne;
    public GameObject NpcTwo;
    public GameObject NpcThree;
    public GameObject NpcFour;
    public GameObject NpcFive;
    public GameObject NpcSix;
    public int level;


    void Update()
    {
        // Reloading every frame means the stored key, not the public level field, decides the
        // display.
        level = PlayerPrefs.GetInt("saveco", 0);

        if (level == 0)
        {
            NpcZero.SetActive(true);
            NpcOne.SetActive(false);
            NpcTwo.SetActive(false);
            NpcThree.SetActive(false);
            NpcFour.SetActive(false);
            NpcFive.SetActive(false);
            NpcSix.SetActive(false);
        }
        // The mapping is off by one from the names: 2 selects NpcOne.
        if (level == 2)
        {
            NpcOne.SetActive(true);
            NpcZero.SetActive(false);
            NpcTwo.SetActive(false);
            NpcThree.SetActive(false);
            NpcFour.SetActive(false);
            NpcFive.SetActive(false);
            NpcSix.SetActive(false);
        }
        if (level == 3)
        {
            NpcTwo.SetActive(true);
            NpcZero.SetActive(false);
            NpcOne.SetActive(false);
            NpcThree.SetActive(false);
            NpcFour.SetActive(false);
            NpcFive.SetActive(false);
            NpcSix.SetActive(false);
        }
        if (level == 4)
        {
            NpcThree.SetActive(true);
            NpcZero.SetActive(false);
            NpcOne.SetActive(false);
            NpcTwo.SetActive(false);
            NpcFour.SetActive(false);
            NpcFive.SetActive(false);
            NpcSix.SetActive(false);
        }
    }
    public void AddCoins(int coinsToAdd)
    {
        // This is an assignment rather than an addition: calling it with 2 leaves "saveco" at 2
        // whatever it held before.
        level = coinsToAdd;
        PlayerPrefs.SetInt("saveco", level);
        PlayerPrefs.Save();
    }
}
