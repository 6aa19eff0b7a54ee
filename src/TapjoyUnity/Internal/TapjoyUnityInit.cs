/*
 * Links Unity's scene manager to Tapjoy's UnityDependency layer once per process. The first Awake
 * installs the Android API binding and forwards scene change, load and unload events as wrapped
 * scenes. It also supplies delegates that answer scene queries and JSON serialization.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TapjoyUnity.Internal
{
    public sealed class TapjoyUnityInit : MonoBehaviour
    {
        /// <summary>
        /// The flag is static and shared by every instance, so later Awake calls skip setup and the
        /// handlers are not subscribed twice.
        /// </summary>
        private static bool initialized = false;

        private void Awake()
        {
            if (!initialized)
            {
                initialized = true;

                ApiBindingAndroid.Install();

                SceneManager.activeSceneChanged += (oldScene, newScene) =>
                {
                    UnityDependency.OnActiveSceneChanged(Wrap(oldScene), Wrap(newScene));
                };

                SceneManager.sceneLoaded += (scene, mode) =>
                {
                    UnityDependency.OnSceneLoaded(Wrap(scene), (int)mode);
                };

                SceneManager.sceneUnloaded += (scene) =>
                {
                    UnityDependency.OnSceneUnloaded(Wrap(scene));
                };

                // These lambdas ask SceneManager on each call, so they return current scene data
                // rather than values captured at setup.
                UnityDependency.sceneCount = () => SceneManager.sceneCount;

                UnityDependency.GetActiveScene = () => Wrap(SceneManager.GetActiveScene());

                UnityDependency.GetSceneAt = (index) => Wrap(SceneManager.GetSceneAt(index));

                UnityDependency.ToJson = JsonUtility.ToJson;
            }
        }

        /// <summary>
        /// Copies the validity, build index, name and path out of the scene and keeps the scene
        /// itself.
        /// </summary>
        private static UnityCompat.SceneCompat Wrap(Scene scene)
        {
            return new UnityCompat.SceneCompat
            (
                scene,
                scene.IsValid(),
                scene.buildIndex,
                scene.name,
                scene.path
            );
        }
    }
}
