namespace BrainBox360Physics
{
    /// <summary>
    /// The styles the Font class draws with. Each loads the SpriteFont "Fonts/" + its name.
    /// </summary>
    public enum FontStyle
    {
        RoundsFont,
        Keypads
    }
}
