// Entry points of the native engine, which is not part of this project: calling one raises DllNotFoundException.
using System;
using System.Runtime.InteropServices;
using System.Security;
using NativeInterop;
using NordaRia.DatabaseServices;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

internal static unsafe partial class AcDb
{
    /// <summary>
    /// Every import here sets no EntryPoint, so the export is looked up by the C# method name, and
    /// renaming a method rebinds it. Cdecl means the caller pops the arguments, which must match
    /// the native declaration. SuppressUnmanagedCodeSecurity drops the per-call unmanaged-code
    /// security demand. Both pointers pass as raw addresses with no null check here.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InvokeEntityOverrule(MgPropertiesOverrule* p0, OdDbEntity* p1);
    /// <summary>
    /// Returns a 32-bit int count. This and the two MlineStyleElement imports below take the same
    /// style pointer first.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int MlineStyleElement_GetSize(OdDbMlineStyle* p0);
    /// <summary>
    /// Nothing on the managed side compares this int with MlineStyleElement_GetSize before the
    /// call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void MlineStyleElement_RemoveAt(OdDbMlineStyle* p0, int p1);
    /// <summary>
    /// Results come back through the three pointers, so a caller passes addresses; stack locals
    /// need no fixed statement. The last parameter is a pointer to a pointer and receives an
    /// address.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void MlineStyleElement_GetAt(OdDbMlineStyle* style, int index, double* offset, uint* color, OdDbStub** linetypeId);
    /// <summary>
    /// The ObjectOverrule, OsnapOverrule and PropertiesOverrule groups each declare the same five
    /// filter setters, differing only in the pointer type of the first parameter.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ObjectOverrule_SetCustomFilter(NativeObjectOverrule* p0);
    /// <summary>
    /// Strings use the DllImport default CharSet, Ansi. The runtime passes a temporary
    /// null-terminated ANSI copy that lives only for the call, and a null string arrives as a null
    /// pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ObjectOverrule_SetExtensionDictionaryEntryFilter(NativeObjectOverrule* p0, string p1);
    /// <summary>
    /// The array goes out as a pointer to its first element with no element count, and a null array
    /// arrives as a null pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ObjectOverrule_SetIdFilter(NativeObjectOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// Like SetCustomFilter, this takes only the overrule pointer, so which export is called is the
    /// only thing that distinguishes the two.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ObjectOverrule_SetNoFilter(NativeObjectOverrule* p0);
    /// <summary>
    /// The string is marshaled as for the extension-dictionary filter: an ANSI copy valid only
    /// during the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ObjectOverrule_SetXDataFilter(NativeObjectOverrule* p0, string p1);
    /// <summary>
    /// With MarshalAs U1 the return is read as one byte, nonzero meaning true; the default
    /// four-byte BOOL could misread a one-byte native bool. It takes the same iterator pointer type
    /// as SectionManagerIterator_Start and _Next.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool OdRxIterator_Done(OdDbSectionManagerIterator* p0);
    /// <summary>
    /// These are the same five setters as the ObjectOverrule group, taking an MgOsnapOverruleCore
    /// pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OsnapOverrule_SetCustomFilter(MgOsnapOverruleCore* p0);
    /// <summary>
    /// The string goes out as an ANSI copy that is valid only for the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OsnapOverrule_SetExtensionDictionaryEntryFilter(MgOsnapOverruleCore* p0, string p1);
    /// <summary>
    /// Only a pointer to the first ObjectId crosses; the length stays behind.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OsnapOverrule_SetIdFilter(MgOsnapOverruleCore* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the pointer, as OsnapOverrule_SetCustomFilter does.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OsnapOverrule_SetNoFilter(MgOsnapOverruleCore* p0);
    /// <summary>
    /// The string goes out as an ANSI copy; a null string becomes a null pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OsnapOverrule_SetXDataFilter(MgOsnapOverruleCore* p0, string p1);
    /// <summary>
    /// The third group takes a NativePropertiesOverrule pointer, a different type from the
    /// MgPropertiesOverrule that InvokeEntityOverrule takes.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PropertiesOverrule_SetCustomFilter(NativePropertiesOverrule* p0);
    /// <summary>
    /// The string is marshaled as in the other two groups.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PropertiesOverrule_SetExtensionDictionaryEntryFilter(NativePropertiesOverrule* p0, string p1);
    /// <summary>
    /// The array goes out as a bare pointer with no count.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PropertiesOverrule_SetIdFilter(NativePropertiesOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// The choice is carried only by the export called.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PropertiesOverrule_SetNoFilter(NativePropertiesOverrule* p0);
    /// <summary>
    /// The string goes out as an ANSI copy valid during the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PropertiesOverrule_SetXDataFilter(NativePropertiesOverrule* p0, string p1);
    /// <summary>
    /// Only the iterator pointer crosses in Start, Next and OdRxIterator_Done, so any state between
    /// those calls is held natively.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionManagerIterator_Next(OdDbSectionManagerIterator* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionManagerIterator_Start(OdDbSectionManagerIterator* p0);
}

internal static unsafe class Interop
{
    /// <summary>
    /// Takes an Oda.OdResult by value and returns nothing. loftedSurfaceSetLoftOptions and
    /// checkPathCurve return that same type, so their results can be passed straight in.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Check(Oda.OdResult p0);
}

internal static unsafe class Loft
{
    /// <summary>
    /// Results go into the options object behind the second pointer, which the caller supplies and
    /// must keep valid for the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void loftedSurfaceGetLoftOptions(OdDbLoftedSurface* p0, OdDbLoftOptions* p1);
    /// <summary>
    /// Returns the count as a 32-bit int.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int loftedSurfaceNumberCrossSections(OdDbLoftedSurface* p0);
    /// <summary>
    /// Returns IntPtr rather than a typed pointer, so the result fits wrapper constructors that
    /// take IntPtr.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern IntPtr loftedSurfacePathEntity(OdDbLoftedSurface* p0);
    /// <summary>
    /// The outcome is returned as Oda.OdResult rather than thrown, so ignoring the return value
    /// drops it.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult loftedSurfaceSetLoftOptions(OdDbLoftedSurface* p0, OdDbLoftOptions* p1);
}

internal static unsafe class Marshaler
{
    /// <summary>
    /// Returns an IntPtr, and the out int is written natively and copied back to the caller after
    /// the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern IntPtr BitmapToBitmapInfo(System.Drawing.Bitmap p0, out int p1);
}

internal static unsafe partial class NativeCircle
{
    /// <summary>
    /// The double passes by value, so only the pointer refers to native memory.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double GetThickness(OdDbCircle* p0);
    /// <summary>
    /// Mirror of GetThickness on the same circle pointer type.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetThickness(OdDbCircle* p0, double p1);
}

internal static unsafe class NativeImports
{
    /// <summary>
    /// Returns a raw long pointer for the int index; nothing on the managed side compares the index
    /// with GraphNodeCollectionCount.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* GraphNodeCollectionAt(ChannelInfo* p0, int p1);
    /// <summary>
    /// This count and GraphNodeCollectionAt take the same ChannelInfo pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GraphNodeCollectionCount(ChannelInfo* p0);
}

internal static unsafe partial class NativeMethods
{
    /// <summary>
    /// MarshalAs U1 sends the bool as a single byte, 1 or 0.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DisableUndoRecording(OdDbDatabase* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Compares the two map pointers natively and returns a one-byte bool.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool Equal(OdGiMaterialMap* p0, OdGiMaterialMap* p1);
    /// <summary>
    /// Returns nothing, so any result lands in the native objects behind the two pointers.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void GetDimstyleData(OdDbDatabase* p0, OdDbDimStyleTableRecord* p1);
    /// <summary>
    /// The length is read as int but SetFieldLength takes ushort: an unchecked cast of 70000 wraps
    /// to 4464.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetFieldLength(OdDbAttribute* p0);
    /// <summary>
    /// This and the other Get* attribute flag reads return one-byte bools.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetInvisible(OdDbAttribute* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetIsConstant(OdDbAttribute* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetIsPreset(OdDbAttribute* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetIsVerifiable(OdDbAttribute* p0);
    /// <summary>
    /// The second argument is a 64-bit long, the same parameter shape as the two GetOriginalFile
    /// imports below.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern DwgVersion GetLastSavedAsVersion(OdDbDatabase* p0, long p1);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetLockPositionInBlock(OdDbAttribute* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GetMTextAttribute(OdDbAttribute* p0);
    /// <summary>
    /// Mapper.Create wraps the pointer returned here without owning it and turns a null pointer
    /// into null.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiMapper* GetMapper(OdGiMaterialMap* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern DwgVersion GetOriginalFileSavedByVersion(OdDbDatabase* p0, long p1);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern DwgVersion GetOriginalFileVersion(OdDbDatabase* p0, long p1);
    /// <summary>
    /// C# char is a 16-bit unit, so this returns a raw pointer to UTF-16 text. No string is built,
    /// so the caller reads it, for example with new string(char*).
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* GetTag(OdDbAttribute* p0);
    /// <summary>
    /// The void* result is untyped, so nothing on this side checks what it points to.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetUndoFiler(OdDbDatabase* p0);
    /// <summary>
    /// The four doubles pass by value in declared order; swapping arguments at a call site still
    /// compiles but passes different values.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void PlaneSet(OdGePlane* p0, double p1, double p2, double p3, double p4);
    /// <summary>
    /// The ushort range is 0 to 65535.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetFieldLength(OdDbAttribute* p0, ushort p1);
    /// <summary>
    /// The bool goes out as a single byte through U1.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetInvisible(OdDbAttribute* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// The bool goes out as a single byte through U1.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLockPositionInBlock(OdDbAttribute* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// The pointer and the uint pass as is; the runtime copies no buffer, so the memory must stay
    /// valid for the call.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetThumbnailBitmap(OdDbDatabase* p0, void* p1, uint p2);
    /// <summary>
    /// This and SubentIdType each read one int from the same OdDbSubentId pointer.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int SubentIdIndex(OdDbSubentId* p0);
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int SubentIdType(OdDbSubentId* p0);
}

internal unsafe partial struct OdAbstractViewPE
{
    /// <summary>
    /// A static extern on a struct still binds by method name only, so this resolves the export
    /// desc; the struct name plays no part in the lookup.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxClass* desc();
}

internal unsafe partial struct OdDbAbstractViewportData
{
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxClass* desc();
}

internal static unsafe class OdDbAttributeCollection
{
    /// <summary>
    /// The void* result is untyped, so the iterator's type is not checked here.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* getAttributeIterator(OdDbBlockReference* p0);
}

internal static unsafe class OdDbRevolveOptionsMethods
{
    /// <summary>
    /// Takes the options pointer and an int by value, with the same shape as the sweep options
    /// _dtor below.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void _dtor(OdDbRevolveOptions* p0, int p1);
}

internal static unsafe class OdDbSweepOptionsMethods
{
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void _dtor(OdDbSweepOptions* p0, int p1);
    /// <summary>
    /// Returns Oda.OdResult, which can be passed to Interop.Check; the bool goes out as one byte.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult checkPathCurve(OdDbSweepOptions* p0, OdDbEntity* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
}

internal static unsafe class RegionMethods
{
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool regionIsNull(OdDbRegion* p0);
}

internal static unsafe class Revolve
{
    /// <summary>
    /// Writes into caller-supplied options storage; revolvedSurfaceSetRevolveOptions takes the same
    /// pointer type.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void revolvedSurfaceGetRevolveOptions(OdDbRevolvedSurface* p0, OdDbRevolveOptions* p1);
    /// <summary>
    /// Returns a typed OdDbEntity pointer, unlike loftedSurfacePathEntity, which returns IntPtr.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbEntity* revolvedSurfaceRevolveEntity(OdDbRevolvedSurface* p0);
    /// <summary>
    /// Passes the options pointer; the outcome is not returned.
    /// </summary>
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void revolvedSurfaceSetRevolveOptions(OdDbRevolvedSurface* p0, OdDbRevolveOptions* p1);
}
