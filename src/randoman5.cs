/*
 * Whenever RanAn is called, plays one of five animation names on img1's Animator, picked at random
 * with equal odds.
 */
using UnityEngine;

public class randoman5 : MonoBehaviour
{
    public GameObject img1;
    public string FirstAnimation = null;
    public string SecondAnimation = null;
    public string ThirdAnimation = null;
    public string FourthAnimation = null;
    public string FifthAnimation = null;

    int randNum;



    public void RanAn()
    {
        // The integer overload excludes the upper bound, so randNum runs from 0 to 4 and each
        // value picks one animation.
        randNum = Random.Range(0, 5);
        if (randNum == 0)
        {
            img1.GetComponent<Animator>().Play(FirstAnimation);
        }
        if (randNum == 1)
        {
            img1.GetComponent<Animator>().Play(SecondAnimation);
        }
        if (randNum == 2)
        {
            img1.GetComponent<Animator>().Play(ThirdAnimation);
        }
        if (randNum == 3)
        {
            img1.GetComponent<Animator>().Play(FourthAnimation);
        }
        if (randNum == 4)
        {
            img1.GetComponent<Animator>().Play(FifthAnimation);
        }
    }


}
