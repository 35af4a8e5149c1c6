/*
 * Keeps a saved stage number under key "datach". Start reads it once and shows the matching NPC
 * object, while Update writes 0 to 4 every frame for whichever of the level1 to level5 flags is
 * ticked. Because Start runs before the first Update, a value written here is shown only the next
 * time this component starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class savedatechek : MonoBehaviour
{
    /// <summary>
    /// Inspector flags; only level1 to level5 are checked, each mapping to one saved value.
    /// </summary>
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    // Update is called once per frame
    void Update()
    {
        // The checks run in order, so if several flags are ticked the last one wins; for example
        // level2 and level4 both set leaves 3.
        if (level1)
        {
            PlayerPrefs.SetInt("datach", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("datach", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("datach", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("datach", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("datach", 4);

        }
    }
    private void Start()
    {
        // A missing key counts as 0 and shows theNPC.
        if (PlayerPrefs.GetInt("datach", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Value 1 hides all seven objects instead of showing one.
        if (PlayerPrefs.GetInt("datach", 0) == 1)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("datach", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("datach", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("datach", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC2.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Value 5 is handled here though this class's Update writes at most 4; values above 5 or
        // below 0 leave the objects as placed in the scene.
        if (PlayerPrefs.GetInt("datach", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);

        }
    }
}
