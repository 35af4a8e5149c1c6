/*
 * Switches on one of four objects, picked at random once when the component starts, with img1 far
 * more likely than the others.
 */
using UnityEngine;

public class randomtav : MonoBehaviour
{
    public GameObject img1;
    public GameObject img2;
    public GameObject img3;
    public GameObject img4;

    int randNum;


    void Start()
    {
        // Values run 0 to 14: twelve of fifteen show img1, and img2, img3 and img4 take one each;
        // nothing is hidden here.
        randNum = Random.Range(0, 15);
        // Every test compares the same stored value, so at most one branch runs. Values 0 through
        // 11 each lead to img1, so img1 appears with odds of 80 percent.
        if (randNum == 0)
        {
            img1.SetActive(true);
        }
        if (randNum == 1)
        {
            img1.SetActive(true);
        }
        if (randNum == 2)
        {
            img1.SetActive(true);
        }
        if (randNum == 3)
        {
            img1.SetActive(true);
        }

        if (randNum == 4)
        {
            img1.SetActive(true);
        }

        if (randNum == 5)
        {
            img1.SetActive(true);
        }
        if (randNum == 6)
        {
            img1.SetActive(true);
        }
        if (randNum == 7)
        {
            img1.SetActive(true);
        }
        if (randNum == 8)
        {
            img1.SetActive(true);
        }
        if (randNum == 9)
        {
            img1.SetActive(true);
        }

        if (randNum == 10)
        {
            img1.SetActive(true);
        }
        if (randNum == 11)
        {
            img1.SetActive(true);
        }


        // Each of 12, 13 and 14 maps to one object, which gives img2, img3 and img4 about 6.7
        // percent apiece.
        if (randNum == 12)
        {
            img2.SetActive(true);
        }

        if (randNum == 13)
        {
            img3.SetActive(true);
        }

        if (randNum == 14)
        {
            img4.SetActive(true);
        }
    }
}
