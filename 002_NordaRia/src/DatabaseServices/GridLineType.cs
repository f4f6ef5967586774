using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The grid lines of a table cell, one bit each.
    /// </summary>
    [Flags]
    public enum GridLineType
    {
        HorizontalTop = 1,
        HorizontalInside = 2,
        HorizontalBottom = 4,
        VerticalLeft = 8,
        VerticalInside = 16,
        VerticalRight = 32,
    }
}
