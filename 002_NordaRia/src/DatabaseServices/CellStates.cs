using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Table cell state flags; Default is no flag.
    /// </summary>
    [Flags]
    public enum CellStates
    {
        Default = 0,
        ContentReadOnly = 1,
        FormatReadOnly = 2,
    }
}
