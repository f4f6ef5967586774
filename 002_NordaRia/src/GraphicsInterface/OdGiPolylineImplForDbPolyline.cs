/*
 * Opaque native C++ value fixed at 16 bytes by StructLayout, with one private long declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdGiPolylineImplForDbPolyline {
        private long nativeData;
    }
}
