// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OdDb
{
    internal enum DwgVersion
    {
        kDHL_1032
    }

    internal enum LineWeight
    {
        kLnWt000
    }

    internal enum PlotStyleNameType
    {
        kPlotStyleNameByLayer
    }

    internal enum SubentType
    {
    }

    internal enum CellMargin
    {
    }

    internal enum GripStat
    {
    }
}
