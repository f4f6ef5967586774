namespace BelveNo.Enum {
    /// <summary>
    /// Echoing the output in command window.
    /// </summary>
    internal enum Echo {
        /// <summary>
        /// Suppresses the message.
        /// </summary>
        Off = 0,
        /// <summary>
        /// Displays the message.
        /// </summary>
        On = 1
    }
}
