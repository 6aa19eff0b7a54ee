using System.Collections.Generic;
using GameSparks.Core;
using GooglePlayGames;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Each test starts from an empty scene, a new backend and no input.</summary>
    public abstract class Scene
    {
        protected Scene()
        {
            Frames.Reset();
            GameSparksBackend.Reset();
            PlayGamesPlatform.SetPlayer(null, null, null);
        }

        /// <summary>The title scene's objects, as the start example makes them.</summary>
        protected static MainManager Title()
        {
            var title = new GameObject("Title");
            title.SetActive(false);
            var main = Make<MainManager>("MainManager");
            main.titleObject = title;
            Make<GameSparksUnity>("GameSparks");
            return main;
        }

        /// <summary>Signs in through the title scene, then loads the "Play" scene's objects and runs their first frame.</summary>
        protected static Dictionary<string, GameObject> Play()
        {
            var main = Title();
            Frames.Run(1f, 0.1f);
            var scene = PlayScene.Build();
            Frames.Run(0.1f);
            return scene;
        }

        protected static T Make<T>(string name) where T : Component
        {
            return new GameObject(name).AddComponent<T>();
        }

        protected static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go;
        }

        protected static UILabel Label(GameObject parent, string name)
        {
            return Child(parent, name).AddComponent<UILabel>();
        }
    }
}
