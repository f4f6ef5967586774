namespace BelveNo.Enum {
    /// <summary>
    /// Specifies how the dimension text is moved
    /// </summary>
    internal enum DimFitTextMove {
        /// <summary>
        /// Moves the dimension line with dimension text
        /// </summary>
        KeepDimLineWithText = 0,
        /// <summary>
        /// Adds a leader when dimension text is moved
        /// </summary>
        MoveTextAddLeader = 1,
        /// <summary>
        /// Moves the text freely without a leader
        /// </summary>
        MoveTextNoLeader = 2
    }
}
