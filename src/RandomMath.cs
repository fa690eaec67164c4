using System;

namespace BrainBox360Physics
{
    /// <summary>
    /// The one Random that the whole game shares.
    /// </summary>
    public static class RandomMath
    {
        public static readonly Random Random = new Random();
    }
}
