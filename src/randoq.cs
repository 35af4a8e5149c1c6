using UnityEngine;

public class randoq : MonoBehaviour
{
    public GameObject img1;
    private int randNum;

    // Start is called before the first frame update
    void Start()
    {
        // Integer Range excludes the max, so randNum is always 0 and img1 always shows.
        randNum = Random.Range(0, 1);

        if (randNum == 0)
        {
            img1.SetActive(true);
        }

        if (randNum == 1)
        {
            img1.SetActive(true);
        }
    }

}
