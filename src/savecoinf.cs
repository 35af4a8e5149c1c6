/*
 * Mirrors a stored "freec" setting onto a set of scene objects. Per frame, level1 saves 0 and
 * level2 saves 1, and the stored value then picks theNPC for 0 or theNPC1 for 1 as the single
 * active object among seven.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class savecoinf : MonoBehaviour
{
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



    /// <summary>
    /// Because this runs every frame, a set flag keeps rewriting the preference, and while the
    /// value is 0 or 1 the objects are reset each frame.
    /// </summary>
    void Update()
    {

        if (level1 == true)
        {
            PlayerPrefs.SetInt("freec", 0);
        }
        // Coming second, this write wins when both flags are true.
        if (level2 == true)
        {
            PlayerPrefs.SetInt("freec", 1);
        }

        // An unsaved key reads 0 here, so theNPC is shown by default.
        if (PlayerPrefs.GetInt("freec") == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);


        }
        // Values other than 0 or 1 change nothing.
        if (PlayerPrefs.GetInt("freec", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
