using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using GameSparks.Api.Requests;
using GameSparks.Core;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Each test starts from an empty scene, a new backend and no input.</summary>
    public abstract class Scene
    {
        static Scene()
        {
            PlayScene.LoadOnSwitch();
        }

        protected Scene()
        {
            Frames.Reset();
            GameSparksBackend.Reset();
            PlayGamesPlatform.SetPlayer(null, null, null);
            Advertisement.result = ShowResult.Finished;
            LocalNotification.scheduled.Clear();
            LocalNotification.cancelled.Clear();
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

        /// <summary>The signed-in player's records on the backend.</summary>
        protected static JsonObject Records { get { return GameSparksBackend.Records(GS.PlayerId); } }

        /// <summary>Whether the loading overlay is up.</summary>
        protected static bool Overlay { get { return GameObject.Find("Loding").transform.Find("bg").gameObject.activeSelf; } }

        /// <summary>Signs in through the title scene, with the backend's records set up as asked
        /// before they load, and runs the "Play" scene the game switches to. Unless it is the
        /// player's first load of the day, the player has been in today already.</summary>
        protected static Dictionary<string, GameObject> Play(Action<JsonObject> records = null, bool firstLoadToday = false)
        {
            Title();
            while (GS.PlayerId == null) Frames.Run(0.1f);
            if (!firstLoadToday) Records["loadedOn"] = DateTime.Today.ToString("yyyy-MM-dd");
            records?.Invoke(Records);
            Frames.Run(1f, 0.1f);
            return PlayScene.Objects;
        }

        /// <summary>Signs another device in, sets up its records, and signs this one back in.</summary>
        protected static void OtherPlayer(Action<JsonObject> records)
        {
            string device = GS.DeviceId;
            GS.DeviceId = device + "-other";
            new DeviceAuthenticationRequest().Send(response => records(GameSparksBackend.Records(response.UserId)));
            Frames.Run(0.1f);
            GS.DeviceId = device;
            new DeviceAuthenticationRequest().Send(null);
            Frames.Run(0.1f);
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
