using System;

namespace BelveNo.Enum {
    /// <summary>
    /// Container for Command Active Status.
    /// </summary>
    [Flags()]
    internal enum ActiveCommand {
        /// <summary>
        /// Flag values are powers of two so several states can be combined; None means no bit is
        /// set.
        /// </summary>
        None = 0,
        Ordinary = 1,
        Transparent = 2,
        Script = 4,
        DialogBox = 8,
        DDE = 16,
        AutoLISP = 32,
        ObjectARX = 64
    }
}
