/*
 * Tests WorldRules directly against shared static game state: grade boundaries, the question
 * counts and arithmetic of the built database, topic filtering into the current pool, and storage
 * device selection. Tests that switch trial mode or topics restore them in a finally block, so
 * later tests in the collection start from a fresh trial pool.
 */
using System.Linq;
using BrainBox360Physics;
using Xunit;

namespace PhysicsQuiz.Tests
{
    /// <summary>
    /// Sharing the Game collection with StartTests keeps these tests from running in parallel with
    /// it, since both read and change static WorldRules fields.
    /// </summary>
    [Collection("Game")]
    public class WorldRulesTests
    {
        [Fact]
        public void GetGradeTakesTheLowerGradeOnABoundary()
        {
            // With a total of 100, a score of 30 is the top of grade 0 and 31 starts grade 1; 45
            // and 46 likewise straddle the step from grade 2 to 3.
            Assert.Equal(0, WorldRules.GetGrade(30, 100));
            Assert.Equal(1, WorldRules.GetGrade(31, 100));
            Assert.Equal(2, WorldRules.GetGrade(45, 100));
            Assert.Equal(3, WorldRules.GetGrade(46, 100));
            Assert.Equal(7, WorldRules.GetGrade(91, 100));
        }

        [Fact]
        public void FillQuestionDatabaseBuildsEveryTableWithExactCalculations()
        {
            Helpers.FreshPool();

            int Count(QuestionType type) => WorldRules.allQuestions.Count(q => q.qType == type);
            Assert.Equal(30, Count(QuestionType.EQ));
            Assert.Equal(125, Count(QuestionType.MC));
            Assert.Equal(141, Count(QuestionType.TF));
            Assert.Equal(134, Count(QuestionType.Term));
            Assert.Equal(46, Count(QuestionType.Unit));
            Assert.Equal(360, Count(QuestionType.Calc));

            foreach (Question q in WorldRules.allQuestions.Where(q => q.qType == QuestionType.Calc))
            {
                // Each calculation stores A, B and C so that A follows from the other two, and the
                // order string picks the relation; for example, 1DIV2 means A is B divided by C,
                // checked here as A times C equals B.
                switch (q.qCalcOrder)
                {
                    case "1DIV2": Assert.Equal(q.A * q.C, q.B); break;
                    case "2DIV1": Assert.Equal(q.A * q.B, q.C); break;
                    default: Assert.Contains(q.qCalcOrder, new[] { "1TIMES2", "2TIMES1" }); Assert.Equal(q.B * q.C, q.A); break;
                }
                Assert.Equal(q.A.ToString(), q.qRightAnswer);
                Assert.Contains(q.B.ToString(), q.qText);
                Assert.Contains(q.C.ToString(), q.qText);
            }

            Question Calc(string aName, string cName) => WorldRules.allQuestions.First(q => q.qType == QuestionType.Calc && q.aName == aName && q.cName == cName);
            Assert.Equal("m/s", Calc("Speed", "Frequency").correctUnit);
            Assert.Equal("cm", Calc("Distance", "Moment").correctUnit);
        }

        [Fact]
        public void CopyQuestionDatabaseKeepsTheTopicsThatAreOn()
        {
            string[] trialTopics = { "Pressure", "Space" };
            try
            {
                Helpers.FreshPool();
                Assert.All(WorldRules.currentQuestions, q => Assert.Contains(q.qTopic, trialTopics));
                Assert.Equal(trialTopics, WorldRules.currentQuestions.Select(q => q.qTopic).Distinct().OrderBy(t => t));

                Helpers.SetTrialMode(false);
                WorldRules.heatTopic = false;
                WorldRules.CopyQuestionDatabase();
                Assert.Equal(9, WorldRules.currentQuestions.Select(q => q.qTopic).Distinct().Count());
                Assert.DoesNotContain(WorldRules.currentQuestions, q => q.qTopic == "Heat");

                // With every topic switched off, the copy turns the pressure topic back on and
                // fills the pool only with pressure questions, so it never ends up empty.
                Helpers.SetTopics(false);
                WorldRules.CopyQuestionDatabase();
                Assert.True(WorldRules.pressureTopic);
                Assert.NotEmpty(WorldRules.currentQuestions);
                Assert.All(WorldRules.currentQuestions, q => Assert.Equal("Pressure", q.qTopic));
                Assert.Equal(836, WorldRules.allQuestions.Count);
            }
            finally
            {
                // Restoring trial mode and refilling the pool puts the shared state back to what
                // the other tests expect.
                Helpers.SetTrialMode(true);
                Helpers.FreshPool();
            }
        }

        [Fact]
        public void IsStorageDeviceOKTakesTheChosenDevice()
        {
            WorldRules.storageDevice = null;

            Assert.True(WorldRules.IsStorageDeviceOK());
            Assert.NotNull(WorldRules.storageDevice);
        }
    }
}
