/*
 * Checks NewQuestionScreen against the shared game fixture: which question each kind asks, how the
 * players' buttons fill WorldRules.playerResponse, when the screen accepts and exits, the
 * calculation keypad and the revise-mode toggles. The constructor refills the pool and turns
 * revise mode off before each test, because the tests read and change WorldRules' static state.
 * Helpers.Press and Frame leave every last-frame state up, so each call is one frame of new
 * presses.
 */
using System;
using System.Linq;
using BrainBox360Physics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace PhysicsQuiz.Tests
{
    [Collection("Game")]
    public class NewQuestionScreenTests
    {
        readonly GameFixture fixture;
        /// <summary>
        /// Zero total time and half a second elapsed, so each Update through the ScreenManager
        /// below counts as 0.5 s.
        /// </summary>
        readonly GameTime gameTime = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.5));

        public NewQuestionScreenTests(GameFixture fixture)
        {
            this.fixture = fixture;
            Helpers.FreshPool();
            WorldRules.reviseMode = false;
        }

        [Fact]
        public void EachKindAsksItsLeastRecentlyUsedQuestion()
        {
            foreach (QuestionType kind in Enum.GetValues(typeof(QuestionType)))
            {
                // Every question is marked as recently used, then the last one of this kind gets
                // -1, so it alone is least recently used and must be asked.
                foreach (Question q in WorldRules.currentQuestions)
                    q.orderUsed = 1000000;
                Question oldest = WorldRules.currentQuestions.Last(q => q.qType == kind);
                oldest.orderUsed = -1;

                NewQuestionScreen screen = new NewQuestionScreen(kind, gameTime);

                Assert.True(WorldRules.activeQuestion);
                Assert.Equal(WorldRules.questionNumber, oldest.orderUsed);
                Assert.Equal(oldest.qRightAnswer, WorldRules.lastCorrectAnswer);
                // Term and Unit questions fill a grid, which must have no empty cell and must hold
                // the right answer.
                if (kind == QuestionType.Term || kind == QuestionType.Unit)
                {
                    string[] grid = Helpers.Field<string[]>(screen, "termGridText");
                    Assert.All(grid, cell => Assert.NotEqual("", cell));
                    Assert.Contains(oldest.qRightAnswer, grid);
                }
            }
        }

        [Fact]
        public void EachButtonRecordsItsOwnOption()
        {
            NewQuestionScreen eq = new NewQuestionScreen(QuestionType.EQ, gameTime);
            // Player 0 presses A, player 1 B, player 2 X and player 3 Y; each response must be the
            // option text of that player's button.
            eq.HandleInput(Helpers.Press(Buttons.A, Buttons.B, Buttons.X, Buttons.Y));
            Assert.Equal(new[] { "optionAText", "optionBText", "optionXText", "optionYText" }.Select(name => Helpers.Field<string>(eq, name)),
                         WorldRules.playerResponse);

            NewQuestionScreen tf = new NewQuestionScreen(QuestionType.TF, gameTime);
            tf.HandleInput(Helpers.Press(Buttons.A, Buttons.B));
            Assert.Equal("True", WorldRules.playerResponse[0]);
            Assert.Equal("False", WorldRules.playerResponse[1]);

            NewQuestionScreen term = new NewQuestionScreen(QuestionType.Term, gameTime);
            // Two frames for player 0: X, then B, which the assertion ties to cell 5 of the grid.
            term.HandleInput(Helpers.Press(Buttons.X));
            term.HandleInput(Helpers.Press(Buttons.B));
            Assert.Equal(Helpers.Field<string[]>(term, "termGridText")[5], WorldRules.playerResponse[0]);
        }

        [Fact]
        public void TheScreenClosesOnceWhenAllHaveAnsweredOrTimeRunsOut()
        {
            NewQuestionScreen answered = new NewQuestionScreen(QuestionType.MC, gameTime);
            int accepted = 0;
            answered.Accepted += delegate { accepted++; };
            // All four answer in one frame; the screen must stay open through three empty frames
            // and close once on the fourth.
            answered.HandleInput(Helpers.Press(Buttons.A, Buttons.B, Buttons.X, Buttons.Y));
            for (int frame = 0; frame < 3; frame++)
                answered.HandleInput(new InputState());
            Assert.Equal(0, accepted);
            Assert.True(WorldRules.activeQuestion);

            answered.HandleInput(new InputState());
            Assert.Equal(1, accepted);
            Assert.True(WorldRules.markingTime);
            Assert.False(WorldRules.activeQuestion);
            Assert.True(answered.IsExiting);

            // Through a ScreenManager, with no gamepads: the question time runs out, and the screen
            // takes no input once it exits.
            WorldRules.markingTime = false;
            ScreenManager screenManager = null;
            NewQuestionScreen unanswered = new NewQuestionScreen(QuestionType.Calc, gameTime);
            accepted = 0;
            unanswered.Accepted += delegate { accepted++; };
            // Initialize loads the manager's content, which needs the graphics device, so this
            // runs on the thread that made the game.
            fixture.Run(() =>
            {
                screenManager = new ScreenManager(fixture.Game);
                screenManager.Initialize();
                screenManager.AddScreen(unanswered);
                // With a questionTime of 10, for example, this is frames 0 to 20: 21 updates or
                // 10.5 s, short of 10.75 s. The ten updates after add 5 s and must bring exactly
                // one acceptance.
                for (int frame = 0; frame < 2 * (WorldRules.questionTime + 0.75) - 1; frame++)
                    screenManager.Update(gameTime);
                Assert.Equal(0, accepted);
                for (int frame = 0; frame < 10; frame++)
                    screenManager.Update(gameTime);
            });
            Assert.Equal(1, accepted);
            Assert.True(WorldRules.markingTime);
            Assert.False(WorldRules.activeQuestion);
            Assert.Empty(screenManager.screens);
            Assert.All(WorldRules.playerResponse, response => Assert.Equal("", response));
        }

        [Fact]
        public void TheCalculationKeypadEntersUpToTwoDigits()
        {
            NewQuestionScreen screen = new NewQuestionScreen(QuestionType.Calc, gameTime);
            // Each call is one frame in which only player 0 presses the button.
            void Press(Buttons button) => screen.HandleInput(Helpers.Press(button));

            Press(Buttons.DPadLeft);
            Press(Buttons.DPadDown);
            Press(Buttons.DPadDown);
            Press(Buttons.X);
            Assert.Equal("", WorldRules.playerResponse[0]);

            // The left stick is pushed up for one frame and centred the next, with no button
            // pressed.
            screen.HandleInput(Helpers.Frame(new Vector2(0, 1)));
            screen.HandleInput(Helpers.Frame(Vector2.Zero));
            Press(Buttons.X);
            Assert.Equal("8", WorldRules.playerResponse[0]);
            Press(Buttons.Y);
            Press(Buttons.X);
            Assert.Equal("80", WorldRules.playerResponse[0]);

            // After B, a move right, X and A, the earlier 80 is gone and the submitted response is
            // 9.
            Press(Buttons.B);
            Press(Buttons.DPadRight);
            Press(Buttons.X);
            Press(Buttons.A);
            Assert.Equal("9", WorldRules.playerResponse[0]);
            Assert.True(WorldRules.playerResponded[0]);

            // Once submitted, the answer stays as it was.
            Press(Buttons.X);
            Press(Buttons.Y);
            Press(Buttons.LeftTrigger);
            Assert.Equal("9", WorldRules.playerResponse[0]);
        }

        [Fact]
        public void ReviseModeShowsTheMethodAndTheAnswer()
        {
            NewQuestionScreen screen = new NewQuestionScreen(QuestionType.Calc, gameTime);
            screen.HandleInput(Helpers.Press(Buttons.LeftShoulder, Buttons.RightShoulder));
            Assert.False(Helpers.Field<bool>(screen, "seeMethod"));
            Assert.False(Helpers.Field<bool>(screen, "seeAnswer"));

            WorldRules.reviseMode = true;
            // Only player 1 presses LB here, as ShowMethod takes a press by any player.
            screen.HandleInput(Helpers.Press(0, Buttons.LeftShoulder));
            Assert.True(Helpers.Field<bool>(screen, "seeMethod"));
            Assert.False(Helpers.Field<bool>(screen, "seeAnswer"));
            screen.HandleInput(Helpers.Press(Buttons.RightShoulder));
            Assert.True(Helpers.Field<bool>(screen, "seeAnswer"));
            // Set back for later tests; the constructor also clears it if an assertion above fails
            // first.
            WorldRules.reviseMode = false;
        }
    }
}
