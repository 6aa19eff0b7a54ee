using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PlayTests : Scene
    {
        [Fact]
        public void ThePlaySceneStartsAndRuns()
        {
            var scene = Play();
            Frames.Run(5f, 0.1f);
            Assert.NotNull(HeroManager.instance);
        }
    }
}
