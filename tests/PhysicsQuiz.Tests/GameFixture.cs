using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using BrainBox360Physics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace PhysicsQuiz.Tests
{
    /// <summary>
    /// The real game, made once: it sets up the sound that WorldRules needs and the graphics that
    /// content needs. Graphics work runs on the one thread that made the game.
    /// </summary>
    public class GameFixture : IDisposable
    {
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        readonly Thread thread;
        public QuizGame Game;

        public GameFixture()
        {
            thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.Start();
            Run(() => { Game = new QuizGame(); Game.RunOneFrame(); });
        }

        public void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public void Dispose()
        {
            Run(() => Game.Dispose());
            work.CompleteAdding();
            thread.Join();
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }

    static class Helpers
    {
        /// <summary>
        /// A new pool of one copy of every question, with every topic on.
        /// </summary>
        public static void FreshPool()
        {
            SetTopics(true);
            WorldRules.allQuestions.Clear();
            WorldRules.FillQuestionDatabase();
            WorldRules.CopyQuestionDatabase();
            for (int i = 0; i < 4; i++)
                WorldRules.alivePlayer[i] = true;
        }

        public static void SetTopics(bool on)
        {
            WorldRules.densityTopic = WorldRules.electricityTopic = WorldRules.energyTopic = WorldRules.heatTopic =
                WorldRules.magnetismTopic = WorldRules.momentsTopic = WorldRules.motionTopic = WorldRules.pressureTopic =
                WorldRules.spaceTopic = WorldRules.wavesSoundLightTopic = on;
        }

        /// <summary>
        /// Sets the Guide stand-in's purchase check; only tests do this.
        /// </summary>
        public static void SetTrialMode(bool trial)
        {
            typeof(Guide).GetField("isTrialMode", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, trial);
        }

        public static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        /// <summary>
        /// One frame's input: player i presses buttons[i] (none where it is 0).
        /// </summary>
        public static InputState Press(params Buttons[] buttons)
        {
            return Frame(Vector2.Zero, buttons);
        }

        /// <summary>
        /// The same, with every left stick at leftStick.
        /// </summary>
        public static InputState Frame(Vector2 leftStick, params Buttons[] buttons)
        {
            InputState input = new InputState();
            for (int i = 0; i < 4; i++)
                input.CurrentGamePadStates[i] = new GamePadState(leftStick, Vector2.Zero, 0, 0,
                                                                 i < buttons.Length && buttons[i] != 0 ? new[] { buttons[i] } : new Buttons[0]);
            return input;
        }
    }
}
