/*
 * Picks one of two objects to show once, when the component starts, and hides the other; nothing
 * changes later in the scene.
 */
using UnityEngine;

public class randmu : MonoBehaviour
{
    public GameObject img1;
    public GameObject img2;
    private int randNum;

    // Start is called before the first frame update
    void Start()
    {
        // The int overload excludes the maximum, so this yields 0, 1 or 2.
        randNum = Random.Range(0, 3);
        
        if (randNum == 0)
        {
            img1.SetActive(true);
            img2.SetActive(false);
        }

        if (randNum == 1)
        {
            img1.SetActive(true);
            img2.SetActive(false);
        }

        if (randNum == 2)
        {
            img2.SetActive(true);
            img1.SetActive(false);
        }

        if (randNum == 3)
        {
            img2.SetActive(true);
            img1.SetActive(false);
        }
    }

}
