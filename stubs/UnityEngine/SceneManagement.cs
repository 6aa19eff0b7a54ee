// Stand-in for UnityEngine.SceneManagement: no scene is built. LoadScene destroys, at the end of
// the frame, every root object that DontDestroyOnLoad did not keep and makes the named scene active.
using System;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0 }

    public struct Scene
    {
        public string name { get; }
        public int buildIndex { get; }
        public string path { get { return name; } }
        internal Scene(string name, int buildIndex) { this.name = name; this.buildIndex = buildIndex; }
        public bool IsValid() { return name != null; }
    }

    public static class SceneManager
    {
        internal static Scene active = new Scene("Title", 0);
        public static event Action<Scene, Scene> activeSceneChanged;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static int sceneCount { get { return 1; } }
        public static Scene GetActiveScene() { return active; }
        public static Scene GetSceneAt(int index) { return active; }
        public static void LoadScene(string sceneName) { UnityEngine.Engine.pendingLoad = sceneName; }

        internal static void Loaded(string name)
        {
            Scene old = active;
            active = new Scene(name, old.buildIndex + 1);
            sceneUnloaded?.Invoke(old);
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
            activeSceneChanged?.Invoke(old, active);
        }
    }
}
