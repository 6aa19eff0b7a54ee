/*
 * Checks how the game reports to Google Play Games, grants in-app purchases, pays rewarded ads,
 * opens the Tapjoy offerwall, toggles push and schedules local reminders. Each test plays a seeded
 * scene, calls a handler and reads what the platform classes recorded, such as progress, scores,
 * tracked purchases or scheduled notifications. The offerwall test changes static state and
 * restores it in a finally block.
 */
using System.Reflection;
using GooglePlayGames;
using TapjoyUnity;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

namespace Game.Tests
{
    public class PhoneServiceTests : Scene
    {
        [Fact]
        public void AchievementsReportEachReachedTierThenItsStepAndTheLeaderboardTheMaxStage()
        {
            PlayGamesPlatform.SetPlayer("g-1", "Hero", "hero@example.com");
            var scene = Play(records =>
            {
                records["chal"]["killMonster"] = "3";
                records["chal"]["colNum"] = "2";
                records["user"]["maxStage"] = "42";
            });
            var play = PlayGamesPlatform.Instance;

            // Each reached tier is reported at 100, followed by its total achievement with a step
            // value: three kill tiers give 30 and two collection tiers give 40, in this exact
            // order.
            MainManager.instance.Achievements_google();
            Assert.Equal(new[] { ("ACHIEVEMENT_KILL_MONSTER_3", 100.0), ("ACHIEVEMENT_KILL_MONSTER_TOTAL", 30.0),
                ("ACHIEVEMENT_COL_NUM_2", 100.0), ("ACHIEVEMENT_COL_NUM_TOTAL", 40.0) }, play.progress);

            var buttons = scene["GameManager"].GetComponent<BtnFind>();
            buttons.GoolgeAchievementShow();
            buttons.GoolgeLeaderboard();
            Assert.Equal(1, play.achievementsShown);
            // The leaderboard receives maxStage, 42, as its single score.
            Assert.Equal((GPGSIds.leaderboard, 42L), Assert.Single(play.scores));
        }

        [Fact]
        public void PurchasesGrantNothingUnpaidAndTheirPackageOnceWhenATestPays()
        {
            var scene = Play();
            // Clicks the two tabs that lead to the gem pack list before its button is used.
            foreach (string tab in new[] { "GameManager/btnoff_4", "GameManager/btnoff_8" }) scene[tab].GetComponent<UIButton>().OnClick();
            var gemPack = scene["Menu/bg5/jam_scroll_view/Grid/shop1/btn"].GetComponent<UIButton>();

            // Two unpaid taps grant nothing, so gems stay at 0.
            gemPack.OnClick();
            gemPack.OnClick();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("0", MainManager.instance.goods.gem);

            // Marks the next purchase as paid; the first gem pack then gives 1000 gems and its
            // product id is tracked through Tapjoy.
            UnityPurchasing.TestPayNextPurchase();
            gemPack.OnClick();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("1000", MainManager.instance.goods.gem);
            Assert.Contains(IAP.IAPManager.kProductIDConsumable[0], Tapjoy.tracked);

            UnityPurchasing.TestPayNextPurchase();
            scene["Menu/bg5/jam_scroll_view/Grid/shop8/btn"].GetComponent<UIButton>().OnClick();
            Frames.Run(0.2f, 0.1f);
            // shop8 sets skipTime to 30 days in seconds: 30 × 24 × 3600 = 2592000.
            Assert.Equal((30 * 24 * 3600).ToString(), MainManager.instance.goods.skipTime);

            scene["GameManager/btnoff_9"].GetComponent<UIButton>().OnClick();
            UnityPurchasing.TestPayNextPurchase();
            scene["Menu/bg5/bundle_scroll_view/Grid/shop5/btn"].GetComponent<UIButton>().OnClick();
            Frames.Run(0.2f, 0.1f);
            // The shop5 bundle adds 12000 gems: 1000 + 12000 = 13000.
            Assert.Equal("13000", MainManager.instance.goods.gem);

            // Reads the private static store controller by reflection, unwraps product 12's
            // receipt and replays its signature and payload through eventPurchasePKG; the stored
            // gems must stay at 13000.
            var store = (IStoreController)typeof(IAP.IAPManager).GetField("m_StoreController", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var paid = JsonUtility.FromJson<UnityChannelPurchaseReceipt>(JsonUtility.FromJson<UnifiedReceipt>(store.products.WithID(IAP.IAPManager.kProductIDConsumable[12]).receipt).Payload);
            GNetworks.GameSparksNetwork.Instance.eventPurchasePKG(paid.signature, paid.json, "aos", "0");
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("13000", Records["goods"]["gem"].ToString());
        }

        [Fact]
        public void AdsPayTheirRewardWhenFinishedAndNothingWhenSkipped()
        {
            // The first daily challenge is set to count ad views.
            Play(records => records["chal"]["dailyChal1Name"] = "ADNum");
            var popup = Popup.instance;

            // Three finished ads together give 50 gems and one auto-attack item, and add three to
            // both the ad achievement and the daily challenge.
            popup.ads_on();
            popup.ads_item_on();
            popup.ads_gem_on();
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("50", MainManager.instance.goods.gem);
            Assert.Equal("1", MainManager.instance.goods.heroAutoAttackI);
            Assert.Equal(3, Achievements.instance.Achievements_num[5]);
            Assert.Equal(3, Achievements.instance.one_day_num[0]);
            Assert.False(Overlay);

            // Two ads_pop calls add 20 more gems, 50 to 70.
            popup.ads_pop();
            popup.ads_pop();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("70", MainManager.instance.goods.gem);

            // A skipped ad pays nothing and still clears Overlay.
            Advertisement.result = ShowResult.Skipped;
            popup.ads_gem_on();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("70", MainManager.instance.goods.gem);
            Assert.False(Overlay);

            // After about two hours the ad at index 1 can be watched again while index 0 still
            // shows its active text; six hours later index 0 can be watched too.
            Frames.Run(7300f, 100f);
            Assert.Equal("보 기", ItemManager.instance.ads_lb2[1].text);
            Assert.StartsWith("활성화", ItemManager.instance.ads_lb2[0].text);
            Frames.Run(21600f, 100f);
            Assert.Equal("보 기", ItemManager.instance.ads_lb2[0].text);
        }

        [Fact]
        public void OfferwallShowsTheFreeGemPlacementAndPushFollowsTheSetting()
        {
            Play();
            string shown = null;
            System.Action<TJPlacement> show = placement => shown = placement.name;
            // Captures the name of whichever placement is shown.
            TJPlacement.OnContentShow += show;
            try
            {
                MainManager.instance.ShowTapjoyOfferwall();
                Assert.Equal("Free Gem", shown);

                // The platform is set to Android for the push toggle and set back in finally; each
                // toggle flips Tapjoy's push-disabled flag.
                Application.platform = RuntimePlatform.Android;
                Popup.instance.NotificationOnOff();
                Assert.True(Tapjoy.pushNotificationDisabled);
                Popup.instance.NotificationOnOff();
                Assert.False(Tapjoy.pushNotificationDisabled);
            }
            finally
            {
                TJPlacement.OnContentShow -= show;
                Application.platform = RuntimePlatform.LinuxPlayer;
            }
        }

        [Fact]
        public void RemindersAreScheduledOnLeavingOnlyWhileNotificationsAreOnAndCancelledAtStart()
        {
            Play();
            // Starting the scene cancels reminders 0 and 1.
            Assert.Contains(0, LocalNotification.cancelled);
            Assert.Contains(1, LocalNotification.cancelled);
            var hero = HeroManager.instance;
            // Leaving with 30 mana missing schedules reminder 0 after 30 minutes (1800000 ms, one
            // mana a minute) and reminder 1 after one day (86400000 ms), and saves usemana.
            hero.usemana = hero.mana - 30;

            MainManager.instance.Home_Menu();
            Assert.Equal(30 * 60 * 1000L, LocalNotification.scheduled[0].delay);
            Assert.Equal(86400000L, LocalNotification.scheduled[1].delay);
            Assert.Equal(hero.usemana, PlayerPrefs.GetInt("usemana"));

            LocalNotification.scheduled.Clear();
            hero.usemana = hero.mana;
            MainManager.instance.EndSaveUser();
            // With full mana no mana reminder is set, but the daily one still is, and quitting is
            // requested.
            Assert.False(LocalNotification.scheduled.ContainsKey(0));
            Assert.True(LocalNotification.scheduled.ContainsKey(1));
            Assert.True(Application.quitRequested);

            LocalNotification.scheduled.Clear();
            // Turning notifications off stops all scheduling on leaving and saves False.
            Popup.instance.NotificationOnOff();
            MainManager.instance.Home_Menu();
            Assert.Empty(LocalNotification.scheduled);
            Assert.Equal("False", PlayerPrefs.GetString("Notification"));
        }
    }
}
