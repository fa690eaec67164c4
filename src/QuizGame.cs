using Microsoft.Xna.Framework;

namespace BrainBox360Physics
{
    /// <summary>
    /// The start: a 1280x720 window, the sound and the screens, a filled question pool, then the
    /// six kinds of question asked in turn.
    /// </summary>
    public class QuizGame : Game
    {
        readonly ScreenManager screenManager;
        /// <summary>
        /// A question screen keeps the GameTime it is made with and reads it every frame, so it
        /// is handed this one, which lasts; MonoGame gives the first Update a GameTime of its own.
        /// </summary>
        readonly GameTime time = new GameTime();

        public QuizGame()
        {
            GraphicsDeviceManager graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            Content.RootDirectory = "Content";

            // WorldRules' static fields ask AudioManager for cues, so the sound comes first.
            AudioManager.Initialize(this, "Content/Audio/Placeholder.xgs", "Content/Audio/Placeholder.xwb", "Content/Audio/Placeholder.xsb");
            screenManager = new ScreenManager(this);
            Components.Add(screenManager);

            WorldRules.FillQuestionDatabase();
            WorldRules.CopyQuestionDatabase();
            for (int i = 0; i < WorldRules.totalPlayers; i++)
                WorldRules.activePlayer[i] = true;
        }

        protected override void Update(GameTime gameTime)
        {
            time.ElapsedGameTime = gameTime.ElapsedGameTime;
            time.TotalGameTime = gameTime.TotalGameTime;
            if (!WorldRules.activeQuestion)
            {
                screenManager.AddScreen(new NewQuestionScreen(WorldRules.getNewQuestionType, time));
                WorldRules.getNewQuestionType = (QuestionType)(((int)WorldRules.getNewQuestionType + 1) % 6);
            }
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            base.Draw(gameTime);
        }
    }
}
