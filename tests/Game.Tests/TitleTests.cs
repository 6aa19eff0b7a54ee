/*
 * Tests drive the title scene with simulated frames, starting from the reset state the base class
 * sets up. They check sign-in by device or by a Play Games player, the player data loaded at
 * start, the switch to the "Play" scene, and that a timed save comes back on the next login.
 */
using GameSparks.Core;
using GNetworks;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class TitleTests : Scene
    {
        [Fact]
        public void StartUpSignsInByDeviceLoadsThePlayerAndSwitchesToPlay()
        {
            var main = Title();

            Frames.Run(1f, 0.1f);

            Assert.False(GoogleManager.Instance.Authenticated);
            Assert.NotNull(GS.PlayerId);
            Assert.True(main.version.result);
            Assert.Equal(1, main.balance.version);
            Assert.Equal(15, main.col.ColList.Count);
            Assert.Equal(48, main.equip.EquipList.Count);
            Assert.Equal("0", main.user.soulStone);
            Assert.Equal("0", main.step.step);
            Assert.Equal("gem", main.monday.reward);
            Assert.Equal("Play", SceneManager.GetActiveScene().name);
            // The manager outlives the scene switch, while the title object is gone.
            Assert.True(main != null);
            Assert.True(GameObject.Find("Title") == null);
        }

        [Fact]
        public void StartUpWithAPlayGamesPlayerConnectsThatPlayer()
        {
            PlayGamesPlatform.SetPlayer("g-1", "Hero", "hero@example.com");
            var main = Title();

            Frames.Run(1f, 0.1f);

            Assert.True(GoogleManager.Instance.Authenticated);
            Assert.Equal("Hero", GoogleManager.Instance.userName);
            Assert.NotNull(main.user);
            Assert.Equal("Play", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void TheSaveEveryThreeSecondsIsReturnedByTheNextLoad()
        {
            var main = Title();
            Frames.Run(1f, 0.1f);
            var loaded = main.user;
            main.SetTapdmg(7);
            main.SetSoulStone(1234);

            // Three seconds of frames let the periodic save run; the later login then reloads from
            // the backend.
            Frames.Run(3f, 0.1f);
            GameSparksNetwork.Instance.Login();
            Frames.Run(1f, 0.1f);

            // A different object shows the values came from a fresh load, not the in-memory
            // player.
            Assert.NotSame(loaded, main.user);
            Assert.Equal("7", main.user.heroTapDmg);
            Assert.Equal("1234", main.user.soulStone);
            Assert.Equal("0", main.user.offlineMinute);
        }
    }
}
