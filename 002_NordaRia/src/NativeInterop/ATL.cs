// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AtlObjectBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AtlPointerTarget
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct AtlPointerWrapper
    {
        internal IGcadBaseDatabase* _m_p;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AtlRefBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CAtlException
    {
        internal int _m_hr;
    }
}
