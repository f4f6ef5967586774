// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeInterop
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_base0
    {
        /// <summary>
        /// An 8-byte long exactly fills the declared Size of 8, so no padding is added. The Size
        /// attribute only sets a minimum, so a field wider than 8 bytes would make the struct grow
        /// past it.
        /// </summary>
        private long __L2_Placeholder;
    }

    /// <summary>
    /// NativeCppClass marks each of these structs as an unmanaged type to the runtime. StructLayout
    /// Sequential keeps the fields in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_base12
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Exact_args_t
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base0
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base12
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Not_a_node_tag
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _One_then_variadic_args_t
    {
        private long __L2_Placeholder;
    }

    /// <summary>
    /// _System_error, system_error, runtime_error, exception and bad_cast all share this 8-byte
    /// shape. None of them exposes a member outside the struct, so each acts only as a distinct
    /// type in signatures.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _System_error
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bad_cast
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct input_iterator_tag
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ios_base
    {
        private long __L2_Placeholder;

        /// <summary>
        /// Nesting failure inside ios_base only scopes its name, which is written ios_base.failure.
        /// It adds nothing to ios_base's own 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct failure
        {
            private long __L2_Placeholder;
        }
    }

    /// <summary>
    /// Of the Map types, only MapConstructor and MapNodeWrapper replace the placeholder with a
    /// pointer. All the others keep this 8-byte placeholder shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapAllocator
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapAllocatorRef
    {
        private long __L2_Placeholder;
    }

    /// <summary>
    /// The struct must be declared unsafe because it holds a pointer field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct MapConstructor
    {
        /// <summary>
        /// first is a pointer to a pointer to OdDbDatabase and is the only field, so it sits at
        /// offset 0. On a 64-bit process the pointer fills all 8 bytes; on 32-bit it takes 4 and
        /// the Size attribute pads the rest.
        /// </summary>
        internal OdDbDatabase** first;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapContainer
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapHeadBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapInsertResult
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapIterator
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapListBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapListHead
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapNode
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapNodeHead
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapNodeResult
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct MapNodeWrapper
    {
        /// <summary>
        /// Holding a typed pointer lets unsafe code reach a MapNode through _Ptr without a cast.
        /// Because MapNode is 8 bytes, _Ptr + 1 points 8 bytes further and _Ptr + 2 points 16 bytes
        /// further.
        /// </summary>
        internal MapNode* _Ptr;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapValueSlot
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapWrapper
    {
        private long __L2_Placeholder;
    }

    /// <summary>
    /// NativeValue has the same single field and layout as MapConstructor, so both have the same
    /// size and offsets. C# still treats them as separate types, so moving between them needs a
    /// pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct NativeValue
    {
        internal OdDbDatabase** first;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct PairFirstHolder
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct PairSecondHolder
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct piecewise_construct_t
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct runtime_error
    {
        private long __L2_Placeholder;
    }

    /// <summary>
    /// Of the Set types, SetBase and SetNodeBase hold a pointer and SetNodePtr is 40 bytes. Every
    /// other Set type is 8 bytes with a placeholder.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetAllocator
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetAllocatorBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct SetBase
    {
        /// <summary>
        /// Pointer arithmetic on _Ptr steps by sizeof(SetNodePtr), which is 40, not by the 8 bytes
        /// of the pointer itself. So _Ptr + 1 lies 40 bytes past _Ptr and _Ptr + 3 lies 120 bytes
        /// past it.
        /// </summary>
        internal SetNodePtr* _Ptr;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetContainer
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetInsertResult
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetKeyCompare
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetNodeAlloc
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct SetNodeBase
    {
        /// <summary>
        /// This field has the same type and offset as SetBase._Ptr, so the two structs share one
        /// layout. The same 40-byte step applies when indexing through it.
        /// </summary>
        internal SetNodePtr* _Ptr;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetNodeBaseWrapper
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetNodeHead
    {
        private long __L2_Placeholder;
    }

    /// <summary>
    /// Size = 40 sets SetNodePtr's size to 40 bytes even though its only field is 8 bytes. The
    /// runtime pads the remaining 32 bytes, so sizeof, arrays and stackalloc all use 40 bytes per
    /// element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct SetNodePtr
    {
        /// <summary>
        /// Only the first 8 of the 40 bytes are named. The other 32 can be reached only through a
        /// raw pointer or a byte view of the struct, and copying a SetNodePtr by value moves all 40
        /// bytes.
        /// </summary>
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SetTreeBase
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct system_error
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct TreeSentinel
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueHolder
    {
        private long __L2_Placeholder;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct wc
    {
        /// <summary>
        /// wc follows the same 8-byte pattern, so sizeof(wc) is 8 and an array of three occupies 24
        /// bytes.
        /// </summary>
        private long __L2_Placeholder;
    }
}
