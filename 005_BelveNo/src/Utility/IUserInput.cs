namespace BelveNo.Utility
{
    /// <summary>
    /// The prompts a command asks through; UserInputBase answers them from the editor.
    /// </summary>
    internal interface IUserInput : IUserInputBase
    {
    }
}
