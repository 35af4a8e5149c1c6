/*
 * On start, sends one request to serverToPing and waits for it. A connection error hides one, and
 * any other outcome, including an HTTP error status, shows it. The request is disposed after its
 * result is read.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;

public class eventmanager : MonoBehaviour
{
    public string serverToPing = "http://www.google.com"; // URL of the server to ping
    public bool isConnected;
     public GameObject one;

    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();

        if (request.result == UnityWebRequest.Result.ConnectionError)
        {

            one.SetActive(false);
        }
        else
        {

            one.SetActive(true);
        }
        request.Dispose();
    }
}
