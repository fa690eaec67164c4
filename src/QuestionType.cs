namespace BrainBox360Physics
{
    /// <summary>
    /// The six kinds of question, in the order WorldRules.iconDescription describes them.
    /// </summary>
    public enum QuestionType
    {
        EQ,
        MC,
        TF,
        Term,
        Calc,
        Unit
    }
}
