/*
 * Shows exactly one of two objects, chosen at random when the component starts.
 */
using UnityEngine;

public class randskin : MonoBehaviour
{
    public GameObject img1;
    public GameObject img2;
    private int randNum;

    // Start is called before the first frame update
    void Start()
    {
        // The int overload excludes the maximum, so each start gives 0 or 1, with even odds.
        randNum = Random.Range(0, 2);
        
        if (randNum == 0)
        {
            img1.SetActive(true);
            img2.SetActive(false);
        }

        if (randNum == 1)
        {
            img2.SetActive(true);
            img1.SetActive(false);
        }

        if (randNum == 2)
        {
            img2.SetActive(true);
            img1.SetActive(false);
        }
    }

}
