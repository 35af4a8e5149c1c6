using UnityEngine;
using UnityEngine.SceneManagement;

public class sceneloader : MonoBehaviour
{
    public string nextSceneName; // The name of the scene to load additively on start

    private void Start()
    { LoadNextSceneAsync();
      
    }

    public void LoadNextSceneAsync()
    {
        // Additive mode keeps the current scene loaded, and every call adds another instance.
        SceneManager.LoadSceneAsync(nextSceneName, LoadSceneMode.Additive);
      
    }
}
