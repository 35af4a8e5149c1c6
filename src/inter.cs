/*
 * Start runs once as a coroutine and sends one request to serverToPing. On a connection error it
 * logs the error, hides npctrue and shows ErrorNpc; otherwise it shows npctrue and hides ErrorNpc.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;



// internet checker, simple and useful. the script runs once.
public class inter : MonoBehaviour
{
    public string serverToPing = "http://www.google.com"; // URL of the server to ping
    public bool isConnected;
    public GameObject npctrue;
    public GameObject ErrorNpc;

    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();

        // Only ConnectionError counts as offline; an HTTP error reply takes the "Connected"
        // branch.
        if (request.result == UnityWebRequest.Result.ConnectionError)
        {
            Debug.Log("Error: " + request.error);
                      npctrue.SetActive(false);
            ErrorNpc.SetActive(true);
        }
        else
        {
            Debug.Log("Connected");
            npctrue.SetActive(true);
            ErrorNpc.SetActive(false);

        }
        request.Dispose();
    }
}
