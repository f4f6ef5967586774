/*
 * Helpers that let managed code work directly on native memory: an ordered map keyed by
 * OdDbDatabase pointers, an ordered set of OdDbObjectId values, ref-counted buffer and string
 * arrays, and single-pointer holders for native objects. Most methods take a raw pointer to a
 * native layout and do one of three things: reinterpret it as a related layout, read or write a
 * field at a fixed byte offset, or pass it on to another helper. For example, LookupMapIterator
 * goes through FindMapNodeByKey and ConstructMapIterator to InitNodeWrapper, which stores a node
 * pointer into an iterator. Map nodes are sized at 48 bytes and set nodes at 40. Holders release
 * their old pointer before taking a new one, and the buffer and string arrays keep their header 16
 * bytes before the data pointer. Callers own every pointer passed in, and each pointer must
 * already point at a correctly laid-out native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native free routine that FreeNativeMemory2 and ReleaseNativeMemory pass their pointer to
    /// unchanged.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void odrxFree(void* p0);
    /// <summary>
    /// Native predicate over two object ids that returns one byte marshalled to bool;
    /// CompareObjectIds uses it as the ordering test for the object id set.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ahfw(OdDbObjectId* p0, OdDbObjectId* p1);
    /// <summary>
    /// Native entry point behind OpenDwgDatabase: it takes a database, a file name, a flag, a
    /// DwgVersion and security parameters, and returns an OdResult.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult yda(OdDbDatabase* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2, OdDb.DwgVersion p3, SecurityParams* p4);

    /// <summary>
    /// Builds a map iterator in the caller's storage from a node and its list head, and returns
    /// that same storage so calls can be chained.
    /// </summary>
    internal static NativeInterop.MapIterator* ConstructMapIterator(NativeInterop.MapIterator* self, NativeInterop.MapNode* _Pnode, NativeInterop.MapListHead* _Plist)
    {
        // A MapIterator begins with a MapNodeHead, so the same pointer is reinterpreted and
        // initialised in place.
        InitMapNodeHead((NativeInterop.MapNodeHead*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Returns the list head of a map; it lies at the same address as the wrapper, reached through
    /// two pointer reinterpretations.
    /// </summary>
    internal static NativeInterop.MapListHead* GetListHead(NativeInterop.MapWrapper* self)
    {
        // Neither cast moves the pointer, so the result equals self numerically.
        NativeInterop.MapListHead* result = AsListBase(AsMapHeadBase((NativeInterop.MapHeadBase*)self));
        return result;
    }

    /// <summary>
    /// Returns the key-compare sentinel, which shares the wrapper's address.
    /// </summary>
    internal static NativeInterop.TreeSentinel* GetSentinel(NativeInterop.MapWrapper* self)
    {
        NativeInterop.TreeSentinel* result = AsSentinelBase((NativeInterop.MapHeadBase*)self);
        return result;
    }

    /// <summary>
    /// Frees the node whose pointer is stored in the first word of the list head. The head must
    /// have been set first, for example by AssignMapSize.
    /// </summary>
    internal static void ResetMapRoot(NativeInterop.MapWrapper* self)
    {
        // The list head is read as a MapNode** and dereferenced, so a head that was never set
        // yields a garbage node pointer.
        EraseMapNode(self, *(NativeInterop.MapNode**)GetListHead(self));
    }

    /// <summary>
    /// Key search that fills the caller's result through FindLowerBound and returns the same result
    /// pointer.
    /// </summary>
    internal static NativeInterop.MapNodeResult* FindMapNode(NativeInterop.MapContainer* self, NativeInterop.MapNodeResult* result, OdDbDatabase** _Keyval)
    {
        FindLowerBound(self, result, _Keyval);
        return result;
    }

    /// <summary>
    /// Looks up a database key and wraps the node that FindMapNodeByKey returns in an iterator
    /// bound to this map's list head.
    /// </summary>
    internal static NativeInterop.MapIterator* LookupMapIterator(NativeInterop.MapContainer* self, NativeInterop.MapIterator* result, OdDbDatabase** _Keyval)
    {
        // The list head goes through an identity helper unchanged, so the iterator's container
        // pointer is this map's own list head.
        ConstructMapIterator(result, FindMapNodeByKey(self, _Keyval), IdentityListHead(GetListHead((NativeInterop.MapWrapper*)self)));
        return result;
    }

    /// <summary>
    /// Initialises the map base with the supplied comparator sentinel and returns the container for
    /// chaining.
    /// </summary>
    internal static NativeInterop.MapContainer* AssignMapSentinel(NativeInterop.MapContainer* self, NativeInterop.TreeSentinel* _Parg)
    {
        InitMapBase((NativeInterop.MapWrapper*)self, _Parg);
        return self;
    }

    /// <summary>
    /// Map ordering: one database key is less than another when its pointer address is lower, so
    /// entries are ordered by memory address and not by any database property.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLessKey(NativeInterop.TreeSentinel* self, OdDbDatabase** _Left, OdDbDatabase** _Right)
    {
        // Compares the dereferenced OdDbDatabase pointers. For example, keys at 0x1000 and 0x2000
        // give true for (0x1000, 0x2000) and false both ways for equal keys.
        bool result = (*_Left) < (*_Right) ? true : false;
        return result;
    }

    /// <summary>
    /// Destroys the unmanaged event object that the holder points at, by reinterpreting the holder
    /// as CUnMgdDatabaseEventImpl.
    /// </summary>
    internal static void ReleaseUnmanagedEvent(UnmanagedEventHolder* self)
    {
        DestroyUnmanagedEvent((NordaRia.DatabaseServices.CUnMgdDatabaseEventImpl*)self);
    }

    /// <summary>
    /// Destroys the reactor object that the holder points at, by reinterpreting the holder as
    /// CDatabaseReactorImpl.
    /// </summary>
    internal static void ReleaseReactor(ReactorHolder* self)
    {
        DestroyReactor((NordaRia.DatabaseServices.CDatabaseReactorImpl*)self);
    }

    /// <summary>
    /// Returns the value slot unchanged; no bytes are copied despite the name.
    /// </summary>
    internal static NativeInterop.MapValueSlot* CopyMapValue(NativeInterop.MapValueSlot* _Val)
    {
        NativeInterop.MapValueSlot* result = IdentityValuePtr(_Val);
        return result;
    }

    /// <summary>
    /// Passes the pointer straight to odrxFree.
    /// </summary>
    internal static void FreeNativeMemory2(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Behaves the same as FreeNativeMemory2: it forwards to odrxFree.
    /// </summary>
    internal static void ReleaseNativeMemory(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Pointer reinterpretation only; the address is unchanged.
    /// </summary>
    internal static NativeInterop.MapListBase* AsMapHeadBase(NativeInterop.MapHeadBase* self)
    {
        NativeInterop.MapListBase* result = (NativeInterop.MapListBase*)self;
        return result;
    }

    /// <summary>
    /// Pointer reinterpretation only: the comparator sentinel shares the head base's address.
    /// </summary>
    internal static NativeInterop.TreeSentinel* AsSentinelBase(NativeInterop.MapHeadBase* self)
    {
        NativeInterop.TreeSentinel* result = (NativeInterop.TreeSentinel*)self;
        return result;
    }

    /// <summary>
    /// Pointer reinterpretation only; the address is unchanged.
    /// </summary>
    internal static NativeInterop.MapListHead* AsListBase(NativeInterop.MapListBase* self)
    {
        NativeInterop.MapListHead* result = (NativeInterop.MapListHead*)self;
        return result;
    }

    /// <summary>
    /// Inequality of two map iterators, computed as the negation of StdIteratorEquals.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MapNodeNotEquals(NativeInterop.MapNodeHead* self, NativeInterop.MapNodeHead* _Right)
    {
        // The ternary adds nothing beyond the negation.
        bool result = !StdIteratorEquals(self, _Right) ? true : false;
        return result;
    }

    /// <summary>
    /// Initialises the node head portion of an iterator by forwarding to InitNodeWrapper at the
    /// same address.
    /// </summary>
    internal static NativeInterop.MapNodeHead* InitMapNodeHead(NativeInterop.MapNodeHead* self, NativeInterop.MapNode* _Pnode, NativeInterop.MapListHead* _Plist)
    {
        InitNodeWrapper((NativeInterop.MapNodeWrapper*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Returns the value slot of the node this iterator points at, through GetStdBiqTarget.
    /// </summary>
    internal static NativeInterop.MapValueSlot* GetMapValue(NativeInterop.MapIterator* self)
    {
        NativeInterop.MapValueSlot* result = GetStdBiqTarget((NativeInterop.MapNodeHead*)self);
        return result;
    }

    /// <summary>
    /// Frees one map node through the map's allocator view, which lies at the wrapper's own
    /// address.
    /// </summary>
    internal static void EraseMapNode(NativeInterop.MapWrapper* self, NativeInterop.MapNode* _Pnode)
    {
        FreeMapNode(GetMapLayout(self), _Pnode);
    }

    /// <summary>
    /// Reads the key out of a value slot: the slot begins with the OdDbDatabase* key, so a plain
    /// cast is enough. The container argument is not used.
    /// </summary>
    internal static OdDbDatabase** GetValuePointer(NativeInterop.MapContainer* self, NativeInterop.MapValueSlot* _Val)
    {
        OdDbDatabase** result = ValueAsKeyPtr(_Val);
        return result;
    }

    /// <summary>
    /// Makes an iterator at the node stored in the first word of the head node, bound to this map's
    /// list head.
    /// </summary>
    internal static NativeInterop.MapIterator* CloneMapIterator(NativeInterop.MapContainer* self, NativeInterop.MapIterator* result)
    {
        NativeInterop.MapListHead* listHead;

        // The list head is fetched once and used both as the source of the node pointer and as the
        // iterator's container.
        listHead = GetListHead((NativeInterop.MapWrapper*)self);
        // ListHeadSlot dereferences the head pointer, and the outer * reads the first
        // pointer-sized field of the head node.
        ConstructMapIterator(result, *ListHeadSlot(listHead), IdentityListHead(listHead));
        return result;
    }

    /// <summary>
    /// Stores the node pointer in the iterator. The base-class step receives the list pointer but
    /// does nothing with it, so the iterator does not record its container.
    /// </summary>
    internal static NativeInterop.MapNodeWrapper* InitNodeWrapper(NativeInterop.MapNodeWrapper* self, NativeInterop.MapNode* _Pnode, NativeInterop.MapListHead* _Plist)
    {
        // This is the only state the iterator keeps; equality and dereferencing go through _Ptr.
        self->_Ptr = _Pnode;
        // The list head is passed only to satisfy the base call; NoOpIteratorBase ignores it.
        NoOpIteratorBase((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    /// <summary>
    /// Clears a moved-from iterator through ClearNodeWrapper and returns the same pointer.
    /// </summary>
    internal static NativeInterop.MapNodeHead* ClearMapNodeHead(NativeInterop.MapNodeHead* _Right)
    {
        ClearNodeWrapper((NativeInterop.MapNodeWrapper*)_Right);
        return _Right;
    }

    /// <summary>
    /// Returns the address 16 bytes into the head node. The container's first word must already
    /// hold a valid head node pointer.
    /// </summary>
    internal static NativeInterop.MapNode** ListEndSlot(NativeInterop.MapListHead* self)
    {
        // Dereferences the container to get the head node, then adds 16 bytes. With a head at
        // 0x5000 the result is 0x5010.
        NativeInterop.MapNode** result = (NativeInterop.MapNode**)((byte*)*(NativeInterop.MapNode**)self + 16);
        return result;
    }

    /// <summary>
    /// Returns the head node pointer itself, retyped as MapNode** so that one more dereference
    /// reads the head node's first field.
    /// </summary>
    internal static NativeInterop.MapNode** ListHeadSlot(NativeInterop.MapListHead* self)
    {
        // No offset is added here, unlike ListEndSlot and ListSizeSlot.
        NativeInterop.MapNode** result = (NativeInterop.MapNode**)*(NativeInterop.MapNode**)self;
        return result;
    }

    /// <summary>
    /// Returns the address 8 bytes into the head node; with a head at 0x5000 the result is 0x5008.
    /// </summary>
    internal static NativeInterop.MapNode** ListSizeSlot(NativeInterop.MapListHead* self)
    {
        NativeInterop.MapNode** result = (NativeInterop.MapNode**)((byte*)*(NativeInterop.MapNode**)self + 8);
        return result;
    }

    /// <summary>
    /// Returns the allocator view of a map, which shares the wrapper's address.
    /// </summary>
    internal static NativeInterop.MapAllocator* GetMapLayout(NativeInterop.MapWrapper* self)
    {
        NativeInterop.MapAllocator* result = AsMapLayout(AsMapHeadBase((NativeInterop.MapHeadBase*)self));
        return result;
    }

    /// <summary>
    /// Creates a fresh head node through CreateMapHead and stores it in the list head's first word;
    /// ListHeadSlot, ListEndSlot, ListSizeSlot and ResetMapRoot all read that word later.
    /// </summary>
    internal static void AssignMapSize(NativeInterop.MapWrapper* self)
    {
        (*(NativeInterop.MapNode**)GetListHead(self)) = CreateMapHead(self);
    }

    /// <summary>
    /// Pointer reinterpretation only; the address is unchanged.
    /// </summary>
    internal static NativeInterop.MapAllocator* AsMapLayout(NativeInterop.MapListBase* self)
    {
        NativeInterop.MapAllocator* result = (NativeInterop.MapAllocator*)self;
        return result;
    }

    /// <summary>
    /// Allocates raw storage for _Count map nodes. MaxAllocCount turns the count into bytes, so a
    /// huge count asks for ulong.MaxValue bytes rather than a wrapped small size.
    /// </summary>
    internal static NativeInterop.MapNode* AllocateMapNodes(NativeInterop.MapAllocator* self, ulong _Count)
    {
        // For _Count = 1 this requests 48 bytes, and for 3 it requests 144.
        NativeInterop.MapNode* result = (NativeInterop.MapNode*)AllocateRawBytes(MaxAllocCount(_Count));
        return result;
    }

    /// <summary>
    /// Frees storage for _Count map nodes, using the same 48-byte node size that AllocateMapNodes
    /// uses.
    /// </summary>
    internal static void DeallocateMapNodes(NativeInterop.MapAllocator* self, NativeInterop.MapNode* _Ptr, ulong _Count)
    {
        // This product has no overflow cap; in C#'s default unchecked context a large count would
        // wrap.
        FreeRawBytes((void*)_Ptr, (_Count) * (48UL));
    }

    /// <summary>
    /// Counts the steps between two map iterators by walking with CountIteratorSteps under an
    /// input_iterator_tag. The cost is linear in the distance, and _Last must be reachable from
    /// _First.
    /// </summary>
    internal static long CountIteratorDistance(NativeInterop.MapIterator _First, NativeInterop.MapIterator _Last)
    {
        long result;
        // The tag object only selects the walking overload; it carries no data.
        result = CountIteratorSteps(_First, _Last, new NativeInterop.input_iterator_tag());
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static NativeInterop.MapListHead* IdentityListHead(NativeInterop.MapListHead* _Val)
    {
        NativeInterop.MapListHead* result = _Val;
        return result;
    }

    /// <summary>
    /// Inserts a database key into the map through EmplaceMapEntry and returns the caller's result
    /// storage.
    /// </summary>
    internal static NativeInterop.MapInsertResult* InsertMapEntry(NativeInterop.MapAllocatorRef* self, NativeInterop.MapInsertResult* result, OdDbDatabase** _Keyval)
    {
        EmplaceMapEntry(self, result, _Keyval);
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static NativeInterop.MapValueSlot* IdentityValue(NativeInterop.MapValueSlot* _Val)
    {
        NativeInterop.MapValueSlot* result = _Val;
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged; CopyMapValue relies on this, so it copies nothing.
    /// </summary>
    internal static NativeInterop.MapValueSlot* IdentityValuePtr(NativeInterop.MapValueSlot* _Val)
    {
        NativeInterop.MapValueSlot* result = _Val;
        return result;
    }

    /// <summary>
    /// Constructs the map head base. The comparator argument is passed through an identity call and
    /// not stored, because the comparator holds no state; the list head is then set up in place.
    /// </summary>
    internal static NativeInterop.MapHeadBase* ConstructMapSentinel(NativeInterop.MapHeadBase* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.TreeSentinel* _Val1, NativeInterop._Zero_then_variadic_args_t* zeroTag)
    {
        // The result is discarded, so the comparator has no effect on the constructed object.
        IdentitySentinel(_Val1);

        // The zero-args tag is dereferenced and passed by value; it carries no data.
        InitListHead((NativeInterop.MapListBase*)self, *IdentityZeroTag(zeroTag));
        return self;
    }

    /// <summary>
    /// Works because a value slot begins with its OdDbDatabase* key.
    /// </summary>
    internal static OdDbDatabase** ValueAsKeyPtr(NativeInterop.MapValueSlot* _Val)
    {
        OdDbDatabase** result = (OdDbDatabase**)_Val;
        return result;
    }

    /// <summary>
    /// Map values need no destruction, so the body is empty.
    /// </summary>
    internal static void NoOpDestroyValue(NativeInterop.MapAllocator* allocator, NativeInterop.MapValueSlot* _Ptr)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static NativeInterop.MapNode** IdentityNodePtr(NativeInterop.MapNode** _Val)
    {
        NativeInterop.MapNode** result = _Val;
        return result;
    }

    /// <summary>
    /// Writes a node pointer into 8 bytes of existing storage at _Ptr through PlacementNew, then
    /// copies the value pointer in; no allocation takes place.
    /// </summary>
    internal static void ConstructNodePtr(NativeInterop.MapAllocator* allocator, NativeInterop.MapNode** _Ptr, NativeInterop.MapNode** value)
    {
        *(NativeInterop.MapNode**)PlacementNew(8UL, (void*)_Ptr) = *IdentityNodePtrArg(value);
    }

    /// <summary>
    /// Turns a node count into a byte count at 48 bytes per node, capping at ulong.MaxValue when
    /// the product would not fit.
    /// </summary>
    internal static ulong MaxAllocCount(ulong _Count)
    {
        ulong size, result;
        // The largest count whose byte size fits in a ulong: 18446744073709551615 / 48 =
        // 384307168202282325.
        ulong limit = 0xffffffffffffffffUL / 48UL;
        // Computed before the check, so it may wrap; the branch below overwrites any wrapped
        // result.
        size = (_Count) * (48UL);
        // For example, _Count = 384307168202282326 exceeds the limit and gives ulong.MaxValue,
        // while _Count = 2 gives 96.
        if (limit < _Count)
        {
            size = 0xffffffffffffffffUL;
        }

        result = size;
        return result;
    }

    /// <summary>
    /// Frees _Count nodes of 48 bytes each; it does the same work as DeallocateMapNodes.
    /// </summary>
    internal static void FreeMapNodes(NativeInterop.MapAllocator* allocator, NativeInterop.MapNode* _Ptr, ulong _Count)
    {
        FreeRawBytes((void*)_Ptr, (_Count) * (48UL));
    }

    /// <summary>
    /// Same address computation as GetListHead, reached through the Alt reinterpretation helpers.
    /// </summary>
    internal static NativeInterop.MapListHead* GetListHeadAlt(NativeInterop.MapWrapper* self)
    {
        NativeInterop.MapListHead* result = AsListBaseAlt(AsHeadBaseAlt((NativeInterop.MapHeadBase*)self));
        return result;
    }

    /// <summary>
    /// Key comparison at the container level: it fetches the sentinel, which shares the container's
    /// address, and defers to IsLessKey, so the map is ordered by pointer address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CompareMapKeys(NativeInterop.MapContainer* self, OdDbDatabase** _Left, OdDbDatabase** _Right)
    {
        bool result = IsLessKey(GetSentinelAlt((NativeInterop.MapWrapper*)self), _Left, _Right);
        return result;
    }

    /// <summary>
    /// Pointer reinterpretation only; the address is unchanged.
    /// </summary>
    internal static NativeInterop.MapListBase* AsHeadBaseAlt(NativeInterop.MapHeadBase* self)
    {
        NativeInterop.MapListBase* result = (NativeInterop.MapListBase*)self;
        return result;
    }

    internal static NativeInterop.MapListHead* AsListBaseAlt(NativeInterop.MapListBase* self)
    {
        NativeInterop.MapListHead* result = (NativeInterop.MapListHead*)self;
        return result;
    }

    /// <summary>
    /// Same result as GetSentinel: the sentinel address equals the wrapper address.
    /// </summary>
    internal static NativeInterop.TreeSentinel* GetSentinelAlt(NativeInterop.MapWrapper* self)
    {
        NativeInterop.TreeSentinel* result = AsSentinelBaseAlt((NativeInterop.MapHeadBase*)self);
        return result;
    }

    internal static NativeInterop.TreeSentinel* AsSentinelBaseAlt(NativeInterop.MapHeadBase* self)
    {
        NativeInterop.TreeSentinel* result = (NativeInterop.TreeSentinel*)self;
        return result;
    }

    /// <summary>
    /// Node pointers need no destruction, so the body is empty.
    /// </summary>
    internal static void NoOpDestroyNodePtr(NativeInterop.MapAllocator* allocator, NativeInterop.MapNode** _Ptr)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static NativeInterop.TreeSentinel* IdentitySentinel(NativeInterop.TreeSentinel* _Arg)
    {
        NativeInterop.TreeSentinel* result = _Arg;
        return result;
    }

    internal static NativeInterop._Zero_then_variadic_args_t* IdentityZeroTag(NativeInterop._Zero_then_variadic_args_t* _Arg)
    {
        NativeInterop._Zero_then_variadic_args_t* result = _Arg;
        return result;
    }

    /// <summary>
    /// Sets up the list head in place: the allocator needs no setup, so only InitListHeadSlots does
    /// work.
    /// </summary>
    internal static NativeInterop.MapListBase* InitListHead(NativeInterop.MapListBase* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        // Identity call whose result is discarded; it has no effect.
        IdentityAllocator((NativeInterop.MapAllocator*)self);
        // Initialises the list head's slots at the same address as self.
        InitListHeadSlots((NativeInterop.MapListHead*)self);
        return self;
    }

    internal static sbyte* IdentityBytePtr(sbyte* _Arg)
    {
        sbyte* result = _Arg;
        return result;
    }

    internal static NativeInterop.MapNode** IdentityNodePtrArg(NativeInterop.MapNode** _Arg)
    {
        NativeInterop.MapNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Clears a moved-from iterator through ClearMapNodeHead and returns the same pointer.
    /// </summary>
    internal static NativeInterop.MapIterator* ClearMapIterator(NativeInterop.MapIterator* _Right)
    {
        ClearMapNodeHead((NativeInterop.MapNodeHead*)_Right);
        return _Right;
    }

    /// <summary>
    /// Returns the allocator unchanged.
    /// </summary>
    internal static NativeInterop.MapAllocator* IdentityAllocator(NativeInterop.MapAllocator* allocator)
    {
        return allocator;
    }

    internal static NativeInterop.MapListHead* IdentityListPtr(NativeInterop.MapListHead* _Val)
    {
        NativeInterop.MapListHead* result = _Val;
        return result;
    }

    internal static OdDbDatabase** IdentityDbPtr(OdDbDatabase** _Arg)
    {
        OdDbDatabase** result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds a one-element tuple holding the key pointer in _Dest through ConstructTupleValue.
    /// TupleFirstPtr later reads that key back out.
    /// </summary>
    internal static NativeInterop.NativeValue* InitMapTuple(NativeInterop.NativeValue* _Dest, OdDbDatabase** _Cargs0)
    {
        ConstructTupleValue(_Dest, IdentityDbPtr(_Cargs0));
        return _Dest;
    }

    /// <summary>
    /// PassThroughPointer's result is discarded, and the holder is returned as it was passed.
    /// </summary>
    internal static NativeInterop.ValueHolder* ResetValueHolder(NativeInterop.ValueHolder* _Arg)
    {
        PassThroughPointer(_Arg);
        return _Arg;
    }

    internal static NativeInterop.MapIterator* IdentityMapIterator(NativeInterop.MapIterator* _Arg)
    {
        NativeInterop.MapIterator* result = _Arg;
        return result;
    }

    internal static NativeInterop.MapNodeHead* IdentityMapNodeHead(NativeInterop.MapNodeHead* _Arg)
    {
        NativeInterop.MapNodeHead* result = _Arg;
        return result;
    }

    internal static NativeInterop.piecewise_construct_t* IdentityPiecewiseTag(NativeInterop.piecewise_construct_t* _Arg)
    {
        NativeInterop.piecewise_construct_t* result = _Arg;
        return result;
    }

    internal static NativeInterop.NativeValue* IdentityTuple(NativeInterop.NativeValue* _Arg)
    {
        NativeInterop.NativeValue* result = _Arg;
        return result;
    }

    internal static NativeInterop.ValueHolder* IdentityValueHolder(NativeInterop.ValueHolder* _Arg)
    {
        NativeInterop.ValueHolder* result = _Arg;
        return result;
    }

    internal static NativeInterop.MapIterator* IdentityMapIteratorAlt(NativeInterop.MapIterator* _Arg)
    {
        NativeInterop.MapIterator* result = _Arg;
        return result;
    }

    internal static bool* IdentityBoolPtr(bool* _Arg)
    {
        bool* result = _Arg;
        return result;
    }

    /// <summary>
    /// Resets an iterator through ClearNodeWrapperAlt and returns it for chaining.
    /// </summary>
    internal static NativeInterop.MapNodeHead* ResetMapNodeHead(NativeInterop.MapNodeHead* self)
    {
        ClearNodeWrapperAlt((NativeInterop.MapNodeWrapper*)self);
        return self;
    }

    /// <summary>
    /// Sets the iterator's node pointer to null through ResetNodeWrapper.
    /// </summary>
    internal static NativeInterop.MapNodeHead* ClearMapNodeHeadEmpty(NativeInterop.MapNodeHead* self)
    {
        ResetNodeWrapper((NativeInterop.MapNodeWrapper*)self);
        return self;
    }

    /// <summary>
    /// Does the same work as EraseMapNode: it frees one node through the map's allocator view.
    /// </summary>
    internal static void EraseMapNodeAlt(NativeInterop.MapWrapper* self, NativeInterop.MapNode* _Pnode)
    {
        FreeMapNode(GetMapLayout(self), _Pnode);
    }

    /// <summary>
    /// After this, _Ptr is null, so the iterator compares equal only to other null iterators.
    /// </summary>
    internal static NativeInterop.MapNodeWrapper* ResetNodeWrapper(NativeInterop.MapNodeWrapper* self)
    {
        self->_Ptr = null;
        return self;
    }

    internal static NativeInterop.MapValueSlot* IdentityValueAlt(NativeInterop.MapValueSlot* _Arg)
    {
        NativeInterop.MapValueSlot* result = _Arg;
        return result;
    }

    /// <summary>
    /// Resets a moved-from iterator through ResetMapNodeHead and returns it.
    /// </summary>
    internal static NativeInterop.MapIterator* ClearMapIteratorAlt(NativeInterop.MapIterator* _Right)
    {
        ResetMapNodeHead((NativeInterop.MapNodeHead*)_Right);
        return _Right;
    }

    /// <summary>
    /// Largest element count the map allows, taken from the allocator limit.
    /// </summary>
    internal static ulong MaxSizeOfMap(NativeInterop.MapContainer* self)
    {
        ulong result = MaxAllocSize(GetAllocatorFromMap((NativeInterop.MapWrapper*)self));
        return result;
    }

    /// <summary>
    /// The allocator argument is ignored; the limit depends only on the 48-byte node size.
    /// </summary>
    internal static ulong MaxAllocSize(NativeInterop.MapAllocator* allocator)
    {
        // 18446744073709551615 / 48 = 384307168202282325 nodes.
        ulong result = 0xffffffffffffffffUL / 48UL;
        return result;
    }

    /// <summary>
    /// Returns the allocator view of a map, which shares the wrapper's address.
    /// </summary>
    internal static NativeInterop.MapAllocator* GetAllocatorFromMap(NativeInterop.MapWrapper* self)
    {
        NativeInterop.MapAllocator* result = AsAllocatorBase(AsHeadBaseAlt((NativeInterop.MapHeadBase*)self));
        return result;
    }

    internal static NativeInterop.MapAllocator* AsAllocatorBase(NativeInterop.MapListBase* self)
    {
        NativeInterop.MapAllocator* result = (NativeInterop.MapAllocator*)self;
        return result;
    }

    /// <summary>
    /// The tag only selects this overload; the holder is returned unchanged.
    /// </summary>
    internal static NativeInterop.ValueHolder* IdentityHolderExact(NativeInterop.ValueHolder* self, NativeInterop._Exact_args_t tag)
    {
        return self;
    }

    /// <summary>
    /// Stores the key pointer in the constructor's first field and returns the constructor.
    /// </summary>
    internal static NativeInterop.MapConstructor* SetConstructorValue(NativeInterop.MapConstructor* self, OdDbDatabase** _Arg)
    {
        self->first = IdentityDbPtr(_Arg);
        return self;
    }

    /// <summary>
    /// Builds a map value pair in place from a key tuple and a value holder. The two empty index
    /// holders only select ConstructPairMembers' overload.
    /// </summary>
    internal static NativeInterop.MapValueSlot* ConstructMapValuePair(NativeInterop.MapValueSlot* self, NativeInterop.piecewise_construct_t tag, NativeInterop.NativeValue* _Val1, NativeInterop.ValueHolder* _Val2)
    {
        // Empty marker structs; only their types matter to the callee.
        NativeInterop.PairFirstHolder firstIndices = new NativeInterop.PairFirstHolder();
        NativeInterop.PairSecondHolder secondIndices = new NativeInterop.PairSecondHolder();
        // The second-index holder is passed before the first; ConstructPairMembers takes its
        // arguments in that order.
        ConstructPairMembers(self, _Val1, _Val2, secondIndices, firstIndices);
        return self;
    }

    /// <summary>
    /// Returns the node it is given; the container and value arguments do not affect the result.
    /// </summary>
    internal static NativeInterop.MapNode* SelectNodeForInsert(NativeInterop.MapContainer* self, NativeInterop.MapNode* _Node, NativeInterop.MapValueSlot* value)
    {
        NativeInterop.MapNode* result = _Node;
        return result;
    }

    internal static NativeInterop.NativeValue* IdentityTupleAlt(NativeInterop.NativeValue* _Arg)
    {
        NativeInterop.NativeValue* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the key pointer stored by InitMapTuple from the tuple's first field.
    /// </summary>
    internal static OdDbDatabase** TupleFirstPtr(NativeInterop.NativeValue* _Tuple)
    {
        OdDbDatabase** result = IdentityDbPtr(_Tuple->first);
        return result;
    }

    /// <summary>
    /// Turns a native holder into the managed event object it refers to. The first 8 bytes of the
    /// holder are read as a GCHandle value.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static NordaRia.DatabaseServices.CMgdDatabaseEventImpl ResolveManagedDatabaseEvent(GcHandleHolder* holder)
    {
        NordaRia.DatabaseServices.CMgdDatabaseEventImpl result;
        System.Runtime.InteropServices.GCHandle handle;

        // The holder must contain a handle made by GCHandle.ToIntPtr; any other value makes this
        // conversion fail.
        handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)holder);
        // The cast throws InvalidCastException if the handle's target is of another type; a null
        // target yields null.
        result = (NordaRia.DatabaseServices.CMgdDatabaseEventImpl)handle.Target;
        return result;
    }

    /// <summary>
    /// Stores an unsigned handle value in the signed field. In C#'s default unchecked context,
    /// values above long.MaxValue keep their bits and read back as negative; for example,
    /// ulong.MaxValue is stored as -1.
    /// </summary>
    internal static OdDbHandle* SetHandleValue(OdDbHandle* self, ulong value)
    {
        // Reinterpreting cast; no range check is made.
        self->_value = (long)value;
        return self;
    }

    /// <summary>
    /// The int is widened to long, so negative inputs stay negative; -1 stays -1.
    /// </summary>
    internal static OdDbHandle* SetHandleIntValue(OdDbHandle* self, int value)
    {
        self->_value = value;
        return self;
    }

    /// <summary>
    /// Opens a drawing file into the given database by calling yda with the flag set to true and a
    /// fixed version, and returns yda's result unchanged.
    /// </summary>
    internal static Oda.OdResult OpenDwgDatabase(OdDbDatabase* database, char* fileName, SecurityParams* pSecParams)
    {
        Oda.OdResult result;
        // Both the boolean and the version are hard-coded, so callers cannot choose them here.
        result = yda(database, fileName, true, OdDb.DwgVersion.kDHL_1032, pSecParams);
        return result;
    }

    /// <summary>
    /// Stores an HRESULT in the exception object and returns it for chaining.
    /// </summary>
    internal static ATL.CAtlException* SetAtlHResult(ATL.CAtlException* self, int hr)
    {
        self->_m_hr = hr;
        return self;
    }

    /// <summary>
    /// Maps .NET FileShare to the native share mode by naming what other openers are denied. Read
    /// sharing denies writers, and Write sharing denies readers.
    /// </summary>
    internal static Oda.FileShareMode ToOdaFileShare(System.IO.FileShare fileSharing)
    {
        Oda.FileShareMode result;
        switch (fileSharing)
        {
            case System.IO.FileShare.None:
                result = Oda.FileShareMode.kShareDenyReadWrite;
                break;
            case System.IO.FileShare.Read:
                result = Oda.FileShareMode.kShareDenyWrite;
                break;
            case System.IO.FileShare.Write:
                result = Oda.FileShareMode.kShareDenyRead;
                break;
            // Any other value, such as ReadWrite, Delete or a combination, denies nothing.
            default:
                result = Oda.FileShareMode.kShareDenyNo;
                break;
        }
        return result;
    }

    /// <summary>
    /// Maps the library's open mode to a native share mode. Read-share denies writers, no-share
    /// denies both, and all-share denies nothing.
    /// </summary>
    internal static Oda.FileShareMode ToOdaFileShare(NordaRia.DatabaseServices.FileOpenMode fileSharing)
    {
        Oda.FileShareMode result;
        switch (fileSharing)
        {
            case NordaRia.DatabaseServices.FileOpenMode.OpenForReadAndReadShare:
                result = Oda.FileShareMode.kShareDenyWrite;
                break;
            case NordaRia.DatabaseServices.FileOpenMode.OpenForReadAndWriteNoShare:
                result = Oda.FileShareMode.kShareDenyReadWrite;
                break;
            case NordaRia.DatabaseServices.FileOpenMode.OpenForReadAndAllShare:
                result = Oda.FileShareMode.kShareDenyNo;
                break;
            // Unknown modes fall back to denying nothing, the same as OpenForReadAndAllShare.
            default:
                result = Oda.FileShareMode.kShareDenyNo;
                break;
        }
        return result;
    }

    /// <summary>
    /// Releases the pointer held by an ATL object through ReleaseAtlPointer at the same address.
    /// </summary>
    internal static void ReleaseAtlObject(ATL.AtlObjectBase* self)
    {
        ReleaseAtlPointer((ATL.AtlPointerWrapper*)self);
    }

    /// <summary>
    /// Destroys the set's tree at the container's address.
    /// </summary>
    internal static void ReleaseSetContainer(NativeInterop.SetContainer* self)
    {
        DestroySetTree((NativeInterop.SetTreeBase*)self);
    }

    internal static void ReleaseAtlRef(ATL.AtlRefBase* self)
    {
        ReleaseAtlObject((ATL.AtlObjectBase*)self);
    }

    /// <summary>
    /// Negation of AtlPointerEquals for the held database interface.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AtlPointerNotEquals(ATL.AtlPointerWrapper* self, IGcadBaseDatabase* pT)
    {
        bool result = !AtlPointerEquals(self, pT);
        return result;
    }

    /// <summary>
    /// True when the wrapper holds no interface pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAtlPointerNull(ATL.AtlPointerWrapper* self)
    {
        bool result = self->_m_p == null;
        return result;
    }

    /// <summary>
    /// Returns the held pointer retyped as AtlPointerTarget; no reference is added.
    /// </summary>
    internal static ATL.AtlPointerTarget* GetAtlTarget(ATL.AtlPointerWrapper* self)
    {
        ATL.AtlPointerTarget* result = (ATL.AtlPointerTarget*)self->_m_p;
        return result;
    }

    /// <summary>
    /// Address of the held field, usable as an out-parameter slot for the interface pointer.
    /// </summary>
    internal static IGcadBaseDatabase** AsDatabasePointerPtr(ATL.AtlPointerWrapper* self)
    {
        IGcadBaseDatabase** result = (IGcadBaseDatabase**)self;
        return result;
    }

    /// <summary>
    /// Returns the held interface pointer without adding a reference.
    /// </summary>
    internal static IGcadBaseDatabase* GetDatabasePointer(ATL.AtlPointerWrapper* self)
    {
        IGcadBaseDatabase* result;
        result = self->_m_p;
        return result;
    }

    /// <summary>
    /// Initialises the wrapper with lp through InitAtlPointer and returns the object.
    /// </summary>
    internal static ATL.AtlObjectBase* AssignAtlDatabase(ATL.AtlObjectBase* self, IGcadBaseDatabase* lp)
    {
        InitAtlPointer((ATL.AtlPointerWrapper*)self, lp);
        return self;
    }

    /// <summary>
    /// Inequality of two set iterators, computed by negating SetIsEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SetNotEquals(NativeInterop.SetBase* self, NativeInterop.SetBase* _Right)
    {
        bool result = !SetIsEqual(self, _Right);
        return result;
    }

    /// <summary>
    /// Clears a set iterator through ClearSetNodeBase and returns it for chaining.
    /// </summary>
    internal static NativeInterop.SetBase* ClearSetBase(NativeInterop.SetBase* self)
    {
        ClearSetNodeBase((NativeInterop.SetNodeBase*)self);
        return self;
    }

    /// <summary>
    /// Reads the object id inside the node the iterator points at, found 32 bytes past the node
    /// start.
    /// </summary>
    internal static OdDbObjectId* GetSetObjectId(NativeInterop.SetBase* self)
    {
        // With a node at 0x7000 the id is read from 0x7020; _Ptr must not be null.
        OdDbObjectId* result = (OdDbObjectId*)((byte*)self->_Ptr + 32);
        return result;
    }

    /// <summary>
    /// Makes an iterator at the node stored in the first word of the set's head node, bound to that
    /// head.
    /// </summary>
    internal static NativeInterop.SetBase* CloneSetIterator(NativeInterop.SetTreeBase* self, NativeInterop.SetBase* result)
    {
        NativeInterop.SetNodeHead* head = GetSetHeadFromAllocator((NativeInterop.SetAllocatorBase*)self);
        InitSetBase(result, *(NativeInterop.SetNodePtr**)head, IdentitySetNodeHead(head));
        return result;
    }

    /// <summary>
    /// Same result as CloneSetIterator: GetSetNodePtr performs the same dereference as the inline
    /// cast there.
    /// </summary>
    internal static NativeInterop.SetBase* CloneSetIteratorAlt(NativeInterop.SetTreeBase* self, NativeInterop.SetBase* result)
    {
        NativeInterop.SetNodeHead* head = GetSetHeadFromAllocator((NativeInterop.SetAllocatorBase*)self);
        InitSetBase(result, *GetSetNodePtr(head), IdentitySetNodeHead(head));
        return result;
    }

    /// <summary>
    /// Releases the held object through ReleaseObjectPtrCore.
    /// </summary>
    internal static void ReleaseObjectPtr(ObjectPtrHolder* self)
    {
        ReleaseObjectPtrCore(self);
    }

    /// <summary>
    /// Clears the current pointer first, then assigns the object taken from pObject, so the old
    /// object is released before the new one is attached.
    /// </summary>
    internal static ObjectPtrHolder* AssignObjectPtr(ObjectPtrHolder* self, OdBaseObjectPtr* pObject)
    {
        // The holder is treated as an OdBaseObjectPtr so the shared clearing routine can be used.
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        AssignObjectPtrCore(self, GetRxObjectFromBase(pObject));
        return self;
    }

    /// <summary>
    /// Returns the held id mapping without adding a reference.
    /// </summary>
    internal static OdDbIdMapping* GetIdMapping(IdMappingHolder* self)
    {
        OdDbIdMapping* result;
        result = self->_m_p;
        return result;
    }

    internal static OdDbIdMapping* GetIdMappingAlt(IdMappingHolder* self)
    {
        OdDbIdMapping* result;
        result = self->_m_p;
        return result;
    }

    /// <summary>
    /// Releases the held id mapping through ReleaseIdMappingCore.
    /// </summary>
    internal static void ReleaseIdMapping(IdMappingHolder* self)
    {
        ReleaseIdMappingCore(self);
    }

    /// <summary>
    /// Clears the current id mapping, then assigns the object held by pObject.
    /// </summary>
    internal static IdMappingHolder* AssignIdMapping(IdMappingHolder* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        AssignIdMappingCore(self, GetObjectPointer(pObject));
        return self;
    }

    /// <summary>
    /// Drops this holder's reference on its buffer, through the header found 16 bytes before the
    /// data pointer.
    /// </summary>
    internal static void ReleaseBufferHolder(ChannelInfo* self)
    {
        ReleaseBuffer(GetBufferHeader(self));
    }

    /// <summary>
    /// Points the holder at the shared empty buffer and adds one reference to that buffer.
    /// </summary>
    internal static ChannelInfo* InitBufferHolder(ChannelInfo* self)
    {
        // The data pointer is set first, because GetBufferHeader below finds the header from it.
        self->_pBuffer = GetBufferData(GetEmptyBuffer());
        // The increment counts this holder as one more user of the shared empty buffer.
        IncrementBufferRef(GetBufferHeader(self));
        return self;
    }

    /// <summary>
    /// Returns the held database pointer without adding a reference.
    /// </summary>
    internal static OdDbDatabase* GetDatabaseHolder(DatabaseHandle* self)
    {
        OdDbDatabase* result;
        result = self->_m_p;
        return result;
    }

    internal static OdDbDatabase* GetDatabaseHolderAlt(DatabaseHandle* self)
    {
        OdDbDatabase* result;
        result = self->_m_p;
        return result;
    }

    /// <summary>
    /// Returns the held context manager pointer without adding a reference.
    /// </summary>
    internal static OdDbObjectContextManager* GetContextManager(NativeBlock40* self)
    {
        OdDbObjectContextManager* result;
        result = self->_m_p;
        return result;
    }

    internal static void ReleaseContextManager(NativeBlock40* self)
    {
        ReleaseContextManagerCore(self);
    }

    /// <summary>
    /// Returns the held viewport table pointer without adding a reference.
    /// </summary>
    internal static OdDbViewportTable* GetViewportTable(ViewportTableHolder* self)
    {
        OdDbViewportTable* result;
        result = self->_m_p;
        return result;
    }

    internal static void ReleaseViewportTable(ViewportTableHolder* self)
    {
        ReleaseViewportTableCore(self);
    }

    /// <summary>
    /// Clears the current table, then assigns the object taken from pObject.
    /// </summary>
    internal static ViewportTableHolder* AssignViewportTable(ViewportTableHolder* self, OdBaseObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        AssignViewportTableCore(self, GetRxObjectFromBase(pObject));
        return self;
    }

    /// <summary>
    /// Copies another holder's annotation scale into this one and counts it as one more reference.
    /// </summary>
    internal static AnnotationScaleHandle* AssignFromHolder(AnnotationScaleHandle* self, AnnotationScaleHandle* pObject)
    {
        // Clearing happens before reading pObject.
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        self->_m_p = GetAnnotationScale(pObject);
        AddRefAnnotationScale(self);
        return self;
    }

    /// <summary>
    /// Clears the current scale, then stores the new pointer and adds a reference.
    /// </summary>
    internal static AnnotationScaleHandle* AssignAnnotationScale(AnnotationScaleHandle* self, OdDbAnnotationScale* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        self->_m_p = pObject;
        AddRefAnnotationScale(self);
        return self;
    }

    /// <summary>
    /// Returns the held iterator pointer without adding a reference.
    /// </summary>
    internal static OdRxIterator* GetRxIterator(RxIteratorHolder* self)
    {
        OdRxIterator* result;
        result = self->_m_p;
        return result;
    }

    /// <summary>
    /// Copies another holder's iterator pointer into this one: it clears first, then copies the
    /// pointer and adds a reference.
    /// </summary>
    internal static RxIteratorHolder* AssignRxIterator(RxIteratorHolder* self, RxIteratorHolder* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        self->_m_p = GetRxIteratorTarget(pObject);
        AddRefRxIterator(self);
        return self;
    }

    /// <summary>
    /// Takes the stream pointer from pObject and hands it to AssignStreamBufTarget, which releases
    /// the old stream and adds a reference to the new one.
    /// </summary>
    internal static StreamBufHandle* AssignStreamBuf(StreamBufHandle* self, StreamBufHandle* pObject)
    {
        AssignStreamBufTarget(self, GetStreamBufTarget(pObject));
        return self;
    }

    /// <summary>
    /// Clears the held stream through ClearBaseObjectPtr and returns the holder.
    /// </summary>
    internal static StreamBufHandle* ReleaseStreamBuf(StreamBufHandle* self)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        return self;
    }

    /// <summary>
    /// Nulls the held pointer through ClearAtlPointer and returns the object.
    /// </summary>
    internal static ATL.AtlObjectBase* ClearAtlObject(ATL.AtlObjectBase* self)
    {
        ClearAtlPointer((ATL.AtlPointerWrapper*)self);
        return self;
    }

    /// <summary>
    /// Set iterators are equal when they point at the same node; the container is not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SetIsEqual(NativeInterop.SetBase* self, NativeInterop.SetBase* _Right)
    {
        bool result = self->_Ptr == _Right->_Ptr;
        return result;
    }

    /// <summary>
    /// Initialises a set iterator in place by forwarding to InitSetNodeBase.
    /// </summary>
    internal static NativeInterop.SetBase* InitSetBase(NativeInterop.SetBase* self, NativeInterop.SetNodePtr* _Pnode, NativeInterop.SetNodeHead* _Plist)
    {
        InitSetNodeBase((NativeInterop.SetNodeBase*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Returns the set's head node pointer retyped as SetNodePtr**, so one more dereference reads
    /// its first field.
    /// </summary>
    internal static NativeInterop.SetNodePtr** GetSetNodePtr(NativeInterop.SetNodeHead* self)
    {
        NativeInterop.SetNodePtr** result = (NativeInterop.SetNodePtr**)*(NativeInterop.SetNodePtr**)self;
        return result;
    }

    /// <summary>
    /// Returns the head of a set, which lies at the same address as the allocator base.
    /// </summary>
    internal static NativeInterop.SetNodeHead* GetSetHeadFromAllocator(NativeInterop.SetAllocatorBase* self)
    {
        NativeInterop.SetNodeHead* result = AsSetNodeHead(AsSetNodeAlloc((NativeInterop.SetNodeBaseWrapper*)self));
        return result;
    }

    /// <summary>
    /// Frees the node stored in the first word of the set head. ResetSetRoot must have stored a
    /// head first.
    /// </summary>
    internal static void ResetSetAllocator(NativeInterop.SetAllocatorBase* self)
    {
        EraseSetNode(self, *(NativeInterop.SetNodePtr**)GetSetHeadFromAllocator(self));
    }

    /// <summary>
    /// Initialises the set's allocator base with the given comparator and returns the tree.
    /// </summary>
    internal static NativeInterop.SetTreeBase* InitSetTree(NativeInterop.SetTreeBase* self, NativeInterop.SetKeyCompare* _Parg)
    {
        InitSetAllocatorBase((NativeInterop.SetAllocatorBase*)self, _Parg);
        return self;
    }

    /// <summary>
    /// Adds one reference to a buffer header. The increment has no overflow check and is not
    /// atomic.
    /// </summary>
    internal static void IncrementBufferRef(ChannelInfo.Buffer* self)
    {
        self->_nRefs = self->_nRefs + 1;
    }

    /// <summary>
    /// The buffer's data is preceded by a 16-byte header, so the header lies 16 bytes below the
    /// data pointer.
    /// </summary>
    internal static ChannelInfo.Buffer* GetBufferHeader(ChannelInfo* self)
    {
        // A data pointer at 0x9010 gives a header at 0x9000.
        ChannelInfo.Buffer* result = (ChannelInfo.Buffer*)((byte*)self->_pBuffer - 16);
        return result;
    }

    /// <summary>
    /// Returns the held annotation scale without adding a reference.
    /// </summary>
    internal static OdDbAnnotationScale* GetAnnotationScale(AnnotationScaleHandle* self)
    {
        OdDbAnnotationScale* result;
        result = self->_m_p;
        return result;
    }

    internal static OdRxIterator* GetRxIteratorTarget(RxIteratorHolder* self)
    {
        OdRxIterator* result;
        result = self->_m_p;
        return result;
    }

    internal static OdStreamBuf* GetStreamBufTarget(StreamBufHandle* self)
    {
        OdStreamBuf* result;
        result = self->_m_p;
        return result;
    }

    /// <summary>
    /// Replaces the held stream, releasing the old one first.
    /// </summary>
    internal static void AssignStreamBufTarget(StreamBufHandle* self, OdStreamBuf* pObject)
    {
        // Releasing before storing means the old stream's reference is dropped even when pObject
        // is the same stream.
        ReleaseStreamBufCore(self);
        self->_m_p = pObject;
        AddRefStreamBuf(self);
    }

    /// <summary>
    /// Only sets the field to null; no release call is made here.
    /// </summary>
    internal static ATL.AtlPointerWrapper* ClearAtlPointer(ATL.AtlPointerWrapper* self)
    {
        self->_m_p = null;
        return self;
    }

    /// <summary>
    /// Pointer reinterpretation only; the address is unchanged.
    /// </summary>
    internal static NativeInterop.SetNodeAlloc* AsSetNodeAlloc(NativeInterop.SetNodeBaseWrapper* self)
    {
        NativeInterop.SetNodeAlloc* result = (NativeInterop.SetNodeAlloc*)self;
        return result;
    }

    internal static NativeInterop.SetNodeHead* AsSetNodeHead(NativeInterop.SetNodeAlloc* self)
    {
        NativeInterop.SetNodeHead* result = (NativeInterop.SetNodeHead*)self;
        return result;
    }

    /// <summary>
    /// Stores the node pointer in the set iterator. The list head goes to a base call that does
    /// nothing, so only _Ptr is kept.
    /// </summary>
    internal static NativeInterop.SetNodeBase* InitSetNodeBase(NativeInterop.SetNodeBase* self, NativeInterop.SetNodePtr* _Pnode, NativeInterop.SetNodeHead* _Plist)
    {
        self->_Ptr = _Pnode;
        NoOpIteratorBase((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    /// <summary>
    /// Frees one set node through the allocator view at the set's address.
    /// </summary>
    internal static void EraseSetNode(NativeInterop.SetAllocatorBase* self, NativeInterop.SetNodePtr* _Pnode)
    {
        FreeSetNode(GetSetNodeAlloc(self), _Pnode);
    }

    /// <summary>
    /// Empty body; nodes and count are not used.
    /// </summary>
    internal static void NoOpGraphNodeInit(OdDbGraphNode** nodes, int count)
    {
    }

    /// <summary>
    /// Returns the allocator view of a set, which shares its address.
    /// </summary>
    internal static NativeInterop.SetAllocator* GetSetNodeAlloc(NativeInterop.SetAllocatorBase* self)
    {
        NativeInterop.SetAllocator* result = AsSetAllocator(AsSetNodeAlloc((NativeInterop.SetNodeBaseWrapper*)self));
        return result;
    }

    /// <summary>
    /// Creates a fresh set head through CreateSetHead and stores it in the head's first word, which
    /// GetSetNodePtr, GetSetNodeEnd, GetSetNodeSize and ResetSetAllocator read.
    /// </summary>
    internal static void ResetSetRoot(NativeInterop.SetAllocatorBase* self)
    {
        (*(NativeInterop.SetNodePtr**)GetSetHeadFromAllocator(self)) = CreateSetHead(self);
    }

    internal static NativeInterop.SetAllocator* AsSetAllocator(NativeInterop.SetNodeAlloc* self)
    {
        NativeInterop.SetAllocator* result = (NativeInterop.SetAllocator*)self;
        return result;
    }

    /// <summary>
    /// Address 16 bytes into the set's head node; a head at 0x6000 gives 0x6010.
    /// </summary>
    internal static NativeInterop.SetNodePtr** GetSetNodeEnd(NativeInterop.SetNodeHead* self)
    {
        NativeInterop.SetNodePtr** result = (NativeInterop.SetNodePtr**)((byte*)*(NativeInterop.SetNodePtr**)self + 16);
        return result;
    }

    /// <summary>
    /// Address 8 bytes into the set's head node; a head at 0x6000 gives 0x6008.
    /// </summary>
    internal static NativeInterop.SetNodePtr** GetSetNodeSize(NativeInterop.SetNodeHead* self)
    {
        NativeInterop.SetNodePtr** result = (NativeInterop.SetNodePtr**)((byte*)*(NativeInterop.SetNodePtr**)self + 8);
        return result;
    }

    /// <summary>
    /// Allocates raw storage for _Count set nodes at 40 bytes each, with the byte count capped by
    /// MaxSetAllocCount.
    /// </summary>
    internal static NativeInterop.SetNodePtr* AllocateSetNodes(NativeInterop.SetAllocator* self, ulong _Count)
    {
        NativeInterop.SetNodePtr* result = (NativeInterop.SetNodePtr*)AllocateRawBytes(MaxSetAllocCount(_Count));
        return result;
    }

    /// <summary>
    /// Frees _Count set nodes of 40 bytes each, without the cap used on allocation.
    /// </summary>
    internal static void DeallocateSetNodes(NativeInterop.SetAllocator* self, NativeInterop.SetNodePtr* _Ptr, ulong _Count)
    {
        FreeRawBytes((void*)_Ptr, (_Count) * (40UL));
    }

    /// <summary>
    /// Inserts an object id into the set through EmplaceSetObjectId, passing false and a not-a-node
    /// tag, and returns the caller's result storage.
    /// </summary>
    internal static NativeInterop.SetInsertResult* InsertSetObjectId(NativeInterop.SetTreeBase* self, NativeInterop.SetInsertResult* result, OdDbObjectId* _Val)
    {
        // Empty marker; only its type matters to the callee.
        NativeInterop._Not_a_node_tag tag = new NativeInterop._Not_a_node_tag();
        EmplaceSetObjectId(self, result, false, _Val, tag);
        return result;
    }

    internal static NativeInterop.SetNodeHead* IdentitySetNodeHead(NativeInterop.SetNodeHead* _Val)
    {
        NativeInterop.SetNodeHead* result = _Val;
        return result;
    }

    /// <summary>
    /// Constructs the set's node base. The comparator passes through an identity call whose result
    /// is discarded, so only the head slots are set up.
    /// </summary>
    internal static NativeInterop.SetNodeBaseWrapper* ConstructSetNode(NativeInterop.SetNodeBaseWrapper* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.SetKeyCompare* _Val1, NativeInterop._Zero_then_variadic_args_t* zeroTag)
    {
        IdentityKeyCompare(_Val1);
        InitSetNodeAlloc((NativeInterop.SetNodeAlloc*)self, *IdentityZeroTag(zeroTag));
        return self;
    }

    internal static OdDbObjectId* IdentityObjectId(OdDbObjectId* _Val)
    {
        OdDbObjectId* result = _Val;
        return result;
    }

    /// <summary>
    /// Object ids need no destruction, so the body is empty.
    /// </summary>
    internal static void NoOpDestroyObjectId(NativeInterop.SetAllocator* allocator, OdDbObjectId* _Ptr)
    {
    }

    internal static NativeInterop.SetNodePtr** IdentitySetNodePtr(NativeInterop.SetNodePtr** _Val)
    {
        NativeInterop.SetNodePtr** result = _Val;
        return result;
    }

    /// <summary>
    /// Writes a set node pointer into 8 bytes of existing storage at _Ptr through PlacementNew; no
    /// allocation takes place.
    /// </summary>
    internal static void ConstructSetNodePtr(NativeInterop.SetAllocator* allocator, NativeInterop.SetNodePtr** _Ptr, NativeInterop.SetNodePtr** value)
    {
        *(NativeInterop.SetNodePtr**)PlacementNew(8UL, (void*)_Ptr) = *IdentitySetNodePtrAlt(value);
    }

    /// <summary>
    /// Turns a set node count into a byte count at 40 bytes per node, capping at ulong.MaxValue
    /// when the product would not fit.
    /// </summary>
    internal static ulong MaxSetAllocCount(ulong _Count)
    {
        ulong size, result;
        // 18446744073709551615 / 40 = 461168601842738790 is the largest count that fits.
        ulong limit = 0xffffffffffffffffUL / 40UL;
        size = (_Count) * (40UL);
        // For example, 461168601842738791 gives ulong.MaxValue, while 5 gives 200.
        if (limit < _Count)
        {
            size = 0xffffffffffffffffUL;
        }
        result = size;
        return result;
    }

    /// <summary>
    /// Does the same work as DeallocateSetNodes: it frees _Count × 40 bytes.
    /// </summary>
    internal static void FreeSetNodes(NativeInterop.SetAllocator* allocator, NativeInterop.SetNodePtr* _Ptr, ulong _Count)
    {
        FreeRawBytes((void*)_Ptr, (_Count) * (40UL));
    }

    internal static void NoOpDestroySetNodePtr(NativeInterop.SetAllocator* allocator, NativeInterop.SetNodePtr** _Ptr)
    {
    }

    internal static NativeInterop.SetKeyCompare* IdentityKeyCompare(NativeInterop.SetKeyCompare* _Arg)
    {
        NativeInterop.SetKeyCompare* result = _Arg;
        return result;
    }

    internal static NativeInterop.SetNodeAlloc* InitSetNodeAlloc(NativeInterop.SetNodeAlloc* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        IdentitySetAllocator((NativeInterop.SetAllocator*)self);
        InitSetNodeHeadSlots((NativeInterop.SetNodeHead*)self);
        return self;
    }

    internal static NativeInterop.SetNodePtr** IdentitySetNodePtrAlt(NativeInterop.SetNodePtr** _Arg)
    {
        NativeInterop.SetNodePtr** result = _Arg;
        return result;
    }

    internal static NativeInterop.SetBase* ClearSetBaseAlt(NativeInterop.SetBase* _Right)
    {
        ClearSetNodeBaseAlt((NativeInterop.SetNodeBase*)_Right);
        return _Right;
    }

    internal static NativeInterop.SetAllocator* IdentitySetAllocator(NativeInterop.SetAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the comparator view of a set, which shares its address.
    /// </summary>
    internal static NativeInterop.SetKeyCompare* GetSetKeyCompare(NativeInterop.SetAllocatorBase* self)
    {
        NativeInterop.SetKeyCompare* result = AsSetKeyCompare((NativeInterop.SetNodeBaseWrapper*)self);
        return result;
    }

    /// <summary>
    /// The set's key is the whole value, so the id pointer is returned unchanged.
    /// </summary>
    internal static OdDbObjectId* GetSetValueId(NativeInterop.SetTreeBase* self, OdDbObjectId* _Val)
    {
        OdDbObjectId* result = IdentityObjectIdAlt(_Val);
        return result;
    }

    /// <summary>
    /// Empty body; the tag only selects the overload.
    /// </summary>
    internal static void NoOpSetTreeInit(NativeInterop.SetTreeBase* self, NativeInterop._Not_a_node_tag tag)
    {
    }

    /// <summary>
    /// Ordering predicate for the object id set; the set's ordering is whatever ahfw returns for
    /// the pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CompareObjectIds(NativeInterop.SetKeyCompare* self, OdDbObjectId* _Left, OdDbObjectId* _Right)
    {
        // Both pointers are passed straight to native code and must be valid.
        bool result = ahfw(_Left, _Right);
        return result;
    }

    internal static NativeInterop.SetKeyCompare* AsSetKeyCompare(NativeInterop.SetNodeBaseWrapper* self)
    {
        NativeInterop.SetKeyCompare* result = (NativeInterop.SetKeyCompare*)self;
        return result;
    }

    internal static OdDbObjectId* IdentityObjectIdAlt(OdDbObjectId* _Val)
    {
        OdDbObjectId* result = _Val;
        return result;
    }

    internal static OdDbObjectId* IdentityObjectIdArg(OdDbObjectId* _Arg)
    {
        OdDbObjectId* result = _Arg;
        return result;
    }

    /// <summary>
    /// Largest element count the set allows, taken from the allocator limit.
    /// </summary>
    internal static ulong GetSetMaxSize(NativeInterop.SetTreeBase* self)
    {
        ulong result = MaxSetAllocSize(GetSetAllocatorPtr((NativeInterop.SetAllocatorBase*)self));
        return result;
    }

    internal static ulong MaxSetAllocSize(NativeInterop.SetAllocator* allocator)
    {
        // 18446744073709551615 / 40 = 461168601842738790 nodes; the allocator argument is ignored.
        ulong result = 0xffffffffffffffffUL / 40UL;
        return result;
    }

    internal static NativeInterop.SetAllocator* GetSetAllocatorPtr(NativeInterop.SetAllocatorBase* self)
    {
        NativeInterop.SetAllocator* result = AsSetAllocatorBase(AsSetNodeAllocBase((NativeInterop.SetNodeBaseWrapper*)self));
        return result;
    }

    internal static NativeInterop.SetNodeAlloc* AsSetNodeAllocBase(NativeInterop.SetNodeBaseWrapper* self)
    {
        NativeInterop.SetNodeAlloc* result = (NativeInterop.SetNodeAlloc*)self;
        return result;
    }

    internal static NativeInterop.SetAllocator* AsSetAllocatorBase(NativeInterop.SetNodeAlloc* self)
    {
        NativeInterop.SetAllocator* result = (NativeInterop.SetAllocator*)self;
        return result;
    }

    /// <summary>
    /// Creates one set node holding a copy of *_Val through CreateSetNode, without linking it into
    /// the tree.
    /// </summary>
    internal static NativeInterop.SetNodePtr* InsertSetObjectIdAlt(NativeInterop.SetTreeBase* self, NativeInterop._Not_a_node_tag tag, OdDbObjectId* _Val)
    {
        NativeInterop.SetNodePtr* result = CreateSetNode((NativeInterop.SetAllocatorBase*)self, IdentityObjectIdArg(_Val));
        return result;
    }

    internal static NativeInterop.SetBase* IdentitySetBase(NativeInterop.SetBase* _Arg)
    {
        NativeInterop.SetBase* result = _Arg;
        return result;
    }

    internal static NativeInterop.SetBase* IdentitySetBaseAlt(NativeInterop.SetBase* _Arg)
    {
        NativeInterop.SetBase* result = _Arg;
        return result;
    }

    internal static void EraseSetNodeAlt(NativeInterop.SetAllocatorBase* self, NativeInterop.SetNodePtr* _Pnode)
    {
        FreeSetNode(GetSetNodeAlloc(self), _Pnode);
    }

    /// <summary>
    /// Returns the held data link without adding a reference.
    /// </summary>
    internal static OdDbDataLink* GetDataLink(DataLinkHolder* self)
    {
        OdDbDataLink* result;
        result = self->_m_p;
        return result;
    }

    internal static void ReleaseDataLink(DataLinkHolder* self)
    {
        ReleaseDataLinkCore(self);
    }

    /// <summary>
    /// Clears the current data link, then assigns the object held by pObject.
    /// </summary>
    internal static DataLinkHolder* AssignDataLink(DataLinkHolder* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        AssignDataLinkCore(self, GetObjectPointer(pObject));
        return self;
    }

    /// <summary>
    /// Drops this array's reference on its string buffer, through the header found from _pData.
    /// </summary>
    internal static void ReleaseStringArray(FontMetric* self)
    {
        ReleaseStringBuffer((StringBuffer*)GetStringBufferHeader(self));
    }

    /// <summary>
    /// Points the array at the shared empty string buffer and counts one reference to it.
    /// </summary>
    internal static FontMetric* InitStringArray(FontMetric* self)
    {
        // _pData is set first, because GetStringBufferHeader below works from it.
        self->_pData = (OdString*)GetStringBufferData(GetEmptyStringBuffer());
        IncrementStringBufferRefCount(GetStringBufferHeader(self));
        return self;
    }

    /// <summary>
    /// Returns a writable pointer to the element at index. The array is made unshared first, so
    /// writes through the pointer do not reach other arrays sharing the buffer.
    /// </summary>
    internal static OdString* GetStringAt(FontMetric* self, int index)
    {
        // Must run before the pointer is computed, because a copy changes _pData. The index is not
        // bounds-checked.
        EnsureStringArrayUnique(self);
        OdString* result = self->_pData + index;
        return result;
    }

    /// <summary>
    /// Copy-on-write step: the buffer is copied at its current physical length only when another
    /// holder shares it.
    /// </summary>
    internal static void EnsureStringArrayUnique(FontMetric* self)
    {
        // With a count of 1 the buffer is already exclusive and is left as it is.
        if (IsStringArrayShared(self))
        {
            CopyStringBuffer(self, GetStringArrayPhysicalLength(self), false, false);
        }
    }

    /// <summary>
    /// True when more than one holder refers to the string buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStringArrayShared(FontMetric* self)
    {
        // The reference count is the first int of the buffer header; a count of 2 returns true and
        // a count of 1 returns false.
        bool result = *(int*)GetStringBufferHeader(self) > 1;
        return result;
    }
}
