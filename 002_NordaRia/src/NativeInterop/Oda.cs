// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Oda
{
    internal enum OdResult
    {
        eOk = 0,
        eNotImplementedYet,
        eAmbiguousInput,
        eInvalidInput
    }

    internal enum FileShareMode
    {
        kShareDenyReadWrite,
        kShareDenyWrite,
        kShareDenyRead,
        kShareDenyNo
    }
}
