using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;



// internet checker, simple and useful. the script runs once.
public class interfals : MonoBehaviour
{
    public string serverToPing = "http://www.google.com"; // URL of the server to ping
    public bool isConnected;
    public GameObject ErrorNpc;

    /// <summary>
    /// Shows ErrorNpc only when online and hides it on a connection error.
    /// </summary>
    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();

        if (request.result == UnityWebRequest.Result.ConnectionError)
        {

                      ErrorNpc.SetActive(false);

        }
        else
        {
ErrorNpc.SetActive(true);

        }
        request.Dispose();
    }
}
