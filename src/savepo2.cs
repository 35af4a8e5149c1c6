using UnityEngine;

/// <summary>
/// Restores the player position at Start and saves it every frame under the "2bbbc2b" keys.
/// </summary>
public class savepo2 : MonoBehaviour
{

    private float X;
    private float Z;
    private float Y;

    public Transform PlayerLocation;


    // Update is called once per frame

    private void Update()
    {
        // These are read before the refresh below, so the saved values are one frame old and cut
        // toward zero.
        int finaly = (int)Y;
        int finalz = (int)Z;
        int finalx = (int)X;
        X = PlayerLocation.position.x;
        Z = PlayerLocation.position.z;
        Y = PlayerLocation.position.y;

        PlayerPrefs.SetInt("Player_Z_Cord2bbbc2b", finalz);
        PlayerPrefs.SetInt("Player_X_Cord2bbbc2b", finalx);
        PlayerPrefs.SetInt("Player_Y_Cord2bbbc2b", finaly);
    }

    private void Start()
    {

        // On a first run the keys are missing, so the player keeps the placed start position.
        Vector3 pos = Vector3.zero;
        pos.z = PlayerPrefs.GetInt("Player_Z_Cord2bbbc2b");
        pos.x = PlayerPrefs.GetInt("Player_X_Cord2bbbc2b");
        pos.y = PlayerPrefs.GetInt("Player_Y_Cord2bbbc2b");

        if (PlayerPrefs.HasKey("Player_X_Cord2bbbc2b"))
            PlayerLocation.transform.position = pos;
    }

}
