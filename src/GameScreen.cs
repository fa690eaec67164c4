using System;
using Microsoft.Xna.Framework;

namespace BrainBox360Physics
{
    /// <summary>
    /// One layer of the display. It slides on when added to a ScreenManager and off when it
    /// exits, after which the manager drops it.
    /// </summary>
    public abstract class GameScreen
    {
        public ScreenManager ScreenManager { get; internal set; }
        public bool IsPopup { get; protected set; }
        public bool IsExiting { get; private set; }
        public TimeSpan TransitionOnTime { get; protected set; }
        public TimeSpan TransitionOffTime { get; protected set; }

        /// <summary>
        /// 1 when fully off, 0 when fully on.
        /// </summary>
        public float TransitionPosition { get; private set; } = 1;

        /// <summary>
        /// 255 when fully on, 0 when fully off.
        /// </summary>
        public byte TransitionAlpha
        {
            get { return (byte)(255 - TransitionPosition * 255); }
        }

        public virtual void LoadContent() { }

        public virtual void HandleInput(InputState input) { }

        public virtual void Draw(GameTime gameTime) { }

        /// <summary>
        /// Slides the screen on over TransitionOnTime or, once it exits, off over
        /// TransitionOffTime; a screen fully off is removed from its manager.
        /// </summary>
        internal void UpdateTransition(GameTime gameTime)
        {
            TimeSpan time = IsExiting ? TransitionOffTime : TransitionOnTime;
            float delta = time == TimeSpan.Zero ? 1 : (float)(gameTime.ElapsedGameTime.TotalSeconds / time.TotalSeconds);
            TransitionPosition = MathHelper.Clamp(TransitionPosition + (IsExiting ? delta : -delta), 0, 1);

            if (IsExiting && TransitionPosition == 1)
                ScreenManager.RemoveScreen(this);
        }

        public void ExitScreen()
        {
            if (TransitionOffTime == TimeSpan.Zero)
                ScreenManager.RemoveScreen(this);
            else
                IsExiting = true;
        }
    }
}
