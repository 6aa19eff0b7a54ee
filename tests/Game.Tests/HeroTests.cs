using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HeroTests : Scene
    {
        [Fact]
        public void DpsUpgradeRaisesTheLevelAndSpendsAStatPoint()
        {
            var main = Make<MainManager>("MainManager");
            main.user = new User { heroTapDmg = "2", statPoint = "0" };
            Make<Achievements>("Achievements");
            var hero = Make<HeroManager>("HeroManager");
            hero.audioSource = hero.gameObject.AddComponent<AudioSource>();
            hero.lv[0] = 2;
            // What heroset leaves behind: three stat points, one point an upgrade.
            typeof(HeroManager).GetField("st_point", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hero, 3);
            typeof(HeroManager).GetField("point_s", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hero, 1);

            hero.DpsUpgrade();

            Assert.Equal(3, hero.lv[0]);
            Assert.Equal("3", main.user.heroTapDmg);
            Assert.Equal("2", main.user.statPoint);
            Assert.Equal(1, Achievements.instance.Achievements_num[3]);
        }
    }
}
