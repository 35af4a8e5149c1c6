using UnityEngine;
using System.IO;

/// <summary>
/// Shows theNPC once at start if the persistent "image" folder holds at least one file.
/// </summary>
public class ImageFolderChecker : MonoBehaviour
{
    public GameObject theNPC;
    void Start()
    {
        string folderPath = Path.Combine(Application.persistentDataPath, "image");
        if (Directory.Exists(folderPath))
        {
            // دایرکتوری وجود دارد، اکنون بررسی می‌کنیم که آیا آیتمی در داخل پوشه "image" وجود دارد
            int numberOfItems = Directory.GetFiles(folderPath).Length;
            if (numberOfItems >= 1)
            { theNPC.SetActive(true); }
        }
        else
        {
            Debug.Log("Image folder does not exist.");
        }
    }
}
