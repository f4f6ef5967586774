// Opaque stand-ins for the native engine's types, under the names the code writes; the engine is not part of this project.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// OdRxObjMod declares no members, so no value has a name. Its underlying type defaults to int, any
/// integer can still be cast into it, and default(OdRxObjMod) is 0 even though no member spells
/// that out.
/// </summary>
internal enum OdRxObjMod
{
}

/// <summary>
/// OdGiFillType has a single member, and with no explicit value that member is 0. Casting any other
/// int into the enum compiles and runs without a range check, leaving a value with no name.
/// </summary>
internal enum OdGiFillType
{
    /// <summary>
    /// kOdGiFillNever is 0 only because it comes first. Inserting a member above it would shift it
    /// to 1, so new members go after it if the present value must hold.
    /// </summary>
    kOdGiFillNever
}

/// <summary>
/// Types from here on pair StructLayout Sequential with NativeCppClass, the CompilerServices
/// attribute that marks a value type as an unmanaged C++ class. Size = 8 sets the managed size.
/// AbstractViewPEHandle holds one long, which fills the 8 bytes exactly, so sizeof gives 8 with no
/// padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AbstractViewPEHandle
{
    /// <summary>
    /// Being the only field, this private long makes the struct blittable and unmanaged, so it can
    /// sit behind a pointer or cross a native call by value without conversion. Size acts as a
    /// minimum: adding an int after it would give 8 + 4 = 12 bytes, rounded up to 16 by the long's
    /// 8-byte alignment.
    /// </summary>
    private long __L2_Placeholder;
}

/// <summary>
/// AlignedDimensionHandle has the same layout as AbstractViewPEHandle. C# gives no conversion
/// between distinct struct types, though, so one cannot be assigned to the other without an
/// explicit pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AlignedDimensionHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// AllocatorHandle is one of several allocator-named types here, alongside ListAllocatorBase,
/// ListAllocatorHandle and WideStringAllocator. All are separate 8-byte structs with no relation
/// between them in C#.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AllocatorHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// AngularDimensionPtr ends in Ptr but holds a long rather than a pointer. It needs no unsafe
/// context, and copying it copies 8 plain bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AngularDimensionPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// AnnotationScaleHandle is declared unsafe because its field is a raw pointer. In a 64-bit process
/// that pointer fills all 8 bytes; in a 32-bit process it takes 4 and Size = 8 adds 4 bytes of
/// padding, so the struct stays 8 bytes either way.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct AnnotationScaleHandle
{
    /// <summary>
    /// _m_p addresses an OdDbAnnotationScale, itself an 8-byte struct in this file. Copying the
    /// holder copies the address only, so every copy refers to the same target. The struct has no
    /// finalizer or Dispose, and default(AnnotationScaleHandle) carries a null pointer that must be
    /// checked before dereferencing.
    /// </summary>
    internal OdDbAnnotationScale* _m_p;
}

/// <summary>
/// ArcDimensionHandle is distinct from OdDbArcDimension further down; both are 8 bytes, but neither
/// converts to the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcDimensionHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ArcHandle, like the other single-long types, is internal, so code outside this assembly cannot
/// name it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// AttributeDefinitionHandle and AttributeHandle below are separate types of equal size. Swapping
/// one for the other in a signature changes the type check, not the bytes passed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AttributeDefinitionHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AttributeHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// AudioFrame stays 8 bytes. Its nested Buffer is a type declaration, not a field, so it adds
/// nothing to AudioFrame's size or layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AudioFrame
{
    private long __L2_Placeholder;

    /// <summary>
    /// AudioFrame.Buffer sets Size = 16 around a single 8-byte long, so the runtime pads 8 more
    /// bytes and sizeof reports 16. Offsets 0 to 7 hold __L2_Placeholder, and offsets 8 to 15 have
    /// no name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        /// <summary>
        /// The padding after this long can only be reached through a pointer, for instance by
        /// reading 8 bytes past the field's address within the 16-byte block.
        /// </summary>
        private long __L2_Placeholder;
    }
}

/// <summary>
/// AuditInfoHandle, OdAuditInfo and OdDbAuditInfo share a stem and an 8-byte layout but are three
/// unrelated types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AuditInfoHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// BaseFileBufHandle sits beside OdBaseFileBuf, OdRdFileBuf, OdWrFileBuf, RdFileBufHandle and
/// WrFileBufHandle; every one is a lone long with Size = 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BaseFileBufHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// BlockBeginHandle and BlockEndHandle below pair with OdDbBlockBegin and OdDbBlockEnd by name
/// only. Nothing in C# links a handle type to the Od type it resembles.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlockBeginHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlockEndHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// BlockReferenceHandle is a value type, so passing it to a method copies its 8 bytes. Changes made
/// to the copy are not seen by the caller unless it is passed by ref.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlockReferenceHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlockTableRecordHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// BodyHandle and BufferHandle below keep the same shape; BufferHandle has no nested Buffer type
/// despite its name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BodyHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BufferHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ByteArrayRef nests its own Buffer. Nested types with the same name in different outer types are
/// different types, so ByteArrayRef.Buffer and AudioFrame.Buffer cannot be interchanged even though
/// both are 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ByteArrayRef
{
    private long __L2_Placeholder;

    /// <summary>
    /// Size = 16 here again pads one long to 16 bytes, with the upper 8 bytes unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ChannelInfo is the one outer struct here whose field is an untyped void*, making it the only
/// pointer holder that says nothing about its target type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct ChannelInfo
{
    /// <summary>
    /// _pBuffer has type void*, not ChannelInfo.Buffer*, so it must be cast to a concrete pointer
    /// type before any read. On a 64-bit process it fills the struct's 8 bytes.
    /// </summary>
    internal void* _pBuffer;

    /// <summary>
    /// ChannelInfo.Buffer is padded from its 4-byte int up to 16 bytes, leaving offsets 4 to 15
    /// unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        /// <summary>
        /// _nRefs is internal rather than private, so code anywhere in the assembly can read and
        /// write it; it is the only nested Buffer field not named __L2_Placeholder. As an int it
        /// wraps silently from int.MaxValue to int.MinValue on increment unless the arithmetic runs
        /// in a checked context.
        /// </summary>
        internal int _nRefs;
    }
}

/// <summary>
/// CharPointerHolder holds a long, not a char pointer, so it needs no unsafe context.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CharPointerHolder
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CircleHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ClientContext, CodecFrame, ColorStop, ConfigSnapshot and CursorState each follow one pattern: an
/// 8-byte outer struct with a nested 16-byte Buffer type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ClientContext
{
    private long __L2_Placeholder;

    /// <summary>
    /// ClientContext.Buffer is distinct from every other Buffer here, so code outside must qualify
    /// it with ClientContext.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CodecFrame
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ColorStop
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CommonDrawHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ConfigSnapshot is a struct, so assigning it copies its 8 bytes and no state is shared between
/// copies.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConfigSnapshot
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CursorState
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// DalvivoCertCRC is one long with Size = 8; nothing in its declaration carries a value or a check.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DalvivoCertCRC
{
    private long __L2_Placeholder;
}

/// <summary>
/// DatabaseHandle is unsafe because _m_p is a typed pointer. The pointer's size, 8 bytes on a
/// 64-bit process, matches Size = 8 exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct DatabaseHandle
{
    /// <summary>
    /// _m_p targets OdDbDatabase, so pointer arithmetic on it steps in units of
    /// sizeof(OdDbDatabase), which is 8: _m_p + 1 lies 8 bytes further on. The field is internal
    /// and can be overwritten by any code in the assembly.
    /// </summary>
    internal OdDbDatabase* _m_p;
}

/// <summary>
/// DatabaseSummaryInfoHandle is unrelated in C# to OdDbDatabaseSummaryInfo, though both are 8
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatabaseSummaryInfoHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// DataLinkHolder follows DatabaseHandle's shape, a single internal typed pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct DataLinkHolder
{
    /// <summary>
    /// _m_p points to OdDbDataLink. default(DataLinkHolder) leaves it null, and nothing in the
    /// struct checks for that.
    /// </summary>
    internal OdDbDataLink* _m_p;
}

/// <summary>
/// DbDictionaryRef, DbEntityRef and DbObjectHolder each hold a long, not a pointer or object
/// reference, so the garbage collector does not track anything through them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbDictionaryRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbEntityRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// DbFilteredBlockIterator and OdDbFilteredBlockIterator further down differ only by the Od prefix.
/// They are separate types, and the compiler will not accept one where the other is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbFilteredBlockIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbObjectHolder
{
    private long __L2_Placeholder;
}

/// <summary>
/// DbSpatialFilter and DbSpatialIndex mirror OdDbSpatialFilter and OdDbSpatialIndex by name in the
/// same way, with no conversion between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbSpatialFilter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DbSpatialIndex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DeviceProfile
{
    private long __L2_Placeholder;
}

/// <summary>
/// dg has the same 8-byte single-long layout as its neighbours. Lowercase type names are legal in
/// C#, and dg remains a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct dg
{
    private long __L2_Placeholder;
}

/// <summary>
/// DgnDefinitionPtr, DgnReferencePtr and DgnUnderlayItemPtr end in Ptr yet each hold a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DgnDefinitionPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DgnReferencePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DgnUnderlayItemPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// DictionaryWithDefaultHandle and DictIteratorPtr are 8-byte structs with no link to
/// OdDbDictionaryWithDefault or OdDbDictionaryIterator.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DictionaryWithDefaultHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DictIteratorPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimAssocPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// DimDataArrayRef nests a 16-byte Buffer, as AudioFrame does; the outer struct holds no elements
/// or count.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimDataArrayRef
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimDataView
{
    private long __L2_Placeholder;
}

/// <summary>
/// DrawableHandle, DrawableOverruleHandle, DrawablePtr, DrawableRef and DrawableWrapper are five
/// separate types with the same 8-byte layout. Choosing among them is a matter of type checking
/// alone, since their bytes look alike.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawableHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawableOverruleHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawablePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawableRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawableWrapper
{
    private long __L2_Placeholder;
}

/// <summary>
/// DwfDefinitionPtr and DwfReferencePtr hold a long each, not a pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DwfDefinitionPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DwfReferencePtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// DwgFilerHandle and DxfFilerHandle sit beside MgDwgFilerRef, MgDwgFilerSlot, MgDxfFilerRef,
/// MgDxfFilerSlot, OdDbDwgFiler, OdDbDxfFiler, OdMgDwgFiler and OdMgDxfFiler; all are distinct
/// 8-byte types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DwgFilerHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DxfFilerHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// DynamicLinkerHandle and OdRxDynamicLinker are not convertible to each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DynamicLinkerHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EdgeStylePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EllipseRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// EntityColorRef nests a 16-byte Buffer. It has no member of type OdCmEntityColor or of its
/// ColorMethod enum.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EntityColorRef
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ErrorInfo and EventRecord are 8 bytes each. As structs neither can derive from Exception, so
/// neither can be thrown or caught.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ErrorInfo
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EventRecord
{
    private long __L2_Placeholder;
}

/// <summary>
/// ExHostAppServices and ExSystemServices are 8-byte structs unrelated to OdDbHostAppServices or
/// OdRxSystemServices.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExHostAppServices
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExSystemServices
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExtrudedSurfaceHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ExUndoController, ExUndoControllerIterator and ExUndoControllerRecord each hold one long. None
/// embeds another, so no one of them carries the others' data.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExUndoController
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExUndoControllerIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExUndoControllerRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FaceRecordHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FaceStyleRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FactoryHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FieldEngineHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// FileDescriptor nests a 16-byte Buffer; the outer struct is still 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FileDescriptor
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// FlatMemStreamHandle and OdFlatMemStream are separate 8-byte types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FlatMemStreamHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// FontMetric is not declared unsafe as a whole. The unsafe modifier sits on its pointer field
/// instead, which limits the unsafe context to that one declaration.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FontMetric
{
    /// <summary>
    /// _pData is a typed pointer of 8 bytes on a 64-bit process, filling Size = 8. Copying
    /// FontMetric copies the address, not the data it points to, and default(FontMetric) leaves it
    /// null.
    /// </summary>
    internal unsafe OdString* _pData;

    /// <summary>
    /// FontMetric.Buffer is a 16-byte nested type and is not the target of _pData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Gc3dDwfNavTreeNode
{
    private long __L2_Placeholder;
}

/// <summary>
/// GcEdSelectionSetService, GcGiGlyph and GcGsManager follow the same single-long layout as
/// Gc3dDwfNavTreeNode above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcEdSelectionSetService
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcGiGlyph
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcGsManager
{
    private long __L2_Placeholder;
}

/// <summary>
/// GCHandleHolder and GcHandleHolder below differ only in letter case. C# identifiers are
/// case-sensitive, so they are two distinct types and a value of one is rejected where the other is
/// expected. Neither is a System.Runtime.InteropServices.GCHandle; each holds a long, so nothing
/// here keeps a managed object alive.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GCHandleHolder
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcHandleHolder
{
    private long __L2_Placeholder;
}

/// <summary>
/// GCPL_PREVIEWENDPLOT is an uppercase name for the same single-long layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GCPL_PREVIEWENDPLOT
{
    private long __L2_Placeholder;
}

/// <summary>
/// GeometryRef, GiVariantRef and GlyphHandle follow the common layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GeometryRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GiVariantRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GlyphHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GradientBackgroundRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GroundPlaneRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// HandleSlot and HandleSlot2 are distinct types; the trailing 2 changes nothing in layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleSlot
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleSlot2
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HashBucket
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HatchPatternHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HelixHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// HINSTANCE__ ends in two underscores. It and HWND__ below are separate 8-byte types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HINSTANCE__
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HWND__
{
    private long __L2_Placeholder;
}

/// <summary>
/// IdMappingHolder wraps a typed pointer, matching DatabaseHandle's shape.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct IdMappingHolder
{
    /// <summary>
    /// _m_p points to OdDbIdMapping. A null value is legal and is what default(IdMappingHolder)
    /// holds.
    /// </summary>
    internal OdDbIdMapping* _m_p;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IGcadBaseDatabase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageBackgroundRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// ImageTile nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageTile
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// Int32Vector holds one long, not a sequence of ints, and its nested Buffer holds one long padded
/// to 16 bytes. No field here stores a count or elements.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Int32Vector
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct KeyBinding
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// LayerFilterHandle, LayerFilterManagerHandle and LayerGroupPtr are unrelated to OdLyLayerFilter,
/// OdLyLayerFilterManager and OdLyLayerGroup, though all are 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayerFilterHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayerFilterManagerHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayerGroupPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// LayerStateManagerReactorImpl and LayoutManagerReactorImpl hold a long each. As structs they
/// cannot derive from any reactor type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayerStateManagerReactorImpl
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayoutManagerReactorImpl
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightTraitsHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkerReactorHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ListAllocatorBase begins twelve List-named types. C# structs cannot inherit, so Base in a name
/// makes no type a base of another; each is a separate 8-byte struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListAllocatorBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListAllocatorHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListContainerBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListContainerHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ListHead and ListHeadHandle are distinct types of equal size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListHead
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListHeadHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListIteratorBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListIteratorCore
{
    private long __L2_Placeholder;
}

/// <summary>
/// ListNode holds one long and no link fields, so nothing in it chains nodes together.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListNode
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListRange
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListView
{
    private long __L2_Placeholder;
}

/// <summary>
/// LogEntry nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LogEntry
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ManagedHandle holds a long, not an object reference, so the garbage collector neither tracks nor
/// moves anything through it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ManagedHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// MaterialCachePtr and MaterialTextureHandle keep the common layout, separate from
/// OdGsMaterialCache and OdGiMaterialTexture.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MaterialCachePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MaterialTextureHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// MemoryBlock and MeshVertex each nest a 16-byte Buffer, and each Buffer is its own type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MemoryBlock
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MeshVertex
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// MgDrawableOverruleBase, MgDrawableOverruleHandle and MgDrawableOverruleRef are three distinct
/// 8-byte types, not a base type and two derivatives.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDrawableOverruleBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDrawableOverruleHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDrawableOverruleRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// MgDwgFilerRef and MgDwgFilerSlot differ only in name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDwgFilerRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDwgFilerSlot
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDxfFilerRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgDxfFilerSlot
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgGlyphOwner
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgGlyphPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// MgLightTraitsRef and MgLightTraitsWrapper, like MgTraitsRef and MgTraitsWrapper below, pair up
/// by name only.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgLightTraitsRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgLightTraitsWrapper
{
    private long __L2_Placeholder;
}

/// <summary>
/// MgOsnapOverruleCore, MgPropertiesOverrule, MgSubentityOverrule and its Base and Ref variants all
/// share the single-long layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgOsnapOverruleCore
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgPropertiesOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgSubentityOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgSubentityOverruleBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgSubentityOverruleRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgTraitsRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgTraitsWrapper
{
    private long __L2_Placeholder;
}

/// <summary>
/// MgTransformOverrule and MgTransformOverrulePtr are not pointer and pointee; both hold a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgTransformOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MgTransformOverrulePtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// ModuleHandle is distinct from RxModuleHandle and RxModuleRef.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ModuleHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeAnchor24 and the NativeBlock types that follow are all fixed at 8 bytes by Size = 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAnchor24
{
    private long __L2_Placeholder;
}

/// <summary>
/// Each NativeBlock type is separate, and those with similar names, such as NativeBlock04 and
/// NativeBlock042, are no more related in C# than any other pair.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock032
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock04
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock042
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock05
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock113
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock122
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock162
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock22
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock243
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock282
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock352
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeBlock40 is the only NativeBlock type holding a typed pointer rather than a long, so it
/// alone needs the unsafe modifier.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct NativeBlock40
{
    /// <summary>
    /// _m_p points to OdDbObjectContextManager. Copying NativeBlock40 copies the address, and
    /// default(NativeBlock40) holds null.
    /// </summary>
    internal OdDbObjectContextManager* _m_p;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock412
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock442
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock50
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock512
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock52
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock53
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock542
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock552
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock582
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock592
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock602
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock612
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock622
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock662
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock672
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock682
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock692
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock73
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock742
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock772
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock782
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock79
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock80
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock81
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock82
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock832
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock842
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock85
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock86
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock872
{
    private long __L2_Placeholder;
}

/// <summary>
/// nativeCLRPointRefPtr begins in lowercase. Like nativeUnmanagedPointRefPtr later, it holds a long
/// rather than a pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct nativeCLRPointRefPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeCookie8, NativeCursor24 and the other Native types through NativeVector8 keep the
/// single-long, Size = 8 outer layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCookie8
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCursor24
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeCurve2dCollection holds one long and no elements or count.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurve2dCollection
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeEntry40
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeFlag8
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeHandleFourth and NativeHandleSixth are separate types of equal layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleFourth
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleSixth
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeIdCollection nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeIdCollection
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeMask8
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeNode16
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeObjectOverrule, NativeOverrule and NativePropertiesOverrule have no relation in C# to
/// OdDbObjectOverrule, OdRxOverrule or OdDbPropertiesOverrule.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeObjectOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePropertiesOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRange24
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRoute40
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeRxObject is distinct from OdRxObject and OdRxObjectPtr.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRxObject
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSlice32
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSlot
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct nativeUnmanagedPointRefPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// NativeValue2 nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValue2
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeVector8
{
    private long __L2_Placeholder;
}

/// <summary>
/// NodeContainerBase and NodeContainerHandle are unrelated types of the same size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeContainerBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeContainerHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// NodeTreeBase nests a type named _Bxty rather than Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeTreeBase
{
    private long __L2_Placeholder;

    /// <summary>
    /// _Bxty sets Size = 8, so unlike the nested Buffer types it gets no padding: its long fills
    /// all 8 bytes. NodeTreeBase._Bxty and WideStringTreeBase._Bxty are separate types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Bxty
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ObjectHandle and ObjectHandle2 are distinct types, and ObjectPtrHolder below holds a long, not a
/// pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ObjectHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ObjectHandle2
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ObjectPtrHolder
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct OdAbstractViewPE
{
    /// <summary>
    /// OdAbstractViewPE is declared partial, so members declared in any other part of it join this
    /// one. An extra instance field there would lift its size past the 8 bytes that Size sets as a
    /// minimum.
    /// </summary>
    private long __L2_Placeholder;
}

/// <summary>
/// OdAnsiString holds one long, not characters, and declares no conversion to or from string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdAnsiString
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdAuditInfo sits between AuditInfoHandle and OdDbAuditInfo, all unrelated types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdAuditInfo
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdBaseFileBuf
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdBaseObjectPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdBinaryData holds 8 bytes and no length.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdBinaryData
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdCmEntityColor's own size stays 8; the nested ColorMethod enum adds no field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdCmEntityColor
{
    private long __L2_Placeholder;

    /// <summary>
    /// ColorMethod is nested, so outside code writes OdCmEntityColor.ColorMethod. With no explicit
    /// values its members count from 0 in declaration order: kByLayer 0, kByBlock 1, kByColor 2,
    /// kByACI 3, kForeground 4, kNone 5.
    /// </summary>
    internal enum ColorMethod
    {
        kByLayer,
        kByBlock,
        /// <summary>
        /// Inserting one member anywhere above kByColor would move it from 2 to 3 and shift every
        /// later member as well.
        /// </summary>
        kByColor,
        kByACI,
        kForeground,
        /// <summary>
        /// kNone is last and so highest, at 5. Values above 5 can still be cast in, since C# does
        /// not range-check enums; Enum.IsDefined tests whether a value has a name.
        /// </summary>
        kNone
    }
}

/// <summary>
/// OdCmTransparency also nests an enum, named transparencyMethod in lowercase.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdCmTransparency
{
    private long __L2_Placeholder;

    /// <summary>
    /// transparencyMethod counts from 0: kByLayer is 0 and kByAlpha is 1. Its kByLayer is a
    /// different member from ColorMethod.kByLayer, and comparing the two needs a cast to int.
    /// </summary>
    internal enum transparencyMethod
    {
        kByLayer,
        kByAlpha
    }
}

/// <summary>
/// OdCrypt and OdWinNTCrypt further down are separate 8-byte types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdCrypt
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDb2dPolyline and OdDb2dVertex, like OdDb3dPolyline and OdDb3dPolylineVertex below, hold one
/// long each and no vertex data.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb2dPolyline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb2dVertex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb2LineAngularDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb3dPolyline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb3dPolylineVertex
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDb3dSolid keeps the common layout; SolidHandle3d and Solid3dPtrArray are other types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb3dSolid
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDb3PointAngularDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal partial struct OdDbAbstractViewportData
{
    /// <summary>
    /// OdDbAbstractViewportData is partial like OdAbstractViewPE. Its other parts can add members,
    /// and extra instance fields would grow it past 8 bytes.
    /// </summary>
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAbstractViewTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAlignedDimension
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbAnnotationScale is the target type of AnnotationScaleHandle._m_p. Because it is an unmanaged
/// struct of one long, pointer arithmetic on that field steps 8 bytes per element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAnnotationScale
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbArc
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbArcDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAttribute
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAttributeDefinition
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbAuditInfo
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbBackground, OdDbGradientBackground, OdDbGroundPlaneBackground, OdDbImageBackground,
/// OdDbSkyBackground and OdDbSolidBackground are each a separate 8-byte struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBackground
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbBaseFullSubentPath, OdDbFullSubentPath and OdDbXrefFullSubentPath share no members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBaseFullSubentPath
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbBaseHostAppServices sits with OdDbHostAppServices and OdDbHostAppServices2; none derives
/// from another.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBaseHostAppServices
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBlockBegin
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBlockEnd
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBlockReference
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBlockTableRecord
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbBlockTableRecordIterator holds a long and declares no GetEnumerator, so it cannot be used in
/// foreach.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBlockTableRecordIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbBody
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbCircle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbCurve
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbDatabase is the target of DatabaseHandle._m_p. A C# pointer needs an unmanaged target, which
/// its single long ensures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDatabase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDatabaseReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDatabaseSummaryInfo
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDataCell
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDataColumn
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbDataLink is the type DataLinkHolder._m_p points to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDataLink
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDataTable
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbDate holds a long and declares no conversion to or from DateTime.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDate
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDgnDefinition
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDgnReference
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDgnUnderlayItem
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDiametricDimension
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbDictionary, OdDbDictionaryIterator and OdDbDictionaryWithDefault are three unrelated 8-byte
/// types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDictionary
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDictionaryIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDictionaryWithDefault
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDimAssoc
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDimData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDimStyleTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDwfDefinition
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDwfReference
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDwgFiler
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDxfFiler
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDynBlockReferenceProperty
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbEllipse
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbEntity
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbEvalVariant, like OdGiVariant and OdRxVariant, holds one long and carries no type tag.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbEvalVariant
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbExtents and OdGeExtents3d are different types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbExtents
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbExtrudedSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFace
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFaceRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFcf
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbField
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbFiler holds a long; OdDbDwgFiler and OdDbDxfFiler are not subtypes of it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFiler
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFilter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFilteredBlockIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFormattedTableData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbFullSubentPath
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbGeometryOverrule, OdDbGripOverrule, OdDbHighlightOverrule, OdDbObjectOverrule,
/// OdDbOsnapOverrule, OdDbPropertiesOverrule, OdDbSubentityOverrule and OdDbTransformOverrule each
/// stand alone, with no shared base.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGeometryOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGradientBackground
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbGraph and OdDbGraphNode, like OdDbXrefGraph and OdDbXrefGraphNode, hold no links between
/// nodes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGraph
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGraphNode
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGripData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGripOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGroundPlaneBackground
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbGroup
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbHardOwnershipId, OdDbHardPointerId, OdDbSoftOwnershipId and OdDbSoftPointerId are four types
/// of identical layout. OdDbObjectId and OdDbTypedId are two more, and none of the six converts to
/// another.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHardOwnershipId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHardPointerId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHatch
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHelix
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHighlightOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHostAppProgressMeter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHostAppServices
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHostAppServices2
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHyperlink
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHyperlinkCollection
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbIdMapping is the target of IdMappingHolder._m_p; OdDbIdMappingIter is a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbIdMapping
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbIdMappingIter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbImage
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbImageBackground
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbIndex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbIndexUpdateData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayerFilter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayerIndex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayerStateManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayerTable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayerTableRecord
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbLayout and OdDbLayoutManager are separate types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayout
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLayoutManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLeader
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLight
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLine
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLinetypeTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLinkedData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLinkedTableData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLoftedSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLoftOptions
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLongTransaction
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbLongTransWorkSetIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMatchProperties
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMaterial
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMentalRayRenderSettings
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbMgdPointRef, OdDbOsnapPointRef and OdDbPointRef hold a long each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMgdPointRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMInsertBlock
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMLeader
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMLeaderStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMlineStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMText
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbMTextFragment
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbObject is not a base of OdDbEntity or any other OdDb type here, because C# structs do not
/// inherit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObject
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectContext
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectContextCollection
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectContextCollectionIterator
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbObjectContextManager is the target of NativeBlock40._m_p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectContextManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectIdGraph
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbObjectOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbOle2Frame
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbOrdinateDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbOsnapOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbOsnapPointRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPdfDefinition
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPdfReference
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPlaceHolder
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPlaneSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPlotSettings
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPlotSettingsValidator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPoint
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPointRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPolyFaceMesh
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPolyFaceMeshVertex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPolygonMesh
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPolygonMeshVertex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPolyline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbPropertiesOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbProxyEntity
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbProxyObject
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRadialDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRadialDimensionLarge
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRasterImage
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRasterImageDef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRasterVariables
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRay
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRegAppTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRegion
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRenderEnvironment
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRenderGlobal
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRenderSettings
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRevolvedSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRevolveOptions
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbRotatedDimension
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSection
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSectionManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSectionManagerIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSectionSettings
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSelectionSet
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSequenceEnd
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbShape
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSkyBackground
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSoftOwnershipId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSoftPointerId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSolid
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSolidBackground
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSortentsTable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSpatialFilter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSpatialIndex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSpline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbStub
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSubDMesh
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSubentId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSubentityOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSun
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSweepOptions
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSweptSurface
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbSymbolTable, OdDbSymbolTableIterator and OdDbSymbolTableRecord are unrelated in C#, and no
/// TableRecord type here derives from OdDbSymbolTableRecord.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSymbolTable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSymbolTableIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbSymbolTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTableContent
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTableStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTableTemplate
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbText
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTextStyleTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTrace
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTransactionManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTransformOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbTypedId
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUCSTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUnderlayDefinition
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUnderlayFile
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUnderlayHostPE
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUnderlayItem
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUnderlayReference
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUndoController
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbUndoControllerRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbVertex
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbViewport
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdDbViewportTable is the target of ViewportTableHolder._m_p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbViewportTable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbViewportTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbViewTableRecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbVisualStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbWipeout
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbXline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbXrecord
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbXrefFullSubentPath
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbXrefGraph
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbXrefGraphNode
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdEdCancel, OdEdException, OdError and OdError_FileException are structs, so none can be thrown
/// or caught as an exception.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdEdCancel
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdEdException
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdEditorReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdEdOtherInput
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdError
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdError_FileException
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdFdFieldEngine, OdFdFieldEvaluator, OdFdFieldEvaluatorLoader and OdFdFieldResult keep the
/// single-long layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFdFieldEngine
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFdFieldEvaluator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFdFieldEvaluatorLoader
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFdFieldResult
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFileDependencyManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdFlatMemStream
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGeAugPolyline3d begins the OdGe types; each is one long with Size = 8, and none holds
/// coordinates as named fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeAugPolyline3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeBoundBlock2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeBoundBlock3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeBoundedPlane
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCircArc2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCircArc3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeClipBoundary2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCompositeCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCompositeCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCone
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCubicSplineCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCubicSplineCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCurveBoundary
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCurveCurveInt2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCurveCurveInt3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeCylinder
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeEllipArc2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeEllipArc3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeEntity2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeEntity3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeExtents3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeExternalBoundedSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeExternalCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeExternalCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeExternalSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeInterval
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeKnotVector
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLine2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLine3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLinearEnt2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLinearEnt3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLineSeg2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeLineSeg3d
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGeMatrix3d holds 8 bytes, not a matrix of values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeMatrix3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeNurbCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeNurbCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeNurbSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeOffsetCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeOffsetCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeOffsetSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePlanarEnt
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePlane
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePointEnt2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePointEnt3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePointOnCurve2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePointOnCurve3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePointOnSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePolyline2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePolyline3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePosition2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGePosition3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeRay2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeRay3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeScale3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeSphere
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeSplineEnt2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeSplineEnt3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeSurface
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeSurfSurfInt
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGeTol holds one long, and no tolerance value is named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeTol
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeTorus
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGeVector2d holds a long rather than two coordinates.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGeVector2d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiClipBoundary
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiCommonDraw
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiContextForDbDatabase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiContextualColors
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDgLinetypeDash
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDisplayStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDistantLightTraits
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGiDrawable nests the DrawableType enum without adding any field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDrawable
{
    private long __L2_Placeholder;

    /// <summary>
    /// DrawableType has no members. default(OdGiDrawable.DrawableType) is 0, and any int cast into
    /// it is accepted but unnamed.
    /// </summary>
    internal enum DrawableType
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDrawableOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiDrawableTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiEdgeData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiEdgeStyle
{
    private long __L2_Placeholder;

    /// <summary>
    /// LineType, nested in OdGiEdgeStyle, declares no members either. Its outer type sets it apart
    /// from any other type named LineType.
    /// </summary>
    internal enum LineType
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiFaceData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiFaceStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiGeometry
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiGradientBackgroundTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiGroundPlaneBackgroundTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiImageBackgroundTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiImageBGRA32
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiLightAttenuation
{
    private long __L2_Placeholder;

    /// <summary>
    /// AttenuationType is empty, so a value cast into it prints as its number, since no name
    /// matches.
    /// </summary>
    internal enum AttenuationType
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiLightTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMapper
{
    private long __L2_Placeholder;

    /// <summary>
    /// Projection, nested in OdGiMapper, is empty as well.
    /// </summary>
    internal enum Projection
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMaterialColor
{
    private long __L2_Placeholder;

    /// <summary>
    /// OdGiMaterialColor.Method is empty and shares no values with OdGiMaterialMap.Source below.
    /// </summary>
    internal enum Method
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMaterialMap
{
    private long __L2_Placeholder;

    /// <summary>
    /// Source has no members, so every value of it is unnamed.
    /// </summary>
    internal enum Source
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMaterialTexture
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMentalRayRenderSettingsTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiMetafile
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiPathNode
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiPixelBGRA32
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiPolyline
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiRasterImage
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiRasterImageDesc
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiRenderSettingsTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiSelfGdiDrawable
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiShadowParameters
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiShadowParameters2
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiStandardLightTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiSubEntityTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiTextStyle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiVariant
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiVertexData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiViewport
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiViewportDraw
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiViewportGeometry
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiViewportTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiVisualStyle
{
    private long __L2_Placeholder;

    /// <summary>
    /// Naming this nested enum Type hides System.Type inside OdGiVisualStyle, so any reference to
    /// System.Type within the struct has to be written in full. The enum declares no members.
    /// </summary>
    internal enum Type
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiVisualStyleTraits
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiWorldDraw
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGiWorldGeometry
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdGsCullingBBox, OdGsCullingBSphere and OdGsCullingOBBox are separate 8-byte structs. Their
/// suffixes match the three PrimitiveType members below by name alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCullingBBox
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCullingBSphere
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCullingOBBox
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCullingPrimitive
{
    private long __L2_Placeholder;

    /// <summary>
    /// PrimitiveType counts from 0: kBBox is 0, kBSphere 1 and kOBBox 2. Reordering the members
    /// changes these values.
    /// </summary>
    internal enum PrimitiveType
    {
        kBBox,
        kBSphere,
        kOBBox
    }
}

/// <summary>
/// OdGsDevice through OdGsView keep the single-long layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsDevice
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsLayoutHelper
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsMaterialCache
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsModel
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsModule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsNode
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsPageParams
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsSelectionReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsView
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdHatchPatternManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdLyLayerFilter
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdLyLayerFilterManager
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdLyLayerGroup
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdMgDwgFiler
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdMgDxfFiler
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdMgModuleImpl
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdMgObjectFactoryBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdMgObjectReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRdFileBuf
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdResBuf
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdRxClass holds one long and is unrelated to System.Type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxClass
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxDictionary
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxDictionaryIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxDLinkerReactor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxDynamicLinker
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxEventReactor
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdRxIterator is the target of RxIteratorHolder._m_p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxIterator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxModule
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdRxObject, OdRxObjectPtr and NativeRxObject are three types, and none is a base of the OdDb or
/// OdGi types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxObject
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxObjectPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxOverrule
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxSystemServices
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxVariant
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdSiShape
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdStreamBuf is the target of StreamBufHandle._m_p, so pointer arithmetic on that field moves 8
/// bytes per step.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdStreamBuf
{
    private long __L2_Placeholder;
}

/// <summary>
/// OdStringData and OdStringDataA differ only by the trailing A.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdStringData
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdStringDataA
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdTransaction
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdTtfDescriptor
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdUnderlayLayer
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdWinNTCrypt
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdWrFileBuf
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OsnapModeHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// OsnapOverruleListHandle nests a 16-byte Buffer; the outer struct holds no list elements.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OsnapOverruleListHandle
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ParserState and PayloadBlock nest 16-byte Buffers of their own.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ParserState
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PayloadBlock
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// PointRefGcHandle holds a long. It is not a GCHandle and does not pin or keep any managed object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointRefGcHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// Polyline2dHandle, Polyline3dHandle, Polyline3dVertexHandle, PolylineImplHandle and
/// PolylineImplRef all share one layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Polyline2dHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Polyline3dHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Polyline3dVertexHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PolylineImplHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PolylineImplRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RasterImageHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RdFileBufHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReactorHolder
{
    private long __L2_Placeholder;
}

/// <summary>
/// RecordBlock nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RecordBlock
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// refCountedProtectedCppInternalPtrClassMember holds one long and no count field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct refCountedProtectedCppInternalPtrClassMember
{
    private long __L2_Placeholder;
}

/// <summary>
/// RegionBounds nests a 16-byte Buffer, and the outer struct names no bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RegionBounds
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ResBufHandle and OdResBuf are separate types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResBufHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResourceHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// RxIteratorHolder wraps a typed pointer like DatabaseHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct RxIteratorHolder
{
    /// <summary>
    /// _m_p points to OdRxIterator. Copying the holder leaves two copies pointing at one target,
    /// and the struct frees nothing.
    /// </summary>
    internal OdRxIterator* _m_p;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RxModuleHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RxModuleRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// SceneNode, SchemaField, SessionToken, ShaderPass and SocketRecord each nest their own 16-byte
/// Buffer, and each Buffer is a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SceneNode
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SchemaField
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SecurityParams
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SessionToken
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ShaderPass
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ShapeHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SkyBackgroundPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SocketRecord
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// Solid3dPtrArray holds one long and no elements, and its 16-byte nested Buffer holds one long as
/// well.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Solid3dPtrArray
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SolidBackgroundPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// SolidHandle and SolidHandle3d are distinct types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SolidHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SolidHandle3d
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SplinePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StandardLightRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// StreamBufHandle wraps an OdStreamBuf pointer like the other _m_p holders.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct StreamBufHandle
{
    /// <summary>
    /// default(StreamBufHandle) holds a null _m_p, so code reading through it has to check first.
    /// </summary>
    internal OdStreamBuf* _m_p;
}

/// <summary>
/// StringBuffer nests a type named Buffer, so StringBuffer.Buffer is a 16-byte struct distinct from
/// StringBuffer itself and from BufferHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringBuffer
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SubDMeshHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// SubentityOverruleBase and MgSubentityOverruleBase differ by prefix and are not related.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SubentityOverruleBase
{
    private long __L2_Placeholder;
}

/// <summary>
/// SubEntityTraitsHandle, SubEntityTraitsRef and SubEntityTraitsWrapper share a layout but not a
/// type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SubEntityTraitsHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SubEntityTraitsRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SubEntityTraitsWrapper
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SunPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SurfacePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SweptSurfacePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SymbolTableIteratorHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableContentHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TablePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableStylePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableTemplatePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TaskItem
{
    private long __L2_Placeholder;
}

/// <summary>
/// tdx_binary is lowercase with an underscore and holds one long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tdx_binary
{
    private long __L2_Placeholder;
}

/// <summary>
/// TextRun, ThreadSlot, TimerState and TokenBucket each nest a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TextRun
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TextStyleRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ThreadSlot
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TimerState
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TokenBucket
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// ToOdCellRange begins with To but is a struct, not a conversion method.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ToOdCellRange
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TraceHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TraitsHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TransactionPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// TransformOverruleGcHandle holds a long and keeps no managed object alive.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TransformOverruleGcHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UcsTableRecordPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnderlayFilePtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnderlayItemPtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// UndoIteratorBaseHandle and UndoRecordIteratorHandle hold a long each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UndoIteratorBaseHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UndoRecordIteratorHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// UnmanagedEventHolder holds no delegate or event, and its one long carries no subscription.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnmanagedEventHolder
{
    private long __L2_Placeholder;
}

/// <summary>
/// UserRecord nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UserRecord
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VariantHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Vertex2dHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// ViewportDataHandle through ViewportWrapper are distinct 8-byte types, separate from OdGiViewport
/// and OdDbViewport.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportDataHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportDrawRef
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportDrawWrapper
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportGeometryPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportRef
{
    private long __L2_Placeholder;
}

/// <summary>
/// ViewportTableHolder wraps a typed pointer, as the other _m_p holders do.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct ViewportTableHolder
{
    /// <summary>
    /// _m_p points to OdDbViewportTable. It is internal, so any code in the assembly may reassign
    /// it.
    /// </summary>
    internal OdDbViewportTable* _m_p;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportTableRecordPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportTraitsHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportWrapper
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewTableRecordPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VisualStyleHandle
{
    private long __L2_Placeholder;
}

/// <summary>
/// vj shares the single-long, 8-byte layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct vj
{
    private long __L2_Placeholder;
}

/// <summary>
/// VolumeInfo nests a 16-byte Buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VolumeInfo
{
    private long __L2_Placeholder;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// WideStringAllocator, WideStringBase and WideStringContainer hold a long each and no characters.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WideStringAllocator
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WideStringBase
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WideStringContainer
{
    private long __L2_Placeholder;
}

/// <summary>
/// WideStringTreeBase nests _Bxty, which has the same name as NodeTreeBase._Bxty but is a different
/// type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WideStringTreeBase
{
    private long __L2_Placeholder;

    /// <summary>
    /// Size = 8 leaves this _Bxty unpadded, in contrast to the 16-byte nested Buffer types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Bxty
    {
        private long __L2_Placeholder;
    }
}

/// <summary>
/// WindowRect holds one long, not four coordinates.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WindowRect
{
    private long __L2_Placeholder;
}

/// <summary>
/// WipeoutPtr, XlinePtr and XrecordPtr end in Ptr but hold plain longs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WipeoutPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WorldDrawHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WorldGeometryHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WorldGeometryPtr
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WrFileBufHandle
{
    private long __L2_Placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct XlinePtr
{
    private long __L2_Placeholder;
}

/// <summary>
/// XrecordPtr is the last type here and repeats the 8-byte single-long layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct XrecordPtr
{
    private long __L2_Placeholder;
}
