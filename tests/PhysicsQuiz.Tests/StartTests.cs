/*
 * Runs the shared game for ten frames through the fixture, then checks that a live question screen
 * is showing and that the question pool is loaded. The full pool should hold 836 questions.
 */
using System.Linq;
using BrainBox360Physics;
using Xunit;

namespace PhysicsQuiz.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        readonly GameFixture fixture;

        public StartTests(GameFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void TheGameRunsWithAQuestionUp()
        {
            fixture.Run(() => { for (int i = 0; i < 10; i++) fixture.Game.RunOneFrame(); });

            ScreenManager screenManager = fixture.Game.Components.OfType<ScreenManager>().Single();
            Assert.Contains(screenManager.screens, screen => screen is NewQuestionScreen && !screen.IsExiting);
            Assert.True(WorldRules.activeQuestion);
            Assert.Equal(836, WorldRules.allQuestions.Count);
            Assert.NotEmpty(WorldRules.currentQuestions);
        }
    }
}
