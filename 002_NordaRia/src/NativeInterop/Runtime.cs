// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OdMgDynamicLinkerReactor
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OdMgRxModule
    {
        private long __L2_Placeholder;
    }
}
