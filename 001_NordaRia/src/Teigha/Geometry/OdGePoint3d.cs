/*
 * Lays out a 24-byte native point of three doubles and copies one point into another through raw
 * pointers.
 */
using System.Runtime.InteropServices;
using System.Security;

using System.Runtime.CompilerServices;

namespace Teigha.Geometry {
    /// <summary>
    /// Size 24 holds exactly three 8-byte doubles at offsets 0, 8 and 16, which Copy relies on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClassAttribute]
    unsafe internal struct OdGePoint3d
    {
        /// <summary>
        /// Copies each 8-byte double in turn; both pointers must address at least 24 valid bytes.
        /// </summary>
        [SpecialName]
        public static unsafe void Copy(OdGePoint3d* destination, OdGePoint3d* source) 
        {  
            *((double*)destination) = *((double*)source);
            *((double*)((byte*)destination + 8)) = *((double*)((byte*)source + 8));
            *((double*)((byte*)destination + 16)) = *((double*)((byte*)source + 16));
        }
    }
}
