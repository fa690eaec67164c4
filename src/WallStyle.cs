/*
 * A wall style setting, with Three as its only value.
 */
namespace BrainBox360Physics
{
    public enum WallStyle
    {
        Three
    }
}
