namespace NordaRia.Runtime
{
    /// <summary>
    /// Result codes of the native engine; a native result converts to it by value.
    /// </summary>
    public enum ErrorStatus
    {
        OK = 0,
        NotImplementedYet = 5,
        NotApplicable = 6,
        NoActiveTransactions = 135,
        BadDxfSequence = 174,
        NotSupportedInDwgApi = 441,
    }
}
