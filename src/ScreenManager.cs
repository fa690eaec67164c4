using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace BrainBox360Physics
{
    /// <summary>
    /// Keeps the stack of screens: moves their transitions, gives the topmost one the input and
    /// draws them all, bottom first.
    /// </summary>
    public class ScreenManager : DrawableGameComponent
    {
        internal readonly List<GameScreen> screens = new List<GameScreen>();
        readonly InputState input = new InputState();
        Texture2D blankTexture;

        public SpriteBatch SpriteBatch { get; private set; }

        public ContentManager Content
        {
            get { return Game.Content; }
        }

        public ScreenManager(Game game)
            : base(game)
        {
        }

        protected override void LoadContent()
        {
            SpriteBatch = new SpriteBatch(GraphicsDevice);
            blankTexture = Content.Load<Texture2D>("Textures/blank");
            Font.LoadContent(Content);

            foreach (GameScreen screen in screens)
                screen.LoadContent();
        }

        public override void Update(GameTime gameTime)
        {
            input.Update();

            // A copy, as screens remove themselves while they update.
            List<GameScreen> current = new List<GameScreen>(screens);
            foreach (GameScreen screen in current)
                screen.UpdateTransition(gameTime);

            // A screen that is exiting has had its answer: it gets no more input.
            GameScreen top = current.FindLast(delegate(GameScreen screen) { return !screen.IsExiting; });
            if (top != null)
                top.HandleInput(input);
        }

        public override void Draw(GameTime gameTime)
        {
            foreach (GameScreen screen in screens)
                screen.Draw(gameTime);
        }

        /// <summary>
        /// Adds a screen on top; it loads its content now if the graphics are ready, else when
        /// they are.
        /// </summary>
        public void AddScreen(GameScreen screen)
        {
            screen.ScreenManager = this;
            if (SpriteBatch != null)
                screen.LoadContent();
            screens.Add(screen);
        }

        public void RemoveScreen(GameScreen screen)
        {
            screens.Remove(screen);
        }

        /// <summary>
        /// Covers the whole viewport in black at the given alpha, 0 to 255.
        /// </summary>
        public void FadeBackBufferToBlack(int alpha)
        {
            SpriteBatch.Begin();
            SpriteBatch.Draw(blankTexture, GraphicsDevice.Viewport.Bounds, new Color(0, 0, 0, alpha));
            SpriteBatch.End();
        }
    }
}
