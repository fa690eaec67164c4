using System;
using Microsoft.Xna.Framework;

namespace BrainBox360Physics
{
    /// <summary>
    /// Counts game time from Start until the given duration is used up.
    /// </summary>
    public class Timer
    {
        double duration;
        double elapsed;

        public void Start(double seconds)
        {
            duration = seconds;
            elapsed = 0;
        }

        public void Update(GameTime gameTime)
        {
            elapsed += gameTime.ElapsedGameTime.TotalSeconds;
        }

        public bool IsActive
        {
            get { return elapsed < duration; }
        }

        /// <summary>
        /// The seconds since Start.
        /// </summary>
        public double CurrentDuration
        {
            get { return elapsed; }
        }

        /// <summary>
        /// The part of the duration used up, from 0 to 1.
        /// </summary>
        public float PercentComplete
        {
            get { return (float)Math.Min(elapsed / duration, 1); }
        }
    }
}
