/*
 * Plays one of seven animator state names, chosen at random, on img1 each time randooooom is
 * called.
 */
using UnityEngine;

public class randombat : MonoBehaviour
{
    public GameObject img1;

    public string one;
    public string two;
    public string tree;
    public string four;
    public string five;
    public string six;
    public string seven;

    int randNum;

    public void randooooom()
    {
        // The integer overload excludes the upper bound, so randNum is 0 to 6 and each case maps
        // to one state-name field.
        randNum = Random.Range(0, 7);
        switch (randNum)
        {
            case 0: img1.GetComponent<Animator>().Play(one); break;
            case 1: img1.GetComponent<Animator>().Play(two); break;
            case 2: img1.GetComponent<Animator>().Play(tree); break;
            case 3: img1.GetComponent<Animator>().Play(four); break;
            case 4: img1.GetComponent<Animator>().Play(five); break;
            case 5: img1.GetComponent<Animator>().Play(six); break;
            case 6: img1.GetComponent<Animator>().Play(seven); break;
            
        }

    }
}
