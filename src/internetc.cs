/*
 * Once at start, requests serverToPing and plays an animator state on npctrue: namefalse on a
 * connection error, name otherwise. Only ConnectionError selects namefalse.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;
public class internetc : MonoBehaviour
{
    public string serverToPing = "http://www.google.com"; // URL of the server to ping
    public bool isConnected;
    public GameObject npctrue;
    /// <summary>
    /// This field hides the inherited Object.name, so within this class name means the animator
    /// state, not the GameObject's name.
    /// </summary>
    public string name;
    public string namefalse;

    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();

        if (request.result == UnityWebRequest.Result.ConnectionError)
        {
            Debug.Log("Error: " + request.error);

            // Play needs an Animator on npctrue and a state with this exact name.
            npctrue.GetComponent<Animator>().Play(namefalse);
        }
        else
        {
            Debug.Log("Connected");
            npctrue.GetComponent<Animator>().Play(name);
        }
        request.Dispose();
    }
}
