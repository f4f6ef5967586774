/*
 * Static helpers that handle native objects as raw 64-bit memory. They cover four kinds of data:
 * handles whose first 8 bytes hold an object pointer; reference-counted string buffers whose int
 * count sits in a header 16 bytes before the data; 24-byte list nodes carrying a StringBuffer at
 * offset 16; and allocation helpers that size requests with saturating overflow checks before
 * AllocateRawBytes routes them by size. Assign helpers clear the old pointer (or run swz, sxh or
 * tbo on it), store the new one, and in some cases then call sxc, sxj, sxa, tbq, tbr or tgj.
 * Release helpers cast objects down to a base and end in acoc, aczh or a named native call.
 * Container getters reinterpret one address as its tree, allocator or head view, since each of
 * those views starts at offset 0.
 */
using NativeInterop;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Holders of this kind keep the raw pointer in their first 8 bytes; loading reads that slot
	/// and StoreCharPointer writes it.
	/// </summary>
	internal unsafe static char* LoadCharPointer(CharPointerHolder* holder)
	{
		char* _Ptr = *(char**)holder;
		return _Ptr;
	}

	/// <summary>
	/// Deletes the buffer the holder points to, passing 2 as the size, which is one 2-byte char.
	/// The holder slot is not cleared, so a later LoadCharPointer returns the deleted address until
	/// StoreCharPointer overwrites it.
	/// </summary>
	internal unsafe static void FreeCharBuffer(CharPointerHolder* holder)
	{
		delete(*(void**)holder, 2uL);
	}

	/// <summary>
	/// The store goes through a long cast, so the full 64-bit address lands in the holder's first 8
	/// bytes; the holder is returned so calls can be chained.
	/// </summary>
	internal unsafe static CharPointerHolder* StoreCharPointer(CharPointerHolder* holder, char* _Ptr)
	{
		*(long*)(ulong)holder = (long)_Ptr;
		return holder;
	}

	/// <summary>
	/// Reads the manager pointer without calling swz or sxc, so nothing about the handle changes.
	/// PeekHatchPatternManager and GetHatchPatternManager read the same slot the same way.
	/// </summary>
	internal unsafe static OdHatchPatternManager* LoadHatchPatternManager(HatchPatternHandle* handle)
	{
		OdHatchPatternManager* value = *(OdHatchPatternManager**)handle;
		return value;
	}

	internal unsafe static OdHatchPatternManager* PeekHatchPatternManager(HatchPatternHandle* handle)
	{
		OdHatchPatternManager* value = *(OdHatchPatternManager**)handle;
		return value;
	}

	/// <summary>
	/// Copy-assignment between two handles: GetHatchPatternManager reads the source, then
	/// SetHatchPatternManager runs swz on the destination's old value, stores, and runs sxc. When
	/// handle and pObject are the same, the source is read before swz runs, so the value stored
	/// back is the original pointer.
	/// </summary>
	internal unsafe static HatchPatternHandle* AssignHatchPatternHandle(HatchPatternHandle* handle, HatchPatternHandle* pObject)
	{
		SetHatchPatternManager(handle, GetHatchPatternManager(pObject));
		HatchPatternHandle* result = handle;
		return result;
	}

	/// <summary>
	/// Runs the same swz step that SetHatchPatternManager uses, but stores no new pointer
	/// afterwards.
	/// </summary>
	internal unsafe static void ResetHatchPatternHandle(HatchPatternHandle* handle)
	{
		swz(handle);
	}

	/// <summary>
	/// Unlike AssignHatchPatternHandle, the old pointer is cleared through ClearBaseObjectPtr, and
	/// the new object is handed to sxa together with the handle instead of being written here.
	/// </summary>
	internal unsafe static HatchPatternHandle* AssignRxObjectPointer(HatchPatternHandle* handle, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		sxa(handle, GetObjectPointer(pObject));
		return handle;
	}

	internal unsafe static HatchPatternHandle* ReleaseHandleBase(HatchPatternHandle* handle)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		return handle;
	}

	internal unsafe static void ResetExclusiveHandle(NativeBlock552* block)
	{
		sxd(block);
	}

	internal unsafe static void ResetResourceHandle(NativeBlock122* block)
	{
		sxe(block);
	}

	/// <summary>
	/// Same read-then-set order as AssignHatchPatternHandle: GetDatabaseForHandle reads the source
	/// first, then SetDatabasePointer runs sxh on the old value, stores the new one and runs sxj.
	/// </summary>
	internal unsafe static DatabaseHandle* AssignDatabaseHandle(DatabaseHandle* handle, DatabaseHandle* pObject)
	{
		SetDatabasePointer(handle, GetDatabaseForHandle(pObject));
		DatabaseHandle* result = handle;
		return result;
	}

	internal unsafe static void ResetDatabaseHandle(DatabaseHandle* handle)
	{
		sxh(handle);
	}

	/// <summary>
	/// Differs from AssignDatabaseHandle in that the old pointer is cleared with ClearBaseObjectPtr
	/// instead of sxh. The new pointer is then written directly, and sxj runs with it in place. If
	/// handle and pObject are the same, the clear runs before GetDatabasePointer reads the source,
	/// so the value read is whatever the clear left in the slot.
	/// </summary>
	[SpecialName]
	internal unsafe static DatabaseHandle* ReassignDatabaseHandle(DatabaseHandle* handle, DatabaseHandle* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		*(OdDbDatabase**)handle = GetDatabasePointer(pObject);
		sxj(handle);
		return handle;
	}

	internal unsafe static DatabaseHandle* ReleaseDatabaseBase(DatabaseHandle* handle)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		return handle;
	}

	internal unsafe static void ResetBufferHandle(BufferHandle* handle)
	{
		sxk(handle);
	}

	internal unsafe static void ResetObjectHandle(ObjectHandle2* handle)
	{
		sxl(handle);
	}

	internal unsafe static ObjectHandle2* ReleaseObjectBase(ObjectHandle2* handle)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		return handle;
	}

	/// <summary>
	/// Reads the stream pointer from the handle's first 8 bytes; no other call is made.
	/// </summary>
	internal unsafe static OdStreamBuf* LoadStreamBuf(StreamBufHandle* handle)
	{
		OdStreamBuf* value = *(OdStreamBuf**)handle;
		return value;
	}

	internal unsafe static void ResetStreamBuf(StreamBufHandle* handle)
	{
		sxm(handle);
	}

	/// <summary>
	/// The clear chain goes container, then base, then tree, and ends in NoOpTreeNode, which does
	/// nothing, so clearing a node container changes no memory.
	/// </summary>
	internal unsafe static void ClearNodeContainerHandle(NodeContainerHandle* container)
	{
		ClearNodeContainerBase((NodeContainerBase*)container);
	}

	internal unsafe static void ClearNodeContainerBase(NodeContainerBase* container)
	{
		ClearNodeTreeBase((NodeTreeBase*)container);
	}

	internal unsafe static void ClearNodeTreeBase(NodeTreeBase* tree)
	{
		NoOpTreeNode((NodeTreeBase._Bxty*)tree);
	}

	/// <summary>
	/// Same slot read as LoadHatchPatternManager; AssignHatchPatternHandle uses it to fetch the
	/// source before the destination changes.
	/// </summary>
	internal unsafe static OdHatchPatternManager* GetHatchPatternManager(HatchPatternHandle* handle)
	{
		OdHatchPatternManager* value = *(OdHatchPatternManager**)handle;
		return value;
	}

	/// <summary>
	/// Order matters here. swz sees the previous pointer still in the slot, the 64-bit store then
	/// replaces it, and sxc is called with the new pointer already in place. A null pObject stores
	/// zero and still reaches sxc.
	/// </summary>
	internal unsafe static void SetHatchPatternManager(HatchPatternHandle* handle, OdHatchPatternManager* pObject)
	{
		swz(handle);
		*(long*)(ulong)handle = (long)pObject;
		sxc(handle);
	}

	/// <summary>
	/// Read by AssignDatabaseHandle to fetch the source pointer before SetDatabasePointer touches
	/// the destination.
	/// </summary>
	internal unsafe static OdDbDatabase* GetDatabaseForHandle(DatabaseHandle* handle)
	{
		OdDbDatabase* value = *(OdDbDatabase**)handle;
		return value;
	}

	internal unsafe static OdDbDatabase* GetDatabasePointer(DatabaseHandle* handle)
	{
		OdDbDatabase* value = *(OdDbDatabase**)handle;
		return value;
	}

	/// <summary>
	/// Mirrors SetHatchPatternManager, with sxh before the store and sxj after it.
	/// ResetDatabaseHandle runs the same sxh step on its own.
	/// </summary>
	internal unsafe static void SetDatabasePointer(DatabaseHandle* handle, OdDbDatabase* pObject)
	{
		sxh(handle);
		*(long*)(ulong)handle = (long)pObject;
		sxj(handle);
	}

	internal unsafe static void NoOpTreeNode(NodeTreeBase._Bxty* node)
	{
	}

	/// <summary>
	/// The tree's own address is the default result. Only when sxo reports true are the tree's
	/// first 8 bytes read as a pointer and returned instead, so the characters live either inside
	/// the tree object or at a separate address, depending on sxo.
	/// </summary>
	internal unsafe static sbyte* GetTreeNodeName(NodeTreeBase* tree)
	{
		sbyte* result = (sbyte*)tree;
		if (sxo(tree))
		{
			result = PassThroughSbytePointer(*(sbyte**)tree);
		}
		return result;
	}

	/// <summary>
	/// The second allocator argument is not read; the first is returned as is.
	/// </summary>
	internal unsafe static AllocatorHandle* AllocatorPassThrough(AllocatorHandle* allocator, AllocatorHandle* _Al)
	{
		AllocatorHandle* result = allocator;
		return result;
	}

	/// <summary>
	/// Both tree getters and both allocator getters reinterpret the same container address, because
	/// these views all begin at offset 0 of the container.
	/// </summary>
	internal unsafe static NodeTreeBase* GetNodeTreeFromContainer(NodeContainerHandle* container)
	{
		NodeTreeBase* result = CastToNodeTree((NodeContainerBase*)container);
		return result;
	}

	internal unsafe static NodeTreeBase* GetNodeTreeFromHandle(NodeContainerHandle* container)
	{
		NodeTreeBase* result = CastToNodeTreeAlt((NodeContainerBase*)container);
		return result;
	}

	internal unsafe static AllocatorHandle* GetAllocatorFromContainer(NodeContainerHandle* container)
	{
		AllocatorHandle* result = CastToAllocator((NodeContainerBase*)container);
		return result;
	}

	internal unsafe static AllocatorHandle* GetAllocatorFromHandle(NodeContainerHandle* container)
	{
		AllocatorHandle* result = CastToAllocatorAlt((NodeContainerBase*)container);
		return result;
	}

	/// <summary>
	/// GetNodeTreeFromHandle returns the container's own address, so ReleaseContainerBase receives
	/// the container pointer reinterpreted as its base.
	/// </summary>
	internal unsafe static void FreeNodeContainer(NodeContainerHandle* container)
	{
		ReleaseContainerBase((_Container_base0*)GetNodeTreeFromHandle(container));
	}

	/// <summary>
	/// Compares the pointed-to values but returns a pointer; on a tie _Left is returned. Example:
	/// *_Left = 5 and *_Right = 5 gives _Left; *_Left = 3 and *_Right = 7 gives _Right.
	/// </summary>
	internal unsafe static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
	{
		ulong* result = (*_Left < *_Right) ? _Right : _Left;
		return result;
	}

	/// <summary>
	/// The allocator argument is not read. The count goes through GetCount, and AllocateRawBytes
	/// then routes the request by its size.
	/// </summary>
	internal unsafe static sbyte* AllocateSbyteBlock(AllocatorHandle* allocator, ulong _Count)
	{
		sbyte* result = (sbyte*)AllocateRawBytes(GetCount(_Count));
		return result;
	}

	/// <summary>
	/// The count is passed to szj unchanged, because elements here are single bytes;
	/// DeallocateWideChars doubles its count instead.
	/// </summary>
	internal unsafe static void DeallocateSbyteBlock(AllocatorHandle* allocator, sbyte* _Ptr, ulong _Count)
	{
		szj((void*)_Ptr, _Count);
	}

	internal unsafe static char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* result = CopyWideChars2(_First1, _First2, _Count);
		return result;
	}

	/// <summary>
	/// As with the node container, this chain ends in NoOpWideTreeNode, so nothing is changed.
	/// </summary>
	internal unsafe static void ClearWideStringContainer(WideStringContainer* container)
	{
		ClearWideStringBase((WideStringBase*)container);
	}

	internal unsafe static void ClearWideStringBase(WideStringBase* container)
	{
		ClearWideStringTree((WideStringTreeBase*)container);
	}

	internal unsafe static void ClearWideStringTree(WideStringTreeBase* tree)
	{
		NoOpWideTreeNode((WideStringTreeBase._Bxty*)tree);
	}

	internal unsafe static void NoOpWideTreeNode(WideStringTreeBase._Bxty* node)
	{
	}

	/// <summary>
	/// Same pattern as GetTreeNodeName with 2-byte characters: the tree address itself is returned
	/// unless syt reports true, in which case the pointer stored at the tree's start is returned.
	/// </summary>
	internal unsafe static char* GetWideStringName(WideStringTreeBase* tree)
	{
		char* result = (char*)tree;
		if (syt(tree))
		{
			result = PassThroughCharPointer(*(char**)tree);
		}
		return result;
	}

	internal unsafe static WideStringAllocator* PassThroughWideAllocator(WideStringAllocator* allocator, WideStringAllocator* _Al)
	{
		WideStringAllocator* result = allocator;
		return result;
	}

	/// <summary>
	/// Tree and allocator views again sit at offset 0, so each of the four wide getters returns the
	/// container address.
	/// </summary>
	internal unsafe static WideStringTreeBase* GetWideTreeFromContainer(WideStringContainer* container)
	{
		WideStringTreeBase* result = CastToWideTree((WideStringBase*)container);
		return result;
	}

	internal unsafe static WideStringTreeBase* GetWideTreeFromHandle(WideStringContainer* container)
	{
		WideStringTreeBase* result = CastToWideTreeAlt((WideStringBase*)container);
		return result;
	}

	internal unsafe static WideStringAllocator* GetWideAllocatorFromContainer(WideStringContainer* container)
	{
		WideStringAllocator* result = CastToWideAllocator((WideStringBase*)container);
		return result;
	}

	internal unsafe static NodeTreeBase* CastToNodeTree(NodeContainerBase* container)
	{
		NodeTreeBase* result = (NodeTreeBase*)container;
		return result;
	}

	internal unsafe static NodeTreeBase* CastToNodeTreeAlt(NodeContainerBase* container)
	{
		NodeTreeBase* result = (NodeTreeBase*)container;
		return result;
	}

	internal unsafe static AllocatorHandle* CastToAllocator(NodeContainerBase* container)
	{
		AllocatorHandle* result = (AllocatorHandle*)container;
		return result;
	}

	internal unsafe static AllocatorHandle* CastToAllocatorAlt(NodeContainerBase* container)
	{
		AllocatorHandle* result = (AllocatorHandle*)container;
		return result;
	}

	/// <summary>
	/// Elements are bytes, so the whole 64-bit range is reported as the limit.
	/// </summary>
	internal unsafe static ulong GetMaxAllocatorSize(AllocatorHandle* allocator)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// Copies one 16-bit code unit through ushort pointers; a surrogate pair takes two calls.
	/// </summary>
	internal unsafe static void AssignWideChar(char* _Left, char* _Right)
	{
		*(ushort*)(ulong)_Left = (ushort)(*(ushort*)(ulong)_Right);
	}

	internal unsafe static WideStringTreeBase* CastToWideTree(WideStringBase* container)
	{
		WideStringTreeBase* result = (WideStringTreeBase*)container;
		return result;
	}

	internal unsafe static WideStringTreeBase* CastToWideTreeAlt(WideStringBase* container)
	{
		WideStringTreeBase* result = (WideStringTreeBase*)container;
		return result;
	}

	internal unsafe static WideStringAllocator* CastToWideAllocator(WideStringBase* container)
	{
		WideStringAllocator* result = (WideStringAllocator*)container;
		return result;
	}

	internal unsafe static WideStringAllocator* GetWideAllocatorFromHandle(WideStringContainer* container)
	{
		WideStringAllocator* result = CastToWideAllocatorAlt((WideStringBase*)container);
		return result;
	}

	/// <summary>
	/// Releases through the tree view, which is the container's own address.
	/// </summary>
	internal unsafe static void FreeWideStringContainer(WideStringContainer* container)
	{
		ReleaseContainerBase((_Container_base0*)GetWideTreeFromHandle(container));
	}

	/// <summary>
	/// The char count becomes a byte count in ComputeWideAllocationBytes, which saturates instead
	/// of wrapping; AllocateRawBytes then routes the request by size.
	/// </summary>
	internal unsafe static char* AllocateWideChars(WideStringAllocator* allocator, ulong _Count)
	{
		char* result = (char*)AllocateRawBytes(ComputeWideAllocationBytes(_Count));
		return result;
	}

	/// <summary>
	/// The count is in chars, so it is doubled into bytes before szj, and it has to match the count
	/// used to allocate. Example: 10 chars frees 20 bytes.
	/// </summary>
	internal unsafe static void DeallocateWideChars(WideStringAllocator* allocator, char* _Ptr, ulong _Count)
	{
		szj((void*)_Ptr, _Count * 2);
	}

	internal unsafe static WideStringAllocator* CastToWideAllocatorAlt(WideStringBase* container)
	{
		WideStringAllocator* result = (WideStringAllocator*)container;
		return result;
	}

	/// <summary>
	/// long.MaxValue is the largest count whose doubling still fits in 64 bits, the same threshold
	/// ComputeWideAllocationBytes uses.
	/// </summary>
	internal unsafe static ulong GetMaxWideAllocatorSize(WideStringAllocator* allocator)
	{
		return 9223372036854775807uL;
	}

	/// <summary>
	/// On a tie _Left is returned, the same tie rule as MaxUlongPointer. Example: *_Left = 4 and
	/// *_Right = 2 gives _Right.
	/// </summary>
	internal unsafe static ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
	{
		ulong* result = (*_Right < *_Left) ? _Right : _Left;
		return result;
	}

	internal unsafe static sbyte* PassThroughSbytePointer(sbyte* _Ptr)
	{
		sbyte* result = _Ptr;
		return result;
	}

	/// <summary>
	/// The tag is a default value that only selects this construction form. The allocator is passed
	/// through without being kept, and szr does the setup on the tree view.
	/// </summary>
	internal unsafe static NodeContainerHandle* ConstructNodeContainer(NodeContainerHandle* container, AllocatorHandle* _Al)
	{
		_One_then_variadic_args_t _One_then_variadic_args_t = default(_One_then_variadic_args_t);
		ConstructNodeWithAllocator((NodeContainerBase*)container, _One_then_variadic_args_t, PassThroughAllocator(_Al));
		return container;
	}

	/// <summary>
	/// Same steps as ConstructNodeContainer for the wide-string container, with szq doing the
	/// setup.
	/// </summary>
	internal unsafe static WideStringContainer* ConstructWideContainer(WideStringContainer* container, WideStringAllocator* _Al)
	{
		_One_then_variadic_args_t _One_then_variadic_args_t = default(_One_then_variadic_args_t);
		ConstructWideWithAllocator((WideStringBase*)container, _One_then_variadic_args_t, PassThroughWideAllocatorArg(_Al));
		return container;
	}

	internal unsafe static sbyte** PassThroughSbytePointerPointer(sbyte** _Val)
	{
		sbyte** result = _Val;
		return result;
	}

	/// <summary>
	/// A stored sbyte pointer needs no teardown, so destroying one does nothing.
	/// </summary>
	internal unsafe static void NoOpAllocatorDestroy(AllocatorHandle* allocator, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// PlacementNew yields the 8-byte slot at _Ptr, the size of one pointer, and the pointer held
	/// in *value is copied into it; no new memory is allocated.
	/// </summary>
	internal unsafe static void ConstructAllocatorElement(AllocatorHandle* allocator, sbyte** _Ptr, sbyte** value)
	{
		*(sbyte**)PlacementNew(8uL, _Ptr) = *PassThroughSbytePointerArg(value);
	}

	/// <summary>
	/// Routes by size. Zero bytes gives null with no allocation, 1 to 4095 bytes go to
	/// AllocateBytes, and 4096 or more go to taa. Example: 24 bytes for one list node uses
	/// AllocateBytes, while a saturated ulong.MaxValue request from the overflow checks goes to
	/// taa.
	/// </summary>
	internal unsafe static void* AllocateRawBytes(ulong _Bytes)
	{
		void* result = ((_Bytes < 4096) ? ((_Bytes == 0) ? null : AllocateBytes(_Bytes)) : taa(_Bytes));
		return result;
	}

	internal unsafe static char* PassThroughCharPointer(char* _Ptr)
	{
		char* result = _Ptr;
		return result;
	}

	internal unsafe static char** PassThroughCharPointerPointer(char** _Val)
	{
		char** result = _Val;
		return result;
	}

	internal unsafe static void NoOpWideAllocatorDestroy(WideStringAllocator* allocator, char** _Ptr)
	{
	}

	/// <summary>
	/// Same placement copy as ConstructAllocatorElement, for char pointers.
	/// </summary>
	internal unsafe static void ConstructWideAllocatorElement(WideStringAllocator* allocator, char** _Ptr, char** value)
	{
		*(char**)PlacementNew(8uL, _Ptr) = *PassThroughCharPointerArg(value);
	}

	/// <summary>
	/// Saturates instead of wrapping: counts above long.MaxValue would overflow when doubled, so
	/// ulong.MaxValue is returned, and AllocateRawBytes hands that to taa. Example: 100 chars gives
	/// 200 bytes, while 2^63 chars gives ulong.MaxValue.
	/// </summary>
	internal static ulong ComputeWideAllocationBytes(ulong _Count)
	{
		ulong result = (9223372036854775807uL < _Count) ? ulong.MaxValue : (_Count * 2);
		return result;
	}

	internal unsafe static WideStringTreeBase._Bxty* PassThroughWideTreeNode(WideStringTreeBase._Bxty* node)
	{
		return node;
	}

	internal unsafe static NodeTreeBase._Bxty* PassThroughTreeNode(NodeTreeBase._Bxty* node)
	{
		return node;
	}

	internal unsafe static AllocatorHandle* PassThroughAllocator(AllocatorHandle* _Arg)
	{
		AllocatorHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// The tag is not read and the allocator is not stored; szr initialises the tree part at the
	/// container's address.
	/// </summary>
	internal unsafe static NodeContainerBase* ConstructNodeWithAllocator(NodeContainerBase* container, _One_then_variadic_args_t tag, AllocatorHandle* _Val1)
	{
		PassThroughAllocator(_Val1);
		szr((NodeTreeBase*)container);
		return container;
	}

	internal unsafe static WideStringAllocator* PassThroughWideAllocatorArg(WideStringAllocator* _Arg)
	{
		WideStringAllocator* result = _Arg;
		return result;
	}

	internal unsafe static WideStringBase* ConstructWideWithAllocator(WideStringBase* container, _One_then_variadic_args_t tag, WideStringAllocator* _Val1)
	{
		PassThroughWideAllocatorArg(_Val1);
		szq((WideStringTreeBase*)container);
		return container;
	}

	internal unsafe static sbyte** PassThroughSbytePointerArg(sbyte** _Arg)
	{
		sbyte** result = _Arg;
		return result;
	}

	internal unsafe static char** PassThroughCharPointerArg(char** _Arg)
	{
		char** result = _Arg;
		return result;
	}

	/// <summary>
	/// The result is marshalled as a 2-byte unsigned value to match char; the index goes to tae
	/// with no range check in this method.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char GetWideCharAt(OdString* text, int charIndex)
	{
		char result = tae(text, charIndex);
		return result;
	}

	/// <summary>
	/// Reads the object pointer from the first 8 bytes of a pointer wrapper. The Assign methods use
	/// it to fetch the source object.
	/// </summary>
	internal unsafe static OdRxObject* GetRxObjectFromBase(OdBaseObjectPtr* pointer)
	{
		OdRxObject* result = *(OdRxObject**)pointer;
		return result;
	}

	/// <summary>
	/// The services object is cast to its base and released through acoc, the same call that
	/// several other Release methods here end in.
	/// </summary>
	internal unsafe static void ReleaseSystemServices(ExSystemServices* services)
	{
		ReleaseRxSystemServices((OdRxSystemServices*)services);
	}

	internal unsafe static void ReleaseRxSystemServices(OdRxSystemServices* services)
	{
		acoc((OdRxObject*)services);
	}

	/// <summary>
	/// Both default-result helpers return eNotImplementedYet whatever services object is passed.
	/// </summary>
	internal unsafe static Oda.OdResult GetDefaultResult(ExSystemServices* services)
	{
		return Oda.OdResult.eNotImplementedYet;
	}

	internal unsafe static Oda.OdResult GetDefaultResultAlt(ExSystemServices* services)
	{
		return Oda.OdResult.eNotImplementedYet;
	}

	internal unsafe static void ReleaseWrFileBuf(WrFileBufHandle* handle)
	{
		tbm(handle);
	}

	/// <summary>
	/// The mode argument is not read. After ClearBaseObjectPtr, the raw pointer is stored directly
	/// with no call on the new object. AssignRdFileBuf, AssignUndoIterator and AssignUndoRecord
	/// follow the same steps.
	/// </summary>
	internal unsafe static WrFileBufHandle* AssignWrFileBuf(WrFileBufHandle* handle, OdWrFileBuf* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		*(long*)(ulong)handle = (long)pObject;
		return handle;
	}

	internal unsafe static void ReleaseRdFileBuf(RdFileBufHandle* handle)
	{
		tbn(handle);
	}

	internal unsafe static RdFileBufHandle* AssignRdFileBuf(RdFileBufHandle* handle, OdRdFileBuf* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		*(long*)(ulong)handle = (long)pObject;
		return handle;
	}

	/// <summary>
	/// This method and its Alt, Block, Cell, Chunk and Handle variants forward straight to odrxFree
	/// or odrxAlloc with no size bookkeeping of their own.
	/// </summary>
	internal unsafe static void FreeRawMemory(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocateRawMemory(ulong s)
	{
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static OdBaseFileBuf* GetBaseFileBuf(BaseFileBufHandle* handle)
	{
		OdBaseFileBuf* result = *(OdBaseFileBuf**)handle;
		return result;
	}

	/// <summary>
	/// The source object is read first; SetBaseFileBufObject then runs tbo on the handle and tbr
	/// with the new object.
	/// </summary>
	internal unsafe static BaseFileBufHandle* AssignBaseFileBuf(BaseFileBufHandle* handle, OdBaseObjectPtr* pObject)
	{
		SetBaseFileBufObject(handle, GetRxObjectFromBase(pObject));
		BaseFileBufHandle* result = handle;
		return result;
	}

	internal unsafe static void ReleaseBaseFileBuf(BaseFileBufHandle* handle)
	{
		tbo(handle);
	}

	internal unsafe static BaseFileBufHandle* ResetBaseFileBufHandle(BaseFileBufHandle* handle)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		return handle;
	}

	/// <summary>
	/// Clears the old pointer, then tbq receives the object read from pObject.
	/// </summary>
	internal unsafe static StreamBufHandle* AssignStreamBufFromBase(StreamBufHandle* handle, OdBaseObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		tbq(handle, GetRxObjectFromBase(pObject));
		return handle;
	}

	/// <summary>
	/// tbo is the same call ReleaseBaseFileBuf makes, so setting first does to the previous object
	/// whatever a release does, and tbr then installs the new one.
	/// </summary>
	internal unsafe static void SetBaseFileBufObject(BaseFileBufHandle* handle, OdRxObject* pObject)
	{
		tbo(handle);
		tbr(handle, pObject);
	}

	/// <summary>
	/// The owner argument is ignored, so iterators set up in this file record only their node
	/// pointer and no owning list.
	/// </summary>
	internal unsafe static void NoOpIteratorBase(_Iterator_base0* iterator, void* owner)
	{
	}

	internal unsafe static void ReleaseRxIterator(OdRxIterator* iterator)
	{
		acoc((OdRxObject*)iterator);
	}

	/// <summary>
	/// Marking does nothing with the controller or the name, and GetUndoControllerZero returns 0
	/// for any input.
	/// </summary>
	internal unsafe static void NoOpUndoControllerMark(OdDbUndoController* controller, uint mark, OdString* name)
	{
	}

	internal unsafe static uint GetUndoControllerZero(OdDbUndoController* controller, OdString* name)
	{
		return 0;
	}

	internal unsafe static void ReleaseFlatMemStream(OdFlatMemStream* stream)
	{
		ReleaseStreamBuf((OdStreamBuf*)stream);
	}

	internal unsafe static void ReleaseStreamBuf(OdStreamBuf* stream)
	{
		acoc((OdRxObject*)stream);
	}

	/// <summary>
	/// AsRxObject is called on the controller cast to its base; its result is discarded and the
	/// same controller is returned.
	/// </summary>
	internal unsafe static OdDbUndoController* ResetUndoController(OdDbUndoController* controller)
	{
		AsRxObject((OdRxObject*)controller);
		return controller;
	}

	internal unsafe static void ReleaseUndoController(OdDbUndoController* controller)
	{
		acoc((OdRxObject*)controller);
	}

	/// <summary>
	/// Adds a fixed 40 bytes to the payload size. Example: 100 bytes of data gives 140. This is
	/// uint arithmetic, so values above uint.MaxValue - 40 wrap unless overflow checking is on.
	/// </summary>
	internal static uint ComputeRecordSize(uint dataSize)
	{
		return dataSize + 40u;
	}

	internal unsafe static void ReleaseFlatMemStreamHandle(FlatMemStreamHandle* handle)
	{
		ReleaseFlatMemStream((OdFlatMemStream*)handle);
	}

	/// <summary>
	/// Returns a null stream for any controller.
	/// </summary>
	internal unsafe static OdStreamBuf* GetNullStreamBuf(ExUndoController* controller)
	{
		return (OdStreamBuf*)0;
	}

	/// <summary>
	/// Iterator and record handles keep the raw object pointer in their first 8 bytes; these
	/// getters read it and change nothing.
	/// </summary>
	internal unsafe static ExUndoControllerIterator* GetUndoIteratorPointer(NativeFlag8* handle)
	{
		ExUndoControllerIterator* result = *(ExUndoControllerIterator**)handle;
		return result;
	}

	internal unsafe static void ReleaseUndoIterator(NativeFlag8* handle)
	{
		tew(handle);
	}

	internal unsafe static ExUndoControllerRecord* GetUndoRecordPointer(NativeMask8* handle)
	{
		ExUndoControllerRecord* result = *(ExUndoControllerRecord**)handle;
		return result;
	}

	internal unsafe static ExUndoControllerRecord* GetUndoRecordPointerAlt(NativeMask8* handle)
	{
		ExUndoControllerRecord* result = *(ExUndoControllerRecord**)handle;
		return result;
	}

	internal unsafe static void ReleaseUndoRecord(NativeMask8* handle)
	{
		tfb(handle);
	}

	internal unsafe static void NoOpFlatMemStreamRelease(FlatMemStreamHandle* handle)
	{
	}

	internal unsafe static void NoOpFlatMemStreamReset(FlatMemStreamHandle* handle)
	{
	}

	/// <summary>
	/// tfi runs on the list handle viewed as an iterator base, and the handle is returned for
	/// chaining.
	/// </summary>
	internal unsafe static ListHandle* ClearListHandle(ListHandle* list)
	{
		tfi((ListIteratorBase*)list);
		ListHandle* result = list;
		return result;
	}

	/// <summary>
	/// Returns the address of the StringBuffer inside the iterator's current node, not a copy,
	/// because GetStringBufferCopy is a pass-through. The tag argument is not read.
	/// </summary>
	internal unsafe static StringBuffer* CreateListBuffer(ListIteratorBase* _Target, vj tag)
	{
		StringBuffer* result = GetListHeadBuffer(PassThroughListIterator(_Target));
		return result;
	}

	/// <summary>
	/// The element count is the 64-bit value at the address tfn returns for the container; the list
	/// is empty when that count is 0.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal unsafe static bool IsListEmpty(ListContainerHandle* list)
	{
		return *(long*)tfn((ListContainerBase*)list) == 0;
	}

	/// <summary>
	/// Reads the same 64-bit count as IsListEmpty and reinterprets it as unsigned.
	/// </summary>
	internal unsafe static ulong GetListSize(ListContainerHandle* list)
	{
		return (ulong)(*(long*)tfn((ListContainerBase*)list));
	}

	/// <summary>
	/// The handle holds a pointer to the character data; the header with the reference count sits
	/// 16 bytes before it, and tfe is applied to that header.
	/// </summary>
	internal unsafe static void ReleaseStringBuffer(StringBuffer* buffer)
	{
		tfe(GetStringBufferHeader(buffer));
	}

	/// <summary>
	/// Constructing assignment: the destination is overwritten without anything being done to what
	/// it held, which suits freshly placed storage as in ConstructStringBufferNode. The source data
	/// pointer is copied and the shared header's count rises by one. Example: a header at count 1
	/// becomes 2, and both handles then point at the same data.
	/// </summary>
	[SpecialName]
	internal unsafe static StringBuffer* AssignStringBuffer(StringBuffer* buffer, StringBuffer* source)
	{
		*(long*)buffer = (long)GetStringBufferPointer(source);
		IncrementBufferRefCount2(GetStringBufferHeader(buffer));
		return buffer;
	}

	/// <summary>
	/// The slot is zeroed first, so if tff or tfg throws, the handle holds zero rather than
	/// leftover bits. A growLength of 0 becomes 8 before it reaches tff.
	/// </summary>
	internal unsafe static StringBuffer* InitStringBufferWithLength(StringBuffer* buffer, int physicalLength, int growLength)
	{
		*(long*)buffer = 0;
		if (growLength == 0)
		{
			growLength = 8;
		}
		*(long*)buffer = (long)(tfg(tff(physicalLength, growLength)));
		return buffer;
	}

	/// <summary>
	/// Reading goes through GetStringBufferReadPointer, which returns null when
	/// IsStringBufferUnique is true (teo returns 0).
	/// </summary>
	internal unsafe static byte* GetStringBufferData(StringBuffer* buffer)
	{
		byte* result = GetStringBufferReadPointer(buffer);
		return result;
	}

	/// <summary>
	/// PrepareStringBufferForWrite runs first, so a shared buffer (count above 1) passes through
	/// tgd before any pointer is handed out. The pointer is then null if tgb returns 0.
	/// </summary>
	internal unsafe static byte* GetStringBufferDataChecked(StringBuffer* buffer)
	{
		PrepareStringBufferForWrite(buffer);
		byte* result = GetStringBufferPointerOrNull(buffer);
		return result;
	}

	/// <summary>
	/// Returns the stored data pointer with no sharing check.
	/// </summary>
	internal unsafe static byte* GetStringBufferStart(StringBuffer* buffer)
	{
		byte* result = GetStringBufferPointer(buffer);
		return result;
	}

	internal unsafe static void ReleaseRxObjectHandle(RxIteratorHolder* holder)
	{
		tgi(holder);
	}

	/// <summary>
	/// Clears the old pointer, then tgj receives the object read from pObject.
	/// </summary>
	internal unsafe static RxIteratorHolder* AssignRxObjectHandle(RxIteratorHolder* holder, OdBaseObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)holder);
		tgj(holder, GetRxObjectFromBase(pObject));
		return holder;
	}

	internal unsafe static void FreeRawMemoryAlt(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocateRawMemoryAlt(ulong s)
	{
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static NativeFlag8* AssignUndoIterator(NativeFlag8* handle, ExUndoControllerIterator* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		*(long*)(ulong)handle = (long)pObject;
		return handle;
	}

	internal unsafe static void FreeRawMemoryBlock(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocateRawMemoryBlock(ulong s)
	{
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static NativeMask8* AssignUndoRecord(NativeMask8* handle, ExUndoControllerRecord* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)handle);
		*(long*)(ulong)handle = (long)pObject;
		return handle;
	}

	/// <summary>
	/// The reference count is the first int of the header. The increment is a plain
	/// read-modify-write, not an interlocked one.
	/// </summary>
	internal unsafe static void IncrementBufferRefCount2(StringBuffer.Buffer* header)
	{
		*(int*)header = *(int*)header + 1;
	}

	/// <summary>
	/// Reads the node pointer from the iterator and returns the address 16 bytes into that node,
	/// where the element is stored.
	/// </summary>
	internal unsafe static StringBuffer* GetListHeadBuffer(ListIteratorBase* iterator)
	{
		StringBuffer* result = GetStringBufferCopy(GetListBufferAddress(iterator));
		return result;
	}

	/// <summary>
	/// The iterator's first 8 bytes hold the node pointer. Nodes are 24 bytes (see
	/// DeallocateListNodes), and the StringBuffer element occupies their last 8 bytes, at offset
	/// 16.
	/// </summary>
	internal unsafe static StringBuffer* GetListBufferAddress(ListIteratorBase* iterator)
	{
		StringBuffer* result = (StringBuffer*)(*(long*)(ulong)iterator + 16);
		return result;
	}

	internal unsafe static ListView* ClearListView(ListView* view)
	{
		tfi((ListIteratorBase*)view);
		ListView* result = view;
		return result;
	}

	internal unsafe static StringBuffer* GetListViewBuffer(ListView* view)
	{
		StringBuffer* result = GetListBufferAddress((ListIteratorBase*)view);
		return result;
	}

	/// <summary>
	/// The head node pointer sits at offset 0 of the container, because the head view is the
	/// container address reinterpreted.
	/// </summary>
	internal unsafe static ListNode** GetListHeadNodePointer(ListContainerBase* list)
	{
		ListNode** result = (ListNode**)GetListHeadPointerAlt(list);
		return result;
	}

	/// <summary>
	/// The range starts at the head node. The owner argument is null, and NoOpIteratorBase would
	/// ignore it in any case.
	/// </summary>
	internal unsafe static ListRange* InitListRange(ListContainerHandle* list, ListRange* range)
	{
		InitListRangeNode(range, *GetListHeadNodePointer((ListContainerBase*)list), (ListHead*)0);
		ListRange* result = range;
		return result;
	}

	/// <summary>
	/// The iterator starts at the head node read from offset 0; the owner pointer passed along is
	/// discarded by NoOpIteratorBase.
	/// </summary>
	internal unsafe static ListIteratorBase* InitListIteratorFromContainer(ListContainerHandle* list, ListIteratorBase* iterator)
	{
		InitListIteratorNode(iterator, *GetListHeadNodeAddress((ListContainerBase*)list), PassThroughListHead(GetListHeadPointer((ListContainerBase*)list)));
		ListIteratorBase* result = iterator;
		return result;
	}

	internal unsafe static ListView* InitListViewFromContainer(ListContainerHandle* list, ListView* view)
	{
		InitListViewNode(view, *GetListHeadNodePointer((ListContainerBase*)list), PassThroughListHeadArg(GetListHeadPointerAlt((ListContainerBase*)list)));
		ListView* result = view;
		return result;
	}

	/// <summary>
	/// Re-runs InitListBase, which creates a new sentinel and writes it over whatever head pointer
	/// was stored before.
	/// </summary>
	internal unsafe static ListContainerHandle* ResetListContainer(ListContainerHandle* list)
	{
		ResetListHeadHandle((ListHeadHandle*)list);
		return list;
	}

	/// <summary>
	/// Shared means the header's count is above 1. Example: a count of 1 gives false and a count of
	/// 2 gives true.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal unsafe static bool IsStringBufferShared(StringBuffer* buffer)
	{
		return *(int*)GetStringBufferHeader(buffer) > 1;
	}

	/// <summary>
	/// The header lies 16 bytes below the data pointer: if the handle holds data at address A, the
	/// header is at A - 16.
	/// </summary>
	internal unsafe static StringBuffer.Buffer* GetStringBufferHeader(StringBuffer* buffer)
	{
		StringBuffer.Buffer* result = (StringBuffer.Buffer*)(*(long*)(ulong)buffer - 16);
		return result;
	}

	internal unsafe static byte* GetStringBufferPointer(StringBuffer* buffer)
	{
		byte* result = *(byte**)buffer;
		return result;
	}

	/// <summary>
	/// tgb decides whether the stored pointer is exposed; a result of 0 yields null.
	/// </summary>
	internal unsafe static byte* GetStringBufferPointerOrNull(StringBuffer* buffer)
	{
		byte* result = (tgb(buffer) != 0) ? *(byte**)buffer : null;
		return result;
	}

	/// <summary>
	/// Copy assignment: the source count is raised before tfe runs on the destination's header, so
	/// when both handles share one header, the count tfe sees already includes the new reference.
	/// The destination then takes the source's data pointer.
	/// </summary>
	internal unsafe static StringBuffer* CopyStringBufferHandle(StringBuffer* buffer, StringBuffer* source)
	{
		IncrementBufferRefCount2(GetStringBufferHeader(source));
		tfe(GetStringBufferHeader(buffer));
		*(long*)buffer = *(long*)(ulong)source;
		StringBuffer* result = buffer;
		return result;
	}

	/// <summary>
	/// tfg turns tgz's result into the data pointer that is stored, and the header's count is then
	/// raised, so even an empty buffer holds a counted reference.
	/// </summary>
	internal unsafe static StringBuffer* InitEmptyStringBuffer(StringBuffer* buffer)
	{
		*(long*)buffer = (long)tfg(tgz());
		IncrementBufferRefCount2(GetStringBufferHeader(buffer));
		return buffer;
	}

	/// <summary>
	/// Returns null when IsStringBufferUnique reports true (teo gives 0); otherwise it returns the
	/// stored data pointer.
	/// </summary>
	internal unsafe static byte* GetStringBufferReadPointer(StringBuffer* buffer)
	{
		byte* result = !IsStringBufferUnique(buffer) ? GetStringBufferPointer(buffer) : null;
		return result;
	}

	/// <summary>
	/// Only a shared buffer (count above 1) is passed to tgd, with tga's result as the length and
	/// both flags false; an unshared buffer is left as it is.
	/// </summary>
	internal unsafe static void PrepareStringBufferForWrite(StringBuffer* buffer)
	{
		if (IsStringBufferShared(buffer))
		{
			tgd(buffer, tga(buffer), false, false);
		}
	}

	/// <summary>
	/// Three cases. A shared buffer goes to tgd with len and realloc disabled. An unshared one goes
	/// to tgd only when len exceeds tga's result, and then may_use_realloc is passed on. Otherwise
	/// nothing happens. Example: unshared with tga giving 16, len 10 changes nothing, while len 20
	/// calls tgd.
	/// </summary>
	internal unsafe static void ReserveStringBuffer(StringBuffer* buffer, int len, [MarshalAsAttribute(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsStringBufferShared(buffer))
		{
			tgd(buffer, len, false, false);
		}
		else if (len > tga(buffer))
		{
			tgd(buffer, len, may_use_realloc, false);
		}
	}

	internal unsafe static void NoOpByteBufferCheck(byte* bytes, int count)
	{
	}

	internal unsafe static void NoOpByteBufferReset(byte* bytes, int count)
	{
	}

	/// <summary>
	/// The release chain runs handle, controller iterator, then rx iterator, and ends in acoc on
	/// the object base.
	/// </summary>
	internal unsafe static void ReleaseUndoIteratorBase(UndoIteratorBaseHandle* handle)
	{
		ReleaseUndoControllerIterator((ExUndoControllerIterator*)handle);
	}

	internal unsafe static void ReleaseUndoControllerIterator(ExUndoControllerIterator* iterator)
	{
		ReleaseRxIterator((OdRxIterator*)iterator);
	}

	/// <summary>
	/// The record release chain runs through the controller record and ends in acoc.
	/// </summary>
	internal unsafe static void ReleaseUndoRecordIterator(UndoRecordIteratorHandle* handle)
	{
		ReleaseUndoControllerRecord((ExUndoControllerRecord*)handle);
	}

	internal unsafe static void ReleaseUndoControllerRecord(ExUndoControllerRecord* record)
	{
		ReleaseDbUndoRecord((OdDbUndoControllerRecord*)record);
	}

	internal unsafe static void ReleaseListHeadHandle(ListHeadHandle* list)
	{
		ReleaseListBase((ListContainerBase*)list);
	}

	internal unsafe static void ReleaseDbUndoRecord(OdDbUndoControllerRecord* record)
	{
		acoc((OdRxObject*)record);
	}

	internal unsafe static StringBuffer* GetStringBufferCopy(StringBuffer* _Val)
	{
		StringBuffer* result = PassThroughStringBufferArg(_Val);
		return result;
	}

	internal unsafe static void FreeRawMemoryCell(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRawMemoryChunk(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static ListHandle* ResetListHandle(ListHandle* list)
	{
		ResetListIterator((ListIteratorBase*)list);
		return list;
	}

	internal unsafe static ListRange* InitListRangeNode(ListRange* range, ListNode* _Pnode, ListHead* _Plist)
	{
		InitListIteratorCore((ListIteratorCore*)range, _Pnode, _Plist);
		return range;
	}

	internal unsafe static ListIteratorBase* InitListIteratorNode(ListIteratorBase* iterator, ListNode* _Pnode, ListHead* _Plist)
	{
		InitListIteratorCore((ListIteratorCore*)iterator, _Pnode, _Plist);
		return iterator;
	}

	internal unsafe static ListView* InitListViewNode(ListView* view, ListNode* _Pnode, ListHead* _Plist)
	{
		InitListIteratorNode((ListIteratorBase*)view, _Pnode, _Plist);
		return view;
	}

	internal unsafe static ListNode** GetListHeadNodeAddress(ListContainerBase* list)
	{
		ListNode** result = (ListNode**)GetListHeadPointer(list);
		return result;
	}

	internal unsafe static ListHead* GetListHeadPointer(ListContainerBase* list)
	{
		ListHead* result = CastToListHead((ListAllocatorHandle*)list);
		return result;
	}

	internal unsafe static ListHead* GetListHeadPointerAlt(ListContainerBase* list)
	{
		ListHead* result = CastToListHeadAlt((ListAllocatorHandle*)list);
		return result;
	}

	internal unsafe static ListAllocatorBase* GetListAllocatorBase(ListContainerBase* list)
	{
		ListAllocatorBase* result = CastToListAllocator((ListAllocatorHandle*)list);
		return result;
	}

	/// <summary>
	/// Reads the head slot at offset 0 and hands that node to tic through the allocator view.
	/// </summary>
	internal unsafe static void ReleaseListBase(ListContainerBase* list)
	{
		LinkListNode(list, *GetListHeadNodePointer(list));
	}

	internal unsafe static ListHeadHandle* ResetListHeadHandle(ListHeadHandle* list)
	{
		InitListBase((ListContainerBase*)list);
		return list;
	}

	internal unsafe static void ReleaseListContainer(ListContainerHandle* list)
	{
		tdw(list);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal unsafe static bool IsStringBufferUnique(StringBuffer* buffer)
	{
		return teo(buffer) == 0;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool ReturnTrue2()
	{
		return true;
	}

	/// <summary>
	/// numElements is widened to ulong for memcpy, so it must not be negative: -1 would become
	/// ulong.MaxValue. As memcpy requires, the two ranges must not overlap.
	/// </summary>
	internal unsafe static void CopyByteBlock(byte* pDestination, byte* pSource, int numElements)
	{
		MemCopyBytes(pDestination, pSource, numElements);
	}

	/// <summary>
	/// The head view, like the allocator view, starts at the list container's own address.
	/// </summary>
	internal unsafe static ListHead* CastToListHead(ListAllocatorHandle* allocator)
	{
		ListHead* result = (ListHead*)allocator;
		return result;
	}

	internal unsafe static ListHead* CastToListHeadAlt(ListAllocatorHandle* allocator)
	{
		ListHead* result = (ListHead*)allocator;
		return result;
	}

	internal unsafe static ListAllocatorBase* CastToListAllocator(ListAllocatorHandle* allocator)
	{
		ListAllocatorBase* result = (ListAllocatorBase*)allocator;
		return result;
	}

	/// <summary>
	/// Stores the node pointer in the iterator's first 8 bytes. The owner list goes to
	/// NoOpIteratorBase and is not recorded.
	/// </summary>
	internal unsafe static ListIteratorCore* InitListIteratorCore(ListIteratorCore* iterator, ListNode* _Pnode, ListHead* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		NoOpIteratorBase((_Iterator_base0*)iterator, _Plist);
		return iterator;
	}

	internal unsafe static ListIteratorBase* ResetListIterator(ListIteratorBase* iterator)
	{
		ClearListIteratorCore((ListIteratorCore*)iterator);
		return iterator;
	}

	internal unsafe static void LinkListNode(ListContainerBase* list, ListNode* _Pnode)
	{
		tic(GetListAllocatorBase(list), _Pnode);
	}

	/// <summary>
	/// Order matters: InitListAllocator sets up the head part through tin before CreateListSentinel
	/// calls thu, and the node thu returns is stored in the head slot at offset 0.
	/// </summary>
	internal unsafe static ListContainerBase* InitListBase(ListContainerBase* list)
	{
		_Zero_then_variadic_args_t _Zero_then_variadic_args_t = default(_Zero_then_variadic_args_t);
		InitListAllocator((ListAllocatorHandle*)list, _Zero_then_variadic_args_t);
		*GetListHeadNodePointer(list) = CreateListSentinel(list);
		return list;
	}

	internal unsafe static void MemCopyBytes(byte* pDestination, byte* pSource, int numElements)
	{
		memcpy(pDestination, pSource, (ulong)numElements);
	}

	/// <summary>
	/// Zeroes the node pointer, so IsSameListIterator treats two cleared iterators as equal.
	/// </summary>
	internal unsafe static ListIteratorCore* ClearListIteratorCore(ListIteratorCore* iterator)
	{
		*(long*)iterator = 0;
		return iterator;
	}

	/// <summary>
	/// thu receives null for both of its node arguments.
	/// </summary>
	internal unsafe static ListNode* CreateListSentinel(ListContainerBase* list)
	{
		ListNode* result = thu(list, null, null);
		return result;
	}

	/// <summary>
	/// The byte count comes from ComputeListAllocationBytes and saturates on overflow;
	/// AllocateRawBytes then routes it by size. Example: 3 nodes gives 72 bytes.
	/// </summary>
	internal unsafe static ListNode* AllocateListNodes(ListAllocatorBase* allocator, ulong _Count)
	{
		ListNode* result = (ListNode*)AllocateRawBytes(ComputeListAllocationBytes(_Count));
		return result;
	}

	/// <summary>
	/// Frees count times 24 bytes, matching AllocateListNodes; unlike the allocation side, this
	/// multiplication is not checked.
	/// </summary>
	internal unsafe static void DeallocateListNodes(ListAllocatorBase* allocator, ListNode* _Ptr, ulong _Count)
	{
		szj((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static ListIteratorBase* PassThroughListIterator(ListIteratorBase* _Arg)
	{
		ListIteratorBase* result = _Arg;
		return result;
	}

	internal unsafe static StringBuffer* PassThroughStringBuffer(StringBuffer* _Val)
	{
		StringBuffer* result = _Val;
		return result;
	}

	/// <summary>
	/// Passes flags 0, so only the buffer's reference is released, and the 8-byte slot stays part
	/// of the node memory.
	/// </summary>
	internal unsafe static void DestroyStringBufferNode(ListAllocatorBase* allocator, StringBuffer* _Ptr)
	{
		ReleaseStringBufferMemory(_Ptr, 0u);
	}

	internal unsafe static ListHead* PassThroughListHead(ListHead* _Val)
	{
		ListHead* result = _Val;
		return result;
	}

	internal unsafe static ListHead* PassThroughListHeadArg(ListHead* _Val)
	{
		ListHead* result = _Val;
		return result;
	}

	internal unsafe static StringBuffer* PassThroughStringBufferArg(StringBuffer* _Val)
	{
		StringBuffer* result = _Val;
		return result;
	}

	/// <summary>
	/// The tag is not read; tin sets up the head at the container's address.
	/// </summary>
	internal unsafe static ListAllocatorHandle* InitListAllocator(ListAllocatorHandle* allocator, _Zero_then_variadic_args_t tag)
	{
		PassThroughListAllocator((ListAllocatorBase*)allocator);
		tin((ListHead*)allocator);
		return allocator;
	}

	internal unsafe static ListNode** PassThroughListNodePointer(ListNode** _Val)
	{
		ListNode** result = _Val;
		return result;
	}

	/// <summary>
	/// Placement copy of one 8-byte node pointer into the slot at _Ptr.
	/// </summary>
	internal unsafe static void ConstructListNodePointer(ListAllocatorBase* allocator, ListNode** _Ptr, ListNode** value)
	{
		*(ListNode**)PlacementNew(8uL, _Ptr) = *PassThroughListNodePointerAlt(value);
	}

	/// <summary>
	/// 768614336404564650 is the largest count whose product with 24 fits in a ulong (times 24
	/// gives 18446744073709551600), so any larger count saturates to ulong.MaxValue, and the
	/// checked multiply at or below that bound cannot throw. Example: 2 nodes gives 48 bytes.
	/// </summary>
	internal static ulong ComputeListAllocationBytes(ulong _Count)
	{
		ulong result = (768614336404564650uL < _Count) ? ulong.MaxValue : checked(_Count * 24);
		return result;
	}

	/// <summary>
	/// Bit 0 of flags decides whether the 8-byte handle storage is itself deleted after its buffer
	/// reference is released; the handle's address is returned either way.
	/// </summary>
	internal unsafe static void* ReleaseStringBufferMemory(StringBuffer* buffer, uint flags)
	{
		ReleaseStringBuffer(buffer);
		if ((flags & 1) != 0)
		{
			delete(buffer, 8uL);
		}
		void* result = buffer;
		return result;
	}

	/// <summary>
	/// Iterators compare equal when they hold the same node pointer; owner lists play no part.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal unsafe static bool IsSameListIterator(ListIteratorBase* iterator, ListIteratorBase* _Right)
	{
		return *(long*)iterator == *(long*)(ulong)_Right;
	}

	internal unsafe static void DeallocateListNodesAlt(ListAllocatorBase* allocator, ListNode* _Ptr, ulong _Count)
	{
		szj((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static ListAllocatorBase* PassThroughListAllocator(ListAllocatorBase* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Reports 768614336404564650, the same bound ComputeListAllocationBytes uses.
	/// </summary>
	internal unsafe static ulong GetListMaxSize(ListContainerHandle* list)
	{
		ulong result = GetListAllocatorMaxSize(GetListAllocatorFromBase((ListContainerBase*)list));
		return result;
	}

	internal unsafe static ulong GetListAllocatorMaxSize(ListAllocatorBase* allocator)
	{
		return 768614336404564650uL;
	}

	internal unsafe static ListAllocatorBase* GetListAllocatorFromBase(ListContainerBase* list)
	{
		ListAllocatorBase* result = CastToListAllocatorAlt((ListAllocatorHandle*)list);
		return result;
	}

	internal unsafe static ListAllocatorBase* CastToListAllocatorAlt(ListAllocatorHandle* allocator)
	{
		ListAllocatorBase* result = (ListAllocatorBase*)allocator;
		return result;
	}

	internal unsafe static StringBuffer* PassThroughStringBufferAlt(StringBuffer* _Arg)
	{
		StringBuffer* result = _Arg;
		return result;
	}

	internal unsafe static void NoOpListNodeRelease(ListAllocatorBase* allocator, ListNode** _Ptr)
	{
	}

	internal unsafe static ListNode** PassThroughListNodePointerAlt(ListNode** _Arg)
	{
		ListNode** result = _Arg;
		return result;
	}

	/// <summary>
	/// The placed 8-byte slot is filled by AssignStringBuffer, which copies the data pointer and
	/// raises the shared count instead of duplicating the characters.
	/// </summary>
	internal unsafe static void ConstructStringBufferNode(ListAllocatorBase* allocator, StringBuffer* _Ptr, StringBuffer* value)
	{
		AssignStringBuffer((StringBuffer*)PlacementNew(8uL, _Ptr), PassThroughStringBufferAlt(value));
	}

	internal unsafe static void ReleaseStreamBufFile(NativeNode16* node)
	{
		ReleaseStreamBuf((OdStreamBuf*)node);
	}

	/// <summary>
	/// The exception is cast to its error base and handed to aczh.
	/// </summary>
	internal unsafe static void ReleaseFileException(OdError_FileException* exception)
	{
		aczh((OdError*)exception);
	}

	/// <summary>
	/// acnt copies the source error into the destination, viewed through their common error base.
	/// </summary>
	[SpecialName]
	internal unsafe static OdError_FileException* AssignFileException(OdError_FileException* exception, OdError_FileException* source)
	{
		acnt((OdError*)exception, (OdError*)source);
		return exception;
	}

	/// <summary>
	/// Seek, read, write and range copy each call tjk on the buffer first and then delegate to the
	/// base file buffer; seek returns the base's position result.
	/// </summary>
	internal unsafe static ulong SeekWrFileBuf(OdWrFileBuf* fileBuf, long offset, int seekType)
	{
		tjk(fileBuf);
		ulong result = tjr((OdBaseFileBuf*)fileBuf, offset, seekType);
		return result;
	}

	/// <summary>
	/// Flushing calls tjk only when tiz returns false, then calls tjp in every case.
	/// </summary>
	internal unsafe static void FlushWrFileBuf(OdWrFileBuf* fileBuf)
	{
		if (!tiz((OdBaseFileBuf*)fileBuf))
		{
			tjk(fileBuf);
		}
		tjp((OdBaseFileBuf*)fileBuf);
	}

	internal unsafe static byte ReadByteWrFileBuf(OdWrFileBuf* fileBuf)
	{
		tjk(fileBuf);
		byte result = tju((OdBaseFileBuf*)fileBuf);
		return result;
	}

	internal unsafe static void WriteWrFileBuf(OdWrFileBuf* fileBuf, void* buffer, uint numBytes)
	{
		tjk(fileBuf);
		tjv((OdBaseFileBuf*)fileBuf, buffer, numBytes);
	}

	internal unsafe static void CopyWrFileBufRange(OdWrFileBuf* fileBuf, OdStreamBuf* pDestination, ulong sourceStart, ulong sourceEnd)
	{
		tjk(fileBuf);
		tjz((OdBaseFileBuf*)fileBuf, pDestination, sourceStart, sourceEnd);
	}

	internal unsafe static void FreeRawMemoryHandle(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// The raw pointer is stored first, so rvf runs with the new object already in place; the
	/// previous value is overwritten without ClearBaseObjectPtr.
	/// </summary>
	internal unsafe static OdRxObjectPtr* AssignRxObjectPtr(OdRxObjectPtr* pointer, OdRxObject* pSource)
	{
		*(long*)pointer = (long)pSource;
		rvf(pointer);
		return pointer;
	}

	/// <summary>
	/// Returns the class descriptor held in the static field evu.
	/// </summary>
	internal unsafe static OdRxClass* GetRxClassDescriptor()
	{
		OdRxClass* value = evu;
		return value;
	}
}
