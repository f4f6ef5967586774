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
        NullObjectId = 46,
        KeyNotFound = 52,
        DuplicateRecordName = 54,
        WasErased = 84,
        NoDatabase = 93,
        AlreadyInDb = 94,
        RegAppIdNotFound = 120,
        NoActiveTransactions = 135,
        NotTopTransaction = 136,
        BadDxfSequence = 174,
        NotSupportedInDwgApi = 441,
    }
}
