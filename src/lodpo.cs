/*
 * Moves PlayerLocation on start to a position saved as three integers.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lodpo : MonoBehaviour
{
    float X;
    float Z;
    float Y;
    public Transform PlayerLocation;

    void Start()
    {
        Vector3 pos = Vector3.zero;

        // Coordinates are read as integers, so the position lands on whole units; only the X key
        // decides whether it is applied.
        pos.z = PlayerPrefs.GetInt("Player_Z_Cord");
        pos.x = PlayerPrefs.GetInt("Player_X_Cord3");
        pos.y = PlayerPrefs.GetInt("Player_Y_Cord");

        // Keys that were never saved leave the placed start position.
        if (PlayerPrefs.HasKey("Player_X_Cord3"))
            PlayerLocation.transform.position = pos;
    }
}
