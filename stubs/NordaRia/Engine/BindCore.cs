// Stand-in for the native engine's entry points (not part of this project): database objects,
// entities and curves, the database and its header, transactions, symbol tables and records, draw
// order, result buffers, runtime classes and the native id and object arrays, on the engine model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    private static DbObject Object(void* obj) => NativeObjects.Get<DbObject>(obj);

    private static DbEntity Entity(OdDbEntity* entity) => NativeObjects.Get<DbEntity>(entity);

    private static DbDatabase DatabaseOf(DbObject obj) => obj.Database ?? DbDatabase.Working;

    private static OdDbStub* Stub(DbObject obj) => (OdDbStub*)(obj == null ? IntPtr.Zero : obj.Id);

    private static T Resident<T>(void* id) where T : DbObject
    {
        return DbDatabase.GetObject((IntPtr)id) as T ?? throw new DbException(id == null ? "NullObjectId" : "KeyNotFound");
    }

    // Runtime objects and classes

    internal static bool RxObjectIsOfClass(OdRxObject* obj, string className)
    {
        object found;
        NativeObjects.TryGet(obj, out found);
        switch (found)
        {
            case DbObject dbObject: return dbObject.ClassName == className;
            case DbDatabase _: return className == "OdDbDatabase";
            case DbTransactionManager _: return className == "OdDbTransactionManager";
            case DbTransaction _: return className == "OdTransaction";
            case DbRxClass _: return className == "OdRxClass";
            case DbAnnotationScale _: return className == "OdDbAnnotationScale";
        }
        return false;
    }

    internal static OdRxClass* RxClassGetByName(string className)
    {
        return (OdRxClass*)DbRxClass.Get(className).Address;
    }

    /// <summary>
    /// A copy of a database object, in no database.
    /// </summary>
    internal static OdRxObject* RxObjectClone(OdRxObject* obj)
    {
        return (OdRxObject*)Object(obj).Copy().Address;
    }

    // Database objects

    internal static OdDbStub* DBObjectGetObjectId(OdDbObject* obj)
    {
        return Stub(Object(obj));
    }

    internal static bool DBObjectIsPersistent(OdDbObject* obj)
    {
        return Object(obj).Database != null;
    }

    /// <summary>
    /// An object owned by a block that is not in a database yet goes with that block.
    /// </summary>
    internal static void DBObjectDelete(OdDbObject* obj)
    {
        if (Object(obj).Owner == null)
            NativeObjects.Delete(obj);
    }

    internal static long DBObjectGetHandle(OdDbObject* obj)
    {
        return Object(obj).Handle;
    }

    internal static bool DBObjectIsErased(OdDbObject* obj)
    {
        return Object(obj).IsErased;
    }

    internal static void DBObjectErase(OdDbObject* obj, bool erasing)
    {
        Object(obj).Erase(erasing);
    }

    /// <summary>
    /// Engine objects are always open for write; opening changes nothing.
    /// </summary>
    internal static void DBObjectUpgradeOpen(OdDbObject* obj)
    {
    }

    internal static void DBObjectDowngradeOpen(OdDbObject* obj)
    {
    }

    /// <summary>
    /// The engine attaches no persistent reactors (groups, associative dimensions).
    /// </summary>
    internal static NativeIdCollection* DBObjectGetPersistentReactorIds(OdDbObject* obj)
    {
        return (NativeIdCollection*)DbPtrArray.New();
    }

    internal static OdResBuf* DBObjectGetXData(OdDbObject* obj, string application)
    {
        var head = DbResBuf.Chain(Object(obj).GetXData(application));
        return (OdResBuf*)(head == null ? IntPtr.Zero : head.Address);
    }

    internal static void DBObjectSetXData(OdDbObject* obj, OdResBuf* xdata)
    {
        Object(obj).SetXData(xdata == null ? new List<(int Code, object Value)>() : NativeObjects.Get<DbResBuf>(xdata).Items());
    }

    internal static OdDbDatabase* ObjectIdGetDatabase(OdDbStub* id)
    {
        var database = DbDatabase.GetObject((IntPtr)id)?.Database;
        return (OdDbDatabase*)(database == null ? IntPtr.Zero : database.Address);
    }

    internal static bool ObjectIdIsErased(OdDbStub* id)
    {
        return DbDatabase.GetObject((IntPtr)id)?.IsErased ?? false;
    }

    // Entities

    /// <summary>
    /// Colors as the packed word of the wrapper's EntityColor: the method in the top byte, the
    /// index in the low bits.
    /// </summary>
    private static uint PackColor(int colorIndex)
    {
        switch (colorIndex)
        {
            case 256: return 0xC0u << 24 | 256;
            case 0: return 0xC1u << 24;
            default: return 0xC3u << 24 | (uint)colorIndex;
        }
    }

    private static int UnpackColor(uint color)
    {
        switch (color >> 24)
        {
            case 0xC0: return 256;
            case 0xC1: return 0;
            case 0xC3: return (int)(color & 0xFFFF);
        }
        // Only the three method bytes that PackColor writes are read back here; a color word with
        // any other method byte throws NotApplicable, where the engine keeps such colors, true
        // colors among them.
        throw new DbException("NotApplicable");
    }

    internal static string EntityGetLayer(OdDbEntity* entity)
    {
        return Entity(entity).Layer?.Name ?? "";
    }

    internal static void EntitySetLayer(OdDbEntity* entity, string name)
    {
        var obj = Entity(entity);
        obj.Layer = (DbLayerTableRecord)DatabaseOf(obj).LayerTable[name];
    }

    internal static OdDbStub* EntityGetLayerId(OdDbEntity* entity)
    {
        return Stub(Entity(entity).Layer);
    }

    internal static void EntitySetLayerId(OdDbEntity* entity, OdDbStub* id)
    {
        Entity(entity).Layer = Resident<DbLayerTableRecord>(id);
    }

    internal static uint EntityGetColor(OdDbEntity* entity)
    {
        return PackColor(Entity(entity).ColorIndex);
    }

    internal static void EntitySetColor(OdDbEntity* entity, uint color)
    {
        Entity(entity).ColorIndex = UnpackColor(color);
    }

    internal static OdDbStub* EntityGetLinetypeId(OdDbEntity* entity)
    {
        return Stub(Entity(entity).Linetype);
    }

    internal static void EntitySetLinetypeId(OdDbEntity* entity, OdDbStub* id)
    {
        Entity(entity).Linetype = Resident<DbLinetypeTableRecord>(id);
    }

    internal static double EntityGetLinetypeScale(OdDbEntity* entity)
    {
        return Entity(entity).LinetypeScale;
    }

    internal static void EntitySetLinetypeScale(OdDbEntity* entity, double scale)
    {
        Entity(entity).LinetypeScale = scale;
    }

    internal static LineWeight EntityGetLineWeight(OdDbEntity* entity)
    {
        return (LineWeight)Entity(entity).LineWeight;
    }

    internal static void EntitySetLineWeight(OdDbEntity* entity, LineWeight lineWeight)
    {
        Entity(entity).LineWeight = (int)lineWeight;
    }

    internal static Matrix3d EntityGetEcs(OdDbEntity* entity)
    {
        return Entity(entity).Ecs;
    }

    internal static void EntityTransformBy(OdDbEntity* entity, Matrix3d transform)
    {
        Entity(entity).TransformBy(transform);
    }

    /// <summary>
    /// The pieces, new objects in no database.
    /// </summary>
    internal static IntPtr[] EntityExplode(OdDbEntity* entity)
    {
        return Entity(entity).Explode().Select(piece => piece.Address).ToArray();
    }

    /// <summary>
    /// Highlighting is the display's; the console host shows none.
    /// </summary>
    internal static void EntityHighlight(OdDbEntity* entity, bool highlight)
    {
    }

    internal static void EntitySetDatabaseDefaults(OdDbEntity* entity, OdDbDatabase* database)
    {
        var obj = Entity(entity);
        obj.SetDatabaseDefaults(database == null ? DatabaseOf(obj) : NativeObjects.Get<DbDatabase>(database));
    }

    // Curves

    internal static Point3d CurveGetStartPoint(OdDbCurve* curve)
    {
        return NativeObjects.Get<DbCurve>(curve).StartPoint;
    }

    internal static Point3d CurveGetEndPoint(OdDbCurve* curve)
    {
        return NativeObjects.Get<DbCurve>(curve).EndPoint;
    }

    internal static Point3d CurveGetClosestPointTo(OdDbCurve* curve, Point3d point, bool extend)
    {
        return NativeObjects.Get<DbCurve>(curve).GetClosestPointTo(point, extend);
    }

    // The database and its header

    internal static OdDbStub* DatabaseGetBlockTableId(OdDbDatabase* database)
    {
        return Stub(NativeObjects.Get<DbDatabase>(database).BlockTable);
    }

    internal static OdDbStub* DatabaseGetLayerTableId(OdDbDatabase* database)
    {
        return Stub(NativeObjects.Get<DbDatabase>(database).LayerTable);
    }

    internal static OdDbStub* DatabaseGetLinetypeTableId(OdDbDatabase* database)
    {
        return Stub(NativeObjects.Get<DbDatabase>(database).LinetypeTable);
    }

    internal static OdDbStub* DatabaseGetCurrentSpaceId(OdDbDatabase* database)
    {
        return Stub(NativeObjects.Get<DbDatabase>(database).CurrentSpace);
    }

    internal static OdDbStub* DatabaseGetDimstyle(OdDbDatabase* database)
    {
        return Stub(NativeObjects.Get<DbDatabase>(database).CurrentDimStyle);
    }

    internal static int DatabaseGetIntVariable(OdDbDatabase* database, string name)
    {
        return Convert.ToInt32(NativeObjects.Get<DbDatabase>(database).GetVar(name));
    }

    internal static Vector3d DatabaseGetVectorVariable(OdDbDatabase* database, string name)
    {
        return (Vector3d)NativeObjects.Get<DbDatabase>(database).GetVar(name);
    }

    /// <summary>
    /// The current annotation scale, a new object the caller deletes.
    /// </summary>
    internal static OdDbAnnotationScale* DatabaseGetCannoscale(OdDbDatabase* database)
    {
        var db = NativeObjects.Get<DbDatabase>(database);
        return (OdDbAnnotationScale*)new DbAnnotationScale((string)db.GetVar("CANNOSCALE"), Convert.ToDouble(db.GetVar("CANNOSCALEVALUE"))).Address;
    }

    internal static double AnnotationScaleGetScale(OdDbAnnotationScale* scale)
    {
        return NativeObjects.Get<DbAnnotationScale>(scale).Scale;
    }

    internal static OdDbStub* DatabaseGetDimensionStyleChildId(OdDbDatabase* database, OdRxClass* dimensionClass, OdDbStub* parentStyle)
    {
        var db = NativeObjects.Get<DbDatabase>(database);
        return Stub(db.GetDimensionStyleChild(NativeObjects.Get<DbRxClass>(dimensionClass).Name, Resident<DbDimStyleTableRecord>(parentStyle)));
    }

    /// <summary>
    /// A new dimension style, in no database, holding the DIM variables of the current style's
    /// child for the class.
    /// </summary>
    internal static OdDbDimStyleTableRecord* DatabaseGetDimensionStyleChildData(OdDbDatabase* database, OdRxClass* dimensionClass)
    {
        var db = NativeObjects.Get<DbDatabase>(database);
        var record = new DbDimStyleTableRecord { Vars = db.GetDimensionStyleChildData(NativeObjects.Get<DbRxClass>(dimensionClass).Name) };
        return (OdDbDimStyleTableRecord*)record.Address;
    }

    // Transactions

    internal static OdTransaction* TransactionManagerStartTransaction(OdDbTransactionManager* manager)
    {
        return (OdTransaction*)NativeObjects.Get<DbTransactionManager>(manager).StartTransaction().Address;
    }

    internal static OdTransaction* TransactionManagerTopTransaction(OdDbTransactionManager* manager)
    {
        var top = NativeObjects.Get<DbTransactionManager>(manager).Top;
        return (OdTransaction*)(top == null ? IntPtr.Zero : top.Address);
    }

    /// <summary>
    /// Objects join the top transaction when they join the database; nothing is left to do.
    /// </summary>
    internal static void TransactionManagerAddNewlyCreatedDBObject(OdDbTransactionManager* manager, OdDbObject* obj, bool add)
    {
    }

    /// <summary>
    /// The mode and forceOpenOnLockedLayer arguments are ignored, and the same live object comes
    /// back for any mode, so no write open is ever refused here; the engine refuses to open an
    /// entity on a locked layer for write unless forceOpenOnLockedLayer is set.
    /// </summary>
    internal static OdDbObject* TransactionManagerGetObject(OdDbTransactionManager* manager, OdDbObjectId* id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
        var obj = Resident<DbObject>(GetStubFromObjectId(id));
        if (obj.IsErased && !openErased)
            throw new DbException("WasErased");
        return (OdDbObject*)obj.Address;
    }

    internal static void TransactionCommit(OdTransaction* transaction)
    {
        NativeObjects.Get<DbTransaction>(transaction).Commit();
    }

    internal static void TransactionAbort(OdTransaction* transaction)
    {
        NativeObjects.Get<DbTransaction>(transaction).Abort();
    }

    /// <summary>
    /// A transaction deleted while it is still active is aborted.
    /// </summary>
    internal static void TransactionDelete(OdTransaction* transaction)
    {
        var obj = NativeObjects.Get<DbTransaction>(transaction);
        if (obj.IsActive)
            obj.Abort();
        NativeObjects.Delete(transaction);
    }

    // Symbol tables and records

    internal static bool SymbolTableHas(OdDbSymbolTable* table, string name)
    {
        return NativeObjects.Get<DbSymbolTable>(table).Has(name);
    }

    internal static OdDbStub* SymbolTableGetAt(OdDbSymbolTable* table, string name)
    {
        return Stub(NativeObjects.Get<DbSymbolTable>(table)[name]);
    }

    internal static OdDbStub* SymbolTableAdd(OdDbSymbolTable* table, OdDbSymbolTableRecord* record)
    {
        NativeObjects.Get<DbSymbolTable>(table).Add(NativeObjects.Get<DbSymbolTableRecord>(record));
        return Stub(NativeObjects.Get<DbSymbolTableRecord>(record));
    }

    internal static string SymbolTableRecordGetName(OdDbSymbolTableRecord* record)
    {
        return NativeObjects.Get<DbSymbolTableRecord>(record).Name;
    }

    internal static void SymbolTableRecordSetName(OdDbSymbolTableRecord* record, string name)
    {
        NativeObjects.Get<DbSymbolTableRecord>(record).Name = name;
    }

    internal static OdDbBlockTableRecord* BlockTableRecordCreate()
    {
        return (OdDbBlockTableRecord*)new DbBlockTableRecord().Address;
    }

    internal static OdDbStub* BlockTableRecordAppendEntity(OdDbBlockTableRecord* record, OdDbEntity* entity)
    {
        NativeObjects.Get<DbBlockTableRecord>(record).AppendEntity(Entity(entity));
        return Stub(Entity(entity));
    }

    internal static OdDbStub* BlockTableRecordGetDrawOrderTableId(OdDbBlockTableRecord* record)
    {
        return Stub(NativeObjects.Get<DbBlockTableRecord>(record).DrawOrderTable);
    }

    internal static OdDbLayerTableRecord* LayerTableRecordCreate()
    {
        return (OdDbLayerTableRecord*)new DbLayerTableRecord().Address;
    }

    internal static uint LayerTableRecordGetColor(OdDbLayerTableRecord* record)
    {
        return PackColor(NativeObjects.Get<DbLayerTableRecord>(record).ColorIndex);
    }

    internal static void LayerTableRecordSetColor(OdDbLayerTableRecord* record, uint color)
    {
        NativeObjects.Get<DbLayerTableRecord>(record).ColorIndex = UnpackColor(color);
    }

    internal static bool LayerTableRecordIsLocked(OdDbLayerTableRecord* record)
    {
        return NativeObjects.Get<DbLayerTableRecord>(record).IsLocked;
    }

    internal static void LayerTableRecordSetIsLocked(OdDbLayerTableRecord* record, bool locked)
    {
        NativeObjects.Get<DbLayerTableRecord>(record).IsLocked = locked;
    }

    internal static LineWeight LayerTableRecordGetLineWeight(OdDbLayerTableRecord* record)
    {
        return (LineWeight)NativeObjects.Get<DbLayerTableRecord>(record).LineWeight;
    }

    internal static void LayerTableRecordSetLineWeight(OdDbLayerTableRecord* record, LineWeight lineWeight)
    {
        NativeObjects.Get<DbLayerTableRecord>(record).LineWeight = (int)lineWeight;
    }

    internal static OdDbStub* LayerTableRecordGetLinetypeObjectId(OdDbLayerTableRecord* record)
    {
        return Stub(NativeObjects.Get<DbLayerTableRecord>(record).Linetype);
    }

    internal static void LayerTableRecordSetLinetypeObjectId(OdDbLayerTableRecord* record, OdDbStub* id)
    {
        NativeObjects.Get<DbLayerTableRecord>(record).Linetype = Resident<DbLinetypeTableRecord>(id);
    }

    internal static Vector3d AbstractViewTableRecordGetViewDirection(OdDbAbstractViewTableRecord* record)
    {
        return NativeObjects.Get<DbViewTableRecord>(record).ViewDirection;
    }

    /// <summary>
    /// The view on screen: from above, looking down the Z axis.
    /// </summary>
    internal static OdDbViewTableRecord* ViewTableRecordCreate()
    {
        return (OdDbViewTableRecord*)new DbViewTableRecord().Address;
    }

    // Draw order

    private static IEnumerable<DbEntity> Entities(NativeIdCollection* ids)
    {
        return DbPtrArray.Read(ids).Select(id => Resident<DbEntity>((void*)id));
    }

    internal static NativeIdCollection* DrawOrderTableGetFullDrawOrder(OdDbSortentsTable* table, byte honorSortentsMask)
    {
        return (NativeIdCollection*)DbPtrArray.New(NativeObjects.Get<DbDrawOrderTable>(table).GetFullDrawOrder().Select(e => e.Id));
    }

    internal static void DrawOrderTableMoveToBottom(OdDbSortentsTable* table, NativeIdCollection* ids)
    {
        NativeObjects.Get<DbDrawOrderTable>(table).MoveToBottom(Entities(ids));
    }

    internal static void DrawOrderTableMoveAbove(OdDbSortentsTable* table, NativeIdCollection* ids, OdDbStub* target)
    {
        NativeObjects.Get<DbDrawOrderTable>(table).MoveAbove(Entities(ids), Resident<DbEntity>(target));
    }

    // Result buffers

    internal static OdResBuf* ResBufCreate(TypedValue value)
    {
        return (OdResBuf*)new DbResBuf(value.TypeCode, value.Value).Address;
    }

    internal static void ResBufSetNext(OdResBuf* node, OdResBuf* next)
    {
        NativeObjects.Get<DbResBuf>(node).Next = next == null ? null : NativeObjects.Get<DbResBuf>(next);
    }

    internal static OdResBuf* ResBufGetNext(OdResBuf* node)
    {
        var next = NativeObjects.Get<DbResBuf>(node).Next;
        return (OdResBuf*)(next == null ? IntPtr.Zero : next.Address);
    }

    internal static TypedValue ResBufGetTypedValue(OdResBuf* node)
    {
        var obj = NativeObjects.Get<DbResBuf>(node);
        return new TypedValue(obj.Code, obj.Value);
    }

    // Native memory and arrays of ids (NativeIdCollection) and of object pointers (Int32Vector)

    internal static void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    internal static void delete(void* p, ulong size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static void* sid() => DbPtrArray.EmptyBuffer;

    internal static long sie(void* buffer) => DbPtrArray.Data(buffer);

    internal static void sic(NativeIdCollection.Buffer* buffer) => DbPtrArray.Release(buffer);

    internal static int sio(NativeIdCollection* ids) => DbPtrArray.Length(ids);

    internal static int sgi(NativeIdCollection* ids) => DbPtrArray.Length(ids);

    internal static int GetObjectIdLength(NativeIdCollection* ids) => DbPtrArray.Length(ids);

    internal static void sgb(NativeIdCollection* ids, int index, OdDbObjectId* value) => DbPtrArray.InsertAt(ids, index, *(long*)value);

    internal static bool yyq(OdDbObjectId* a, OdDbObjectId* b) => *(long*)a == *(long*)b;

    internal static OdDbObjectId* skg(NativeIdCollection* ids) => (OdDbObjectId*)DbPtrArray.End(ids);

    internal static void sip(NativeIdCollection* ids, OdDbObjectId* first, OdDbObjectId* last) => DbPtrArray.RemoveRange(ids, (long*)first, (long*)last);

    internal static void RemoveObjectIdAt(NativeIdCollection* ids, int index) => DbPtrArray.RemoveAt(ids, index);

    internal static void* sht() => DbPtrArray.EmptyBuffer;

    internal static long shu(void* buffer) => DbPtrArray.Data(buffer);

    internal static void shs(Int32Vector.Buffer* buffer) => DbPtrArray.Release(buffer);

    internal static int sfu(Int32Vector* items) => DbPtrArray.Length(items);

    internal static int sfx(Int32Vector* items) => DbPtrArray.Length(items);

    internal static int GetVoidPtrArrayCount(Int32Vector* items) => DbPtrArray.Length(items);

    internal static int GetVoidPtrArrayLength(Int32Vector* items) => DbPtrArray.Length(items);

    internal static int GetVoidPtrArraySize(Int32Vector* items) => DbPtrArray.Length(items);

    internal static void sfp(Int32Vector* items, int index, void** value) => DbPtrArray.InsertAt(items, index, (long)*value);

    internal static void RemoveVoidPtrAt(Int32Vector* items, int index) => DbPtrArray.RemoveAt(items, index);
}

internal static unsafe partial class AcDb
{
    internal static int GetObjectIdCount(NativeIdCollection* ids) => DbPtrArray.Length(ids);

    internal static OdDbObjectId* GetObjectIdAt2(NativeIdCollection* ids, int index) => (OdDbObjectId*)((long*)*(long*)ids + index);
}

internal static unsafe partial class NativeMethods
{
    internal static OdDbTransactionManager* GetTransactionManager(OdDbDatabase* database)
    {
        return (OdDbTransactionManager*)NativeObjects.Get<DbDatabase>(database).TransactionManager.Address;
    }
}
