/*
 * Keeps one object's position across runs in PlayerPrefs under ObjectPositionX, ObjectPositionY
 * and ObjectPositionZ. Start either restores a saved position or saves the placed one, and Update
 * saves the position again every frame. The key prefix is the same for every instance, so two
 * objects using this component share and overwrite one stored position.
 */
using UnityEngine;

public class SaveLoadPositions : MonoBehaviour
{
    private string objectPositionKey = "ObjectPosition";

    private Vector3 objectPosition;

    void Start()
    {

        // Only the X/Y/Z keys are ever written, so the X key tells whether a position was saved.
        if (PlayerPrefs.HasKey(objectPositionKey + "X"))
        {
            LoadObjectPosition();

        }
        else
        {
            objectPosition = transform.position;
            SaveObjectPosition();
        }


    }

    /// <summary>
    /// Writing each frame means the position from the last frame before quitting is what Start
    /// restores on the next run.
    /// </summary>
    void Update()
    {
        objectPosition = transform.position;
        SaveObjectPosition();
    }

    public void SaveObjectPosition()
    {
        PlayerPrefs.SetFloat(objectPositionKey + "X", objectPosition.x);
        PlayerPrefs.SetFloat(objectPositionKey + "Y", objectPosition.y);
        PlayerPrefs.SetFloat(objectPositionKey + "Z", objectPosition.z);
    }

    public void LoadObjectPosition()
    {
        float x = PlayerPrefs.GetFloat(objectPositionKey + "X");
        float y = PlayerPrefs.GetFloat(objectPositionKey + "Y");
        float z = PlayerPrefs.GetFloat(objectPositionKey + "Z");
        objectPosition = new Vector3(x, y, z);
        transform.position = objectPosition;
    }


}
