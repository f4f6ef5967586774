// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TD_DWF_EXPORT
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct DwExportParams
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Dwf3dExportParams
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct DwfPageData
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ImageResource
    {
        private long __L2_Placeholder;
    }
}
