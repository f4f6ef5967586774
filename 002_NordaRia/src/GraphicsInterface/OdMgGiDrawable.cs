/*
 * Opaque 24-byte native C++ value; only one private long field is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct OdMgGiDrawable {
        private long nativeData;
    }
}
