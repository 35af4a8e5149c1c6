// Stand-in for Unity's scene manager: loads take effect at the end of the frame (the last single
// load requested in a frame wins), destroy what is not kept, and raise sceneLoaded, where the host
// builds the scene's objects. Scene files are not written.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string activeScene = "";
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => new Scene { name = activeScene };

        public static void LoadScene(string sceneName)
        {
            Host.pendingLoads.RemoveAll(l => l.mode == LoadSceneMode.Single);
            Host.pendingLoads.Add((sceneName, LoadSceneMode.Single, null));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var operation = new AsyncOperation();
            Host.pendingLoads.Add((sceneName, mode, operation));
            return operation;
        }

        internal static void ApplyLoads()
        {
            var loads = Host.pendingLoads.OrderBy(l => l.mode).ToArray();
            Host.pendingLoads.Clear();
            foreach (var (name, mode, operation) in loads)
            {
                if (mode == LoadSceneMode.Single)
                {
                    Host.DestroyScene();
                    activeScene = name;
                }
                if (operation != null) operation.isDone = true;
                sceneLoaded?.Invoke(new Scene { name = name }, mode);
            }
        }

        internal static void Reset()
        {
            activeScene = "";
            sceneLoaded = null;
        }
    }
}
