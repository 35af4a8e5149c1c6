/*
 * Every frame saves the player's position, truncated to whole numbers, under three PlayerPrefs
 * keys. The values saved are the ones read in the previous frame, so the first frame saves zeros.
 * Truncation goes toward zero, so -2.7 is saved as -2.
 */
using UnityEngine;

public class savepo : MonoBehaviour
{
    private float X;
    private float Z;
    private float Y;

    public Transform PlayerLocation;


    // Update is called once per frame

    private void Update()
    {
        int finaly = (int)Y;
        int finalz = (int)Z;
        int finalx = (int)X;
        X = PlayerLocation.position.x;
        Z = PlayerLocation.position.z;
        Y = PlayerLocation.position.y;

        PlayerPrefs.SetInt("Player_Z_Cord", finalz);
        PlayerPrefs.SetInt("Player_X_Cord3", finalx);
        PlayerPrefs.SetInt("Player_Y_Cord", finaly);
    }
}
