/*
 * Plays the core loop in a live scene: tapping monsters and the boss, critical hits, fever, stone
 * drops, upgrades, mana, skills, boosters, companions, equipment, rebirth, offline pay and scenery
 * effects. Taps go through Input.Click followed by a short frame run, so hits, drops and effects
 * resolve before the asserts. Stones parses the soul-stone count, which the user record holds as a
 * string. Tests that set UICamera.isOverUI around taps clear it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PlayJobTests : Scene
    {
        static void Tap(Vector3 at)
        {
            Input.Click(at);
            Frames.Run(0.05f);
        }

        /// <summary>A point of the play field, over the ground and away from the monsters.</summary>
        static readonly Vector3 Field = new Vector3(0, 2, 0);

        /// <summary>
        /// Clicks a UI button and runs a frame so the handler's effects are visible.
        /// </summary>
        static void Click(Dictionary<string, GameObject> scene, string button)
        {
            scene[button].GetComponent<UIButton>().OnClick();
            Frames.Run(0.1f);
        }

        static double Stones { get { return double.Parse(MainManager.instance.user.soulStone); } }

        [Fact]
        public void TapsKillMonstersThenTheBossAndTheStageGoesUp()
        {
            Play();
            var mons = MonManager.instance;
            // Stage 0 starts with 18 HP per monster and 140 for the boss.
            Assert.Equal(18, mons.monhp);
            Assert.Equal(140, mons.kinghp);

            // Taps the origin until the stage advances, capped at 400 taps so a stall fails the
            // assert instead of looping forever.
            for (int taps = 0; taps < 400 && mons.stage == 0; taps++) Tap(Vector3.zero);

            Assert.Equal(1, mons.stage);
            Assert.Equal("1", MainManager.instance.user.currentStage);
            Assert.Equal("1", MainManager.instance.user.maxStage);
            // Clearing stage 0 counts 10 kills and one boss kill; stage 1 monsters have 24 HP and
            // 10 are back on the field.
            Assert.Equal(10, Achievements.instance.Achievements_num[0]);
            Assert.Equal(1, Achievements.instance.Achievements_num[1]);
            Assert.Equal(24, mons.monhp);
            Assert.Equal(10, GameObject.FindGameObjectsWithTag("mon").Length);
        }

        [Fact]
        public void ABossNotKilledInThirtySecondsBringsTheSameStageBack()
        {
            Play();
            Frames.Run(0.1f);
            var mons = MonManager.instance;
            // Damaging every pooled monster by 100 kills all of them and starts the boss.
            foreach (var mon in mons.monPool) mon.GetComponent<mon_hp>().Damage(100);
            Frames.Run(0.1f);
            Assert.True(mons.bossstart);

            // Waiting past 30 s without a boss kill keeps the stage at 0, removes the boss and
            // brings 10 monsters back.
            Frames.Run(31f, 0.5f);

            Assert.Equal(0, mons.stage);
            Assert.Empty(GameObject.FindGameObjectsWithTag("monking"));
            Assert.Equal(10, GameObject.FindGameObjectsWithTag("mon").Length);
        }

        [Fact]
        public void ACriticalHitDealsDpsTimesTheCritMultiplierAndIsCounted()
        {
            Play();
            var hero = HeroManager.instance;
            // With these levels the tap is expected to crit for 20, twice the base dps of 10: the
            // 18 HP front monster drops to -2 and the damage label reads 20.
            hero.lv[2] = 100;
            hero.lv[3] = 50;
            Frames.Run(0.1f);
            var front = MonManager.instance.monPool[0].GetComponent<mon_hp>();

            Tap(Vector3.zero);

            Assert.Equal(18 - 20, front.hp);
            Assert.Equal(1, Achievements.instance.Achievements_num[7]);
            Assert.Equal("20", GameObject.Find("lboj_5(Clone)").transform.Find("mondamage").GetComponent<UILabel>().text);
        }

        [Fact]
        public void TapsFillTheFeverMeterFeverDropsStonesAndDrainsAway()
        {
            Play();
            var touch = GameObject.Find("ClickManager").GetComponent<Touchevent>();
            // Eleven taps on the field, clear of monsters, fill the fever meter.
            for (int i = 0; i < 11; i++) Tap(Field);
            Assert.True(touch.fever);

            // After 5.5 s the fever is counted once, and a tap during fever drops fever stones; 11
            // s later fever is over and the meter is back at 0.
            Frames.Run(5.5f, 0.1f);
            Assert.Equal(1, Achievements.instance.Achievements_num[8]);
            Tap(Field);
            Assert.NotEmpty(GameObject.FindGameObjectsWithTag("feve_stone"));

            Frames.Run(11f, 0.1f);
            Assert.False(touch.fever);
            Assert.Equal(0, touch.fever_num);
        }

        [Fact]
        public void DroppedStonesFlyHomeOrAreTappedAndPayIntoTheSoulStones()
        {
            Play();
            var drop = DropStone.instance;
            while (GameObject.FindGameObjectsWithTag("stone").Length == 0) drop.Stonedrop();
            // Stonedrop is called until a stone appears; left alone for 8 s the stone flies home
            // and pays 1.
            Frames.Run(8f, 0.1f);
            Assert.Equal(1, Stones);
            Assert.Empty(GameObject.FindGameObjectsWithTag("stone"));

            drop.Fever_stonedrop_mon();
            Frames.Run(1.2f, 0.1f);
            var stone = GameObject.FindGameObjectWithTag("feve_stone");
            // Held true only for this tap and reset in finally so later taps are unaffected.
            UICamera.isOverUI = true;
            try { Tap(stone.transform.position); }
            finally { UICamera.isOverUI = false; }
            // The tapped fever stone pays 1 more, also counted in accumSoulStone.
            Assert.Equal(2, Stones);
            Assert.Equal("2", MainManager.instance.user.accumSoulStone);
            Frames.Run(1.2f, 0.1f);
            Assert.Null(GameObject.FindGameObjectWithTag("feve_stone"));

            // A box left alone for 10 s pays 3, 2 → 5.
            drop.boxdrop();
            Frames.Run(10f, 0.1f);
            Assert.Equal(5, Stones);

            // One stone, one fever stone and one box stone, each tapped, add 3 more, 5 → 8.
            drop.boxdrop();
            Frames.Run(2f, 0.1f);
            while (GameObject.FindGameObjectsWithTag("stone").Length == 0) drop.Stonedrop();
            drop.Fever_stonedrop_mon();
            Frames.Run(6.4f, 0.1f);
            UICamera.isOverUI = true;
            try { foreach (string tag in new[] { "stone", "feve_stone", "boxstone" }) Tap(GameObject.FindGameObjectWithTag(tag).transform.position); }
            finally { UICamera.isOverUI = false; }
            Frames.Run(2f, 0.1f);
            Assert.Equal(8, Stones);
        }

        [Fact]
        public void ABossBoxSplitsItsPayoutOverThePiecesItDrops()
        {
            Play();
            // A monster HP of 5000/3 makes the boss box worth 40 stones in 9 pieces; the loop
            // calls kingstoneup Stoennum + 1 = 10 times (0 to 9), and together they pay exactly
            // 40.
            MonManager.instance.monhp = 5000 / 3.0;
            Frames.Run(0.1f);
            var drop = DropStone.instance;
            Assert.Equal(40, drop.boss_stoen);
            Assert.Equal(9, drop.Stoennum);

            for (int piece = 0; piece <= drop.Stoennum; piece++) drop.kingstoneup();

            Assert.Equal(40, Stones);
        }

        [Fact]
        public void StoneAmountsAreShortenedWithALetterPerThousand()
        {
            // Builds a bare MainManager with a user, and adds MainStone to an inactive object so
            // _lbl is assigned before the component becomes active and Unity runs its start-up
            // callbacks.
            Make<MainManager>("MainManager").user = new User { soulStone = "0", accumSoulStone = "0" };
            var stones = new GameObject("stones");
            stones.SetActive(false);
            var counter = stones.AddComponent<MainStone>();
            counter._lbl = Label(stones, "lbl");
            stones.SetActive(true);

            // Up to 1000 the value stays whole; larger values get two decimals and a letter:
            // 1234567 → 1.23B, 2.5e9 → 2.50C, 1e40 → 10.00N.
            Assert.Equal("999", counter.Change(999));
            Assert.Equal("1000", counter.Change(1000));
            Assert.Equal("1.23B", counter.Change(1234567));
            Assert.Equal("2.50C", counter.Change(2.5e9));
            Assert.Equal("10.00N", counter.Change(1e40));
        }

        [Fact]
        public void StatAndSkillUpgradesSpendPointsRaiseLevelsAndAreSaved()
        {
            Play(records =>
            {
                records["user"]["statPoint"] = "3";
                records["user"]["skillPoint"] = "2";
                records["user"]["col2Level"] = "10";
                records["user"]["col3Level"] = "10";
            });
            var hero = HeroManager.instance;
            Assert.Equal(10, hero.dps);

            // One DPS and one mana upgrade spend 2 of the 3 stat points and one skill upgrade
            // spends 1 of the 2 skill points; dps goes 10 → 20, mana to 157, skill1 to 3, and
            // achievement index 3 reaches 2.
            hero.DpsUpgrade();
            hero.ManaUpgrade();
            hero.Skill1Up();
            Frames.Run(0.1f);

            Assert.Equal("1", MainManager.instance.user.heroTapDmg);
            Assert.Equal("1", MainManager.instance.user.heroMana);
            Assert.Equal("1", MainManager.instance.user.heroSkill1);
            Assert.Equal("1", MainManager.instance.user.statPoint);
            Assert.Equal("1", MainManager.instance.user.skillPoint);
            Assert.Equal(20, hero.dps);
            Assert.Equal(157, hero.mana);
            Assert.Equal(1, hero.cp);
            Assert.Equal(3, hero.skill1);
            Assert.Equal("1", hero.stpoint.text);
            Assert.Equal(2, Achievements.instance.Achievements_num[3]);
        }

        [Fact]
        public void ManaComesBackOneAMinuteUpToTheCap()
        {
            Play();
            var hero = HeroManager.instance;
            // Two mana short: after 61 s one is back, and after 120 s more it is full and stays at
            // the cap.
            hero.usemana = hero.mana - 2;

            Frames.Run(61f, 0.5f);
            Assert.Equal(hero.mana - 1, hero.usemana);
            Frames.Run(120f, 0.5f);
            Assert.Equal(hero.mana, hero.usemana);
        }

        [Fact]
        public void SkillsSpendManaStartTheirCooldownsAndEffectsRunOut()
        {
            Play();
            var skills = Skill_Item_Cool.instance;
            var hero = HeroManager.instance;
            Frames.Run(5.5f, 0.1f);
            int mana = hero.usemana;

            // A second skill1 right away spends no more mana; skill1 is counted once at
            // achievement index 6.
            skills.skill1();
            Assert.Equal(mana - skills.use_mana1, hero.usemana);
            Assert.Equal(1, Achievements.instance.Achievements_num[6]);
            skills.skill1();
            Assert.Equal(mana - skills.use_mana1, hero.usemana);

            // skill3's flag at timecheck[1] clears within 9 s, and the counter at index 6 reaches
            // 2.
            skills.skill3();
            Assert.True(skills.timecheck[1]);
            Frames.Run(9f, 0.1f);
            Assert.False(skills.timecheck[1]);
            Assert.Equal(2, Achievements.instance.Achievements_num[6]);
        }

        [Fact]
        public void ABoosterLoadedAgainRunsForWhatWasLeftAndEndsOnTime()
        {
            Play(records =>
            {
                records["goods"]["heroAttackPowerUpTime"] = "30";
                records["goods"]["coPartySlotTime"] = "30";
                for (int col = 1; col <= 7; col++)
                {
                    records["user"]["col" + col + "Level"] = "1";
                    records["user"]["col" + col + "Party"] = "1";
                }
                // Saved 27 s ago with 30 s left on both boosters, so 3 s remain on load and 4 s of
                // frames end them; when the party-slot booster ends, the seventh companion leaves
                // the party and its dps drops to 0 in both places.
                records["goodsAt"] = DateTime.Now.AddSeconds(-27).ToBinary();
            });
            var skills = Skill_Item_Cool.instance;
            Assert.True(skills.timecheck[4]);
            Assert.Equal(2, Hero.instance.item2);

            Frames.Run(4f, 0.1f);

            Assert.False(skills.timecheck[4]);
            Assert.Equal(1, Hero.instance.item2);
            Assert.Equal(10, Hero.instance.dps);
            // The booster's shop label goes back to its buy text.
            Assert.Equal("구 매", ItemManager.instance.Item_lb2[1].text);
            Assert.Equal("0", MainManager.instance.user.col7Party);
            Assert.Equal(0, Hero.instance.partydps[6]);
            Assert.Equal(0, Offine_Stone.instance.partydps[6]);
        }

        [Fact]
        public void HiringACompanionSpendsStonesAndItsAttacksHurtTheMonsters()
        {
            var scene = Play(records =>
            {
                records["user"]["soulStone"] = "1000";
                records["goods"]["coAttackPUpTime"] = "30";
                // goodsAt is now, so the companion attack booster runs for its full 30 s during
                // the test.
                records["goodsAt"] = DateTime.Now.ToBinary();
            });
            var party = Party.instance;
            Frames.Run(0.1f);

            // The first hire costs 100 stones (1000 → 900), sets level 1 and counts at achievement
            // index 2.
            party.GetComponent<colleague>().colleague1();
            Frames.Run(0.1f);
            Assert.Equal(1, party.lv[0]);
            Assert.Equal(900, Stones);
            Assert.Equal("1", MainManager.instance.user.col1Level);
            Assert.Equal(1, Achievements.instance.Achievements_num[2]);

            party.GetComponent<colleague>().colleague1();
            Frames.Run(0.1f);
            Assert.Equal(2, party.lv[0]);
            Assert.Equal("2", MainManager.instance.user.col1Level);

            var front = MonManager.instance.monPool[0].GetComponent<mon_hp>();
            // Within 0.7 s the hired companion's attacks bring the 18 HP front monster below 18.
            Frames.Run(0.7f, 0.05f);
            Assert.True(front.hp < 18);

            Assert.Equal("1", MainManager.instance.user.col1Party);
            // In the party tab, tapping the companion's card removes it from the field and saves
            // 0; tapping it again brings it back and saves 1.
            Click(scene, "GameManager/btnoff_1");
            Click(scene, "GameManager/btnoff_6");
            Click(scene, "Menu/bg2/party_scroll_View/Grid1/col_bg1");
            Assert.Null(GameObject.Find("colleague1(Clone)"));
            Assert.Equal("0", MainManager.instance.user.col1Party);
            Click(scene, "Menu/bg2/party_scroll_View/Grid1/col_bg1");
            Assert.NotNull(GameObject.Find("colleague1(Clone)"));
            Assert.Equal("1", MainManager.instance.user.col1Party);
        }

        [Fact]
        public void EquipmentIsBoughtWithPartsEquippedAndUpgradedWithStones()
        {
            var scene = Play(records => records["user"]["soulStone"] = "100000");
            var em = em_manager.instance;
            // Buying, equipping and using item 0 gives 10 equipment dps; one upgrade costs stones
            // and raises it to 20.
            em.test();
            em.check(0);
            em.btn_change(0);
            em.Use_btn(0);
            Frames.Run(0.1f);
            Assert.Equal(10, HeroManager.instance.em_dps);

            em.em_upgrade(0);
            Assert.True(scene["popup/emup_popup"].activeSelf);
            em.up.OnClick();
            Frames.Run(0.1f);
            Assert.True(Stones < 100000);
            Assert.Equal(20, HeroManager.instance.em_dps);

            // Opening the upgrade popup and leaving through the background changes nothing;
            // upgrading item 1 puts both items at level 2 while em_dps stays at 20.
            em.em_upgrade(0);
            Click(scene, "popup/bg");
            em.check(1);
            em.btn_change(1);
            em.em_upgrade(1);
            em.up.OnClick();
            Frames.Run(0.1f);
            Assert.Equal(new[] { 2, 2 }, em.lv.Take(2));
            Assert.Equal(20, HeroManager.instance.em_dps);
        }

        [Fact]
        public void RebirthResetsStonesStageAndDropsAndGrantsPoints()
        {
            var scene = Play(records =>
            {
                records["user"]["soulStone"] = "5000";
                records["user"]["currentStage"] = "7";
                records["user"]["maxStage"] = "7";
            });
            DropStone.instance.Stonedrop();
            DropStone.instance.boxdrop();

            // The rebirth effect shows first and rebornNum changes only after about 1.6 s; rebirth
            // then resets stones to 0 and the stage to 1, clears drops tagged cloen, grants 4 stat
            // and 4 skill points from stage 7, hides the effect and is saved within 3 s.
            Party.instance.Rebirth();
            Assert.True(scene["Rebirth/rebirth_effect"].activeSelf);
            Frames.Run(1.4f, 0.1f);
            Assert.Equal("0", MainManager.instance.user.rebornNum);
            Frames.Run(0.2f, 0.1f);

            Assert.Equal("1", MainManager.instance.user.rebornNum);
            Assert.Equal(0, MainStone.instance.Stone);
            Assert.Equal(1, MonManager.instance.stage);
            Assert.Empty(GameObject.FindGameObjectsWithTag("cloen"));
            Assert.Equal("4", MainManager.instance.user.statPoint);
            Assert.Equal("4", MainManager.instance.user.skillPoint);
            Assert.False(scene["Rebirth/rebirth_effect"].activeSelf);
            Frames.Run(3f, 0.1f);
            Assert.Equal("0", Records["user"]["soulStone"].ToString());
            Assert.Equal("1", Records["user"]["currentStage"].ToString());
        }

        [Fact]
        public void AnHourAwayPaysOfflineStonesShownInTheSimulationPopup()
        {
            var scene = Play(records =>
            {
                // Saved 60 minutes ago, so 60 offline minutes pay 1 stone, shown in the simulation
                // popup; Get_off_stone closes it.
                records["savedAt"] = DateTime.Now.AddMinutes(-60).ToBinary();
                records["saved"] = true;
            });
            Assert.Equal("60", MainManager.instance.user.offlineMinute);
            Frames.Run(0.3f, 0.1f);

            Assert.True(scene["popup/simulation_popup"].activeSelf);
            Assert.Equal(1, Stones);
            Assert.Equal("1", scene["popup/simulation_popup/lb"].GetComponent<UILabel>().text);
            Offine_Stone.instance.Get_off_stone();
            Assert.False(scene["popup/simulation_popup"].activeSelf);
        }

        [Fact]
        public void MenuTabsOpenOneAtATimeAndSettingsAreSavedOnLeaving()
        {
            var scene = Play();
            var menu = scene["GameManager"].GetComponent<menu>();
            // Opening a tab hides the one that was open.
            menu.hero_tap();
            Assert.True(scene["Menu/bg1"].activeSelf);
            menu.equipment_tap();
            Assert.True(scene["Menu/bg4"].activeSelf);
            Assert.False(scene["Menu/bg1"].activeSelf);

            Popup.instance.setting_pop();
            Assert.True(scene["popup/setting_popup"].activeSelf);
            // Muting music and effects sets both volumes to 0, and Home_Menu saves both settings
            // to PlayerPrefs.
            Popup.instance.soundonoff();
            Popup.instance.E_soundonoff();
            Assert.Equal(0, GameObject.Find("SoundManager").GetComponent<AudioSource>().volume);
            Assert.Equal(0, Hero.instance.audioSource.volume);
            Popup.instance.close();
            Assert.False(scene["popup/setting_popup"].activeSelf);

            MainManager.instance.Home_Menu();
            Assert.Equal(0, PlayerPrefs.GetFloat("soundOnOff", 1));
            Assert.Equal(0, PlayerPrefs.GetFloat("effetOnOff", 1));

            // Escape opens the exit popup.
            Input.PressKey(KeyCode.Escape);
            Frames.Run(0.1f);
            Assert.True(scene["end_pop/pop"].activeSelf);
        }

        [Fact]
        public void ScenerySwitchesScrollsShakesAndEffectsGoAway()
        {
            var scene = Play();
            var bg = scene["interface/mon/bg"].GetComponent<Changebg>();
            var picked = new HashSet<GameObject>();
            // Each bgcheck leaves exactly one background active; over 30 calls more than one
            // distinct background must show up.
            for (int stage = 0; stage < 30; stage++)
            {
                bg.bgcheck();
                Assert.Equal(1, bg.bg.Count(b => b.activeSelf));
                picked.Add(bg.bg.Single(b => b.activeSelf));
            }
            Assert.True(picked.Count > 1);
            while (bg.bg[0].activeSelf) bg.bgcheck();
            // The loop above moves off bg[0] first, so the reset to bg[0] by Rebirthbg is visible.
            bg.Rebirthbg();
            Assert.Equal(new[] { bg.bg[0] }, bg.bg.Where(b => b.activeSelf));

            var strip = new GameObject("strip").AddComponent<backgroundScroll>();
            strip.transform.localPosition = new Vector3(-3500f, 0, 0);
            // A scroll strip started at -3500 is expected at 7441 after 2 s, to one decimal place.
            Frames.Run(2f, 0.5f);
            Assert.Equal(7441f, strip.transform.localPosition.x, 1);

            var camera = GameObject.Find("Main Camera").GetComponent<CameraShaking>();
            // The shake tilts the camera and ends within 2 s.
            camera.DoShake();
            Frames.Run(0.05f);
            Assert.True(camera.Shaking);
            Assert.NotEqual(Quaternion.identity.w, camera.transform.rotation.w);
            Frames.Run(2f, 0.05f);
            Assert.False(camera.Shaking);

            // A tap spawns a touch effect that is gone 0.3 s later.
            Tap(Field);
            Assert.NotNull(GameObject.Find("tocuhEffect(Clone)"));
            Frames.Run(0.3f, 0.1f);
            Assert.Null(GameObject.Find("tocuhEffect(Clone)"));

            // The forcefield spawns its ff prefab and destroys itself within 1 s (Unity's == null
            // is true for a destroyed object); the spawned copy is gone about 2 s later.
            var field = new GameObject("forcefield").AddComponent<forcefield_destroy>();
            field.ff = new GameObject("bump");
            Frames.Prefab(field.ff);
            Frames.Run(1f, 0.1f);
            Assert.True(field == null);
            Assert.NotNull(GameObject.Find("bump(Clone)"));
            Frames.Run(2.1f, 0.1f);
            Assert.Null(GameObject.Find("bump(Clone)"));
        }

        [Fact]
        public void TheWingBoxFliesItsPathAndATapOpensTheAdsPopup()
        {
            var scene = Play();
            // wingbox_time 0 spawns the wing box on the next frame; after 3.5 s it is within y 4
            // to 4.5 and x ±5.9, and tapping it opens the ads popup and removes the box within 4.5
            // s.
            DropStone.instance.wingbox_time = 0;
            Frames.Run(0.1f);
            var box = GameObject.Find("wing_box(Clone)");
            Assert.NotNull(box);

            Frames.Run(3.5f, 0.1f);
            Assert.InRange(box.transform.position.y, 4f, 4.5f);
            Assert.InRange(box.transform.position.x, -5.9f, 5.9f);

            box.GetComponent<UIButton>().OnClick();
            Frames.Run(4.5f, 0.1f);
            Assert.True(scene["popup/ads_popup"].activeSelf);
            Assert.Null(GameObject.Find("wing_box(Clone)"));
        }
    }
}
