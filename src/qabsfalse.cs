using UnityEngine;

public class qabsfalse : MonoBehaviour
{
    public GameObject img1;

    // Update is called once per frame
    void Update()
    {
        img1.SetActive(false);
    }

}
