/*
 * An asteroid density setting, with Low as its only value.
 */
namespace BrainBox360Physics
{
    public enum AsteroidDensity
    {
        Low
    }
}
