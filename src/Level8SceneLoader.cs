/*
 * Waits one second after Start, then loads the scene named "8".
 */
using System.Collections;
using UnityEngine;

public class Level8SceneLoader : MonoBehaviour {

	private bool loadingStarted = false;
	private float secondsLeft;

	// Use this for initialization
	void Start () {
		StartCoroutine (DelayLoadLevel(1.0f));
	}

	IEnumerator DelayLoadLevel(float seconds)
	{
		this.secondsLeft = seconds;
		this.loadingStarted = true;
		// Yields before checking, so even a zero delay waits one full second.
		do
		{
			yield return new WaitForSeconds(1.0f);
			this.secondsLeft -= 1.0f;
		}while(this.secondsLeft > 0.0f);
		Application.LoadLevel("8");
	}

}
