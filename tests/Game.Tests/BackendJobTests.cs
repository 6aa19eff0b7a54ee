/*
 * Drives the game's server-bound flows through a played scene: Google sign-in, nickname and coupon
 * checks, the mailbox, achievement and attendance rewards, shop items and tutorial steps. Each
 * test starts the scene with Play, sometimes seeding the stored records first. It then calls UI
 * handlers directly and runs frames so pending requests and their callbacks finish before the
 * asserts. Results are checked both in the live state on MainManager and in Records, the stored
 * copy. The Overlay flag is checked to be cleared once each request has come back.
 */
using System;
using System.Linq;
using GameSparks.Api.Requests;
using GooglePlayGames;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BackendJobTests : Scene
    {
        static string Text(GameObject go) { return go.GetComponent<UILabel>().text; }
        /// <summary>
        /// Sets the label text and then fires the input's onChange delegates by hand, so handlers
        /// that check the typed value run as they would after real typing; the over-length messages
        /// below come from those handlers.
        /// </summary>
        static void Type(UIInput input, string text) { input.label.text = text; EventDelegate.Execute(input.onChange); }

        [Fact]
        public void GoogleSignInButtonConnectsThePlayerAndLoadsTheirData()
        {
            Play();
            // Kept so the last assert can show that sign-in replaces the user object rather than
            // leaving the old one in place.
            var before = MainManager.instance.user;
            PlayGamesPlatform.SetPlayer("g-7", "Knight", "knight@example.com");

            // Calls the Google button handler; the frames after it give authentication and the
            // data load time to finish.
            Popup.instance.google();
            Frames.Run(0.6f, 0.1f);

            Assert.True(GoogleManager.Instance.Authenticated);
            Assert.Equal("Knight", GoogleManager.Instance.userName);
            Assert.NotSame(before, MainManager.instance.user);
        }

        [Fact]
        public void NicknameFreeIsSavedTakenIsRefusedAndTooLongIsRejected()
        {
            var scene = Play();
            // Seeds another stored player who already holds the nickname, so the first check below
            // hits the taken case.
            OtherPlayer(records => records["user"]["heroNickName"] = "Taken");
            var input = scene["popup/nickname_popup/NicknameBox"].GetComponent<UIInput>();
            Popup.instance.hero_pop();
            Popup.instance.hero_pop();

            Type(input, "Taken");
            Nickname.instance.Nick_Check();
            // Overlay goes up as soon as the check request is sent and must come down when it
            // returns, even when the name is refused.
            Assert.True(Overlay);
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("이미 사용중인 닉네임 입니다.", input.label.text);
            // A refused name leaves the user's nickname empty.
            Assert.Equal("", MainManager.instance.user.heroNickName);
            Assert.False(Overlay);

            Type(input, "Hero");
            Nickname.instance.Nick_Check();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("Hero", MainManager.instance.user.heroNickName);
            // An accepted name is written into both hero labels with their prefix, closes the
            // popup and sets the tutorial's nickname flag.
            Assert.Equal("닉네임 : Hero", Text(scene["GameManager/hero_tap"]));
            Assert.Equal("닉네임 : Hero", Text(scene["GameManager/heroif_naick"]));
            Assert.False(scene["popup/nickname_popup"].activeSelf);
            Assert.False(Overlay);
            Assert.True(Tutorial.instance.nick_Name);

            // Nine characters already exceed the limit as soon as onChange runs, so no Nick_Check
            // call is needed to get this message; five-character names pass.
            Type(input, "NineChars");
            Assert.Equal("입력값을 넘었습니다.", input.label.text);
        }

        [Fact]
        public void CouponAddsItsGoodsOnceAndUnknownOrLongCodesShowAnError()
        {
            var scene = Play();
            // Creates the coupon through the same request layer, worth 300 gems and 2 auto-attack
            // items; the frame lets that request complete before redeeming.
            new LogEventRequest_eventCreateCoupon().Set_couponCode("SPRING").Set_gem("300").Set_heroAutoAttack("2").Send(null);
            Frames.Run(0.1f);
            var input = scene["popup/coupon_popup/CoponBox"].GetComponent<UIInput>();
            var copon = scene["GameManager"].GetComponent<Copon>();

            Type(input, "SPRING");
            copon.Copon_Check();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("300", MainManager.instance.goods.gem);
            Assert.Equal("2", MainManager.instance.goods.heroAutoAttackI);
            Assert.False(Overlay);

            // Redeeming the same code again must fail with USED_COUPON in the alarm popup and
            // leave gems at 300, so a coupon's goods are paid once.
            copon.Copon_Check();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("USED_COUPON", Popup.instance.alarm_content.text);
            Assert.True(scene["Loding/alarm_popup"].activeSelf);
            Assert.Equal("300", MainManager.instance.goods.gem);

            Type(input, "NOPE");
            copon.Copon_Check();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("INVALID_COUPON", Popup.instance.alarm_content.text);
            Assert.False(Overlay);

            // Thirteen characters exceed the coupon limit on input, the same way as the nickname
            // check.
            Type(input, "THIRTEENCHARS");
            Assert.Equal("입력값을 넘었습니다.", input.label.text);
        }

        [Fact]
        public void MailboxListsMailAndClaimsOneThenTheRest()
        {
            var scene = Play();
            // Three test mails: 100 gems, 150 of auto-attack and 5000 soul stones; the grid rows
            // below follow this send order.
            new LogEventRequest_testEventSendMail().Set_contents("mondayReward").Set_itemName("gem").Set_howMany("100").Send(null);
            new LogEventRequest_testEventSendMail().Set_contents("killMonsterReward").Set_itemName("heroAutoAttack").Set_howMany("150").Send(null);
            new LogEventRequest_testEventSendMail().Set_contents("reward7Reward").Set_itemName("soulStone").Set_howMany("5000").Send(null);
            Frames.Run(0.1f);
            var grid = scene["GameManager/Gird"].transform;

            Popup.instance.post_pop();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal(3, grid.childCount);
            Assert.False(Overlay);
            var rows = grid.Cast<Transform>().ToList();
            Assert.Equal("월요일 출석 보상", Text(rows[0].Find("title_label").gameObject));
            Assert.Equal("보석 (100개)", Text(rows[0].Find("Explanation").gameObject));
            // The auto-attack mail uses its own icon and shows its 150 as a duration; once claimed
            // it is stored as 150 × 60 = 9000 in heroAutoAttackTime.
            Assert.Equal("shop_auto", rows[1].Find("img").GetComponent<UISprite>().spriteName);
            Assert.Equal("(2시30분)용사 자동 공격", Text(rows[1].Find("Explanation").gameObject));

            // Claiming one row pays only that mail and removes its row, leaving two.
            rows[0].Find("btn").GetComponent<UIButton>().OnClick();
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("100", MainManager.instance.goods.gem);
            Assert.Equal(2, grid.childCount);
            Assert.False(Overlay);

            // The all button pays both remaining mails and empties the stored mail list as well as
            // the grid.
            scene["popup/post_popup/all"].GetComponent<UIButton>().OnClick();
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("9000", MainManager.instance.goods.heroAutoAttackTime);
            Assert.Equal("5000", MainManager.instance.user.soulStone);
            Assert.Empty(Records["mail"]["mailList"].AsArray());
            Assert.Equal(0, grid.childCount);
            Assert.False(Overlay);
        }

        [Fact]
        public void KillsSavedReachATierAndTheDailyChallengeWhoseRewardsArePaidOnce()
        {
            var scene = Play();
            // Setting the kill counter to 1000 and running a few seconds lets the achievements
            // refresh, lighting the first row and the first daily challenge.
            Achievements.instance.Achievements_num[0] = 1000;
            Frames.Run(3.2f, 0.1f);
            var row = scene["popup/achievements_popup/Scroll View/Grid/achievements1"];
            var daily = scene["popup/achievements_popup/one_day1/btn_on"];
            Assert.True(row.transform.Find("btn_on").gameObject.activeSelf);
            Assert.True(daily.activeSelf);
            Assert.Equal(1000f, Achievements.instance.Achievements_max[0]);

            scene["UI Root/achievements"].GetComponent<UIButton>().OnClick();
            // Claiming the row raises Overlay until the reward request returns; it then pays 100
            // gems, stores reward level 1 and moves the tier target from 1000 to 6000.
            row.transform.Find("btn_on").GetComponent<UIButton>().OnClick();
            Assert.True(Overlay);
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("1", MainManager.instance.chal.killMonsterReward);
            Assert.Equal("100", MainManager.instance.goods.gem);
            Assert.False(Overlay);
            Assert.False(row.transform.Find("btn_on").gameObject.activeSelf);
            Assert.Equal(6000f, Achievements.instance.Achievements_max[0]);

            // The daily challenge pays 150 more (100 + 150 = 250) and is marked received.
            daily.GetComponent<UIButton>().OnClick();
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("received", MainManager.instance.chal.dailyChal1Status);
            Assert.Equal("250", MainManager.instance.goods.gem);

            // Calling GetReward again for the tier already claimed must change neither the stored
            // reward level nor the stored gems.
            MainManager.instance.GetReward("killMonsterReward", 13);
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("1", Records["chal"]["killMonsterReward"].ToString());
            Assert.Equal("250", Records["goods"]["gem"].ToString());
        }

        /// <summary>
        /// Ordered like DayOfWeek with Sunday at 0, so Days[today] names today's record and reward
        /// property.
        /// </summary>
        static readonly string[] Days = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };

        [Fact]
        public void TheFirstLoadOnTheSeventhDayClaimsTodayAndTheMilestoneOnceAndMarksTheirSlots()
        {
            // yesterday wraps backwards: today 0 (Sunday) gives 6 (Saturday), today 3 gives 2.
            int today = (int)DateTime.Now.DayOfWeek, yesterday = (today + 6) % 7;
            var scene = Play(records =>
            {
                // Six days counted and yesterday already received, so this first load of the day
                // is the seventh and must pay both today's reward and the seven-day milestone.
                records["chal"]["howManyDays"] = "6";
                records["chal"][Days[yesterday] + "Reward"] = "received";
            }, firstLoadToday: true);
            string board = "popup/attendance_popup/today_attendane/";
            Frames.Run(1f, 0.1f);

            var day = Records[Days[today]];
            // Expected gems are 70 plus today's amount when today's reward is gems; a gem day with
            // num 30 gives 100, any other kind of reward gives 70.
            string gems = (70 + (day["reward"].ToString() == "gem" ? int.Parse(day["num"].ToString()) : 0)).ToString();
            // Today's reward property is read by reflection because its name depends on the
            // weekday.
            Assert.Equal("received", typeof(chal).GetProperty(Days[today] + "Reward").GetValue(MainManager.instance.chal));
            Assert.Equal("received", MainManager.instance.chal.reward7Reward);
            Assert.Equal(gems, MainManager.instance.goods.gem);
            Assert.True(scene["popup/attendance_popup"].activeSelf);
            // The board runs Monday to Sunday as slots 1 to 7, so weekday d maps to (d + 6) % 7 +
            // 1: Sunday 0 goes to slot 7 and Monday 1 to slot 1. Exactly two checks, today and
            // yesterday, must be lit.
            Assert.True(scene[board + ((today + 6) % 7 + 1) + "/check"].activeSelf);
            Assert.True(scene[board + ((yesterday + 6) % 7 + 1) + "/check"].activeSelf);
            Assert.Equal(2, Enumerable.Range(1, 7).Count(i => scene[board + i + "/check"].activeSelf));
            Assert.True(scene["popup/attendance_popup/howManyDays_attendane/1/check"].activeSelf);
            // Slot 4 is expected to show 100 with the gem icon.
            Assert.Equal("100", Text(scene[board + "4/num"]));
            Assert.Equal("shop_jewel_01", scene[board + "4/icon"].GetComponent<UISprite>().spriteName);
            Assert.False(Overlay);

            // Claiming today's reward a second time must leave the stored gems unchanged.
            MainManager.instance.GetReward(Days[today] + "Reward", 13);
            Frames.Run(0.3f, 0.1f);
            Assert.Equal(gems, Records["goods"]["gem"].ToString());
        }

        [Fact]
        public void ShopItemsAreBoughtWithGemsOrUsedFromStock()
        {
            var scene = Play(records =>
            {
                records["goods"]["gem"] = "1000";
                records["goods"]["fullManaI"] = "1";
                records["goods"]["coPartySlotI"] = "2";
                records["goods"]["neglectingSetI"] = "1";
            });
            var shop = ItemManager.instance;
            Frames.Run(1f, 0.1f);
            // The seeded stocks load into Item_Count by index, 2 at index 8 and 1 at index 7, and
            // the label shows how many remain.
            Assert.Equal(2, shop.Item_Count[8]);
            Assert.Equal("2남음", shop.Item_lb1[8].text);
            Assert.Equal(1, shop.Item_Count[7]);

            // N_Item_1 costs 500 gems, sets heroAutoAttackTime to 1800 and starts cooldown slot 3.
            shop.N_Item_1();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("500", MainManager.instance.goods.gem);
            Assert.Equal("1800", MainManager.instance.goods.heroAutoAttackTime);
            Assert.True(Skill_Item_Cool.instance.timecheck[3]);
            Assert.False(Overlay);

            // Mana is drained to 10 so the refill is visible; the full-mana item fills it back to
            // the cap and spends the one stocked item.
            HeroManager.instance.usemana = 10;
            shop.N_Item_6();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("0", MainManager.instance.goods.fullManaI);
            Assert.Equal(HeroManager.instance.mana, HeroManager.instance.usemana);

            // N_Item_2 spends the other 500 gems; N_Item_3 with none left opens the gem-buying
            // popup instead of buying.
            shop.N_Item_2();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("0", MainManager.instance.goods.gem);
            shop.N_Item_3();
            Assert.True(scene["popup/jembuy_popup"].activeSelf);
            Assert.False(Overlay);
        }

        [Fact]
        public void ANewPlayerIsOfferedTheTutorialOnClosingAttendanceAndMaySkipIt()
        {
            var scene = Play(firstLoadToday: true);
            Frames.Run(1f, 0.1f);

            // Closing attendance offers the tutorial at once; declining it stores skip as the
            // step.
            scene["popup/attendance_popup/ok"].GetComponent<UIButton>().OnClick();
            Assert.False(scene["popup/attendance_popup"].activeSelf);
            Assert.True(scene["popup/tutorial_popup"].activeSelf);
            scene["popup/tutorial_popup/no"].GetComponent<UIButton>().OnClick();
            Frames.Run(0.1f);

            Assert.Equal("skip", Records["step"]["step"].ToString());
        }

        [Fact]
        public void TutorialStepsFiveAndSixSave()
        {
            // Starts at step 5 with one kill already counted.
            var scene = Play(records =>
            {
                records["step"]["step"] = "5";
                records["chal"]["killMonster"] = "1";
            });
            var menu = scene["GameManager"].GetComponent<menu>();

            // A DPS upgrade from the hero tab moves step 5 to 6.
            menu.hero_tap();
            HeroManager.instance.DpsUpgrade();
            Frames.Run(0.2f, 0.1f);
            Assert.Equal("6", Records["step"]["step"].ToString());

            // Claiming the first achievement row at step 6 ends the tutorial, stored as the
            // literal doen.
            Popup.instance.achievements_pop();
            scene["popup/achievements_popup/Scroll View/Grid/achievements1/btn_on"].GetComponent<UIButton>().OnClick();
            Frames.Run(0.3f, 0.1f);
            Assert.Equal("doen", Records["step"]["step"].ToString());
        }

        [Fact]
        public void TutorialNicknameStepFinishesOnceANicknameIsAccepted()
        {
            var scene = Play(records => records["step"]["step"] = "3");
            scene["GameManager"].GetComponent<menu>().hero_tap();
            Frames.Run(0.1f);
            Popup.instance.hero_pop();
            Frames.Run(0.1f);
            Popup.instance.hero_pop();
            Frames.Run(0.1f);
            Type(scene["popup/nickname_popup/NicknameBox"].GetComponent<UIInput>(), "Hero");
            Nickname.instance.Nick_Check();
            Frames.Run(0.3f, 0.1f);
            // The step stays at 3 after the nickname is accepted and moves to 4 only once the
            // popup is closed.
            Assert.Equal("3", Records["step"]["step"].ToString());
            Popup.instance.close();
            Frames.Run(0.2f, 0.1f);

            Assert.Equal("4", Records["step"]["step"].ToString());
        }
    }
}
