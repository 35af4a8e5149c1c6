/*
 * Shows an image from textureUrl on this object's SpriteRenderer, trying a static in-memory cache
 * first, then a file under persistentDataPath/images, and only then the network; a downloaded
 * image is saved to disk and every loaded texture is cached by URL.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class netdown : MonoBehaviour
{
    public string textureUrl;
    /// <summary>
    /// Static, so it is shared by every instance and survives scene loads; the key is the full URL.
    /// </summary>
    private static Dictionary<string, Texture2D> textureCache = new Dictionary<string, Texture2D>();

    void Start()
    {
        if (textureCache.ContainsKey(textureUrl))
        {
            Texture2D texture = textureCache[textureUrl];
            GetComponent<SpriteRenderer>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }
        else
        {
            StartCoroutine(DownloadImage());
        }
    }

    IEnumerator DownloadImage()
    {
        // Check if the directory exists, create it if not
        if (!Directory.Exists(Application.persistentDataPath + "/images"))
        {
            Directory.CreateDirectory(Application.persistentDataPath + "/images");
        }

        // The local file is named only by the URL's last path part, so two URLs ending in the same
        // file name share one file.
        string imageName = Path.GetFileName(textureUrl);
        string localFilePath = Application.persistentDataPath + "/images/" + imageName;

        byte[] bytes;

        if (File.Exists(localFilePath))
        {
            bytes = File.ReadAllBytes(localFilePath);
        }
        else
        {
            using (WWW www = new WWW(textureUrl))
            {
                yield return www;

                if (string.IsNullOrEmpty(www.error))
                {
                    bytes = www.bytes;
                    File.WriteAllBytes(localFilePath, bytes);
                }
                else
                {
                    Debug.Log("Error downloading image: " + www.error);
                    // On failure nothing is written or cached and the sprite is left unchanged.
                    yield break;
                }
            }
        }

        Texture2D texture = new Texture2D(1, 1);
        texture.LoadImage(bytes);

        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        GetComponent<SpriteRenderer>().sprite = sprite;

        textureCache[textureUrl] = texture;
    }
}
