using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Hatch boundary path flags (DXF group 92).
    /// </summary>
    [Flags]
    public enum HatchLoopTypes
    {
        Polyline = 2,
    }
}
