// Stand-in for the native engine under NordaRia (not part of this project): the database objects,
// the symbol tables and their records, and the draw order table of a block.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NordaRia.Geometry;

/// <summary>
/// A database object. Its Address is its native address and, once it is in a database, its id.
/// Every write goes through BeforeWrite (Set), so that a transaction can undo it.
/// </summary>
internal abstract unsafe class DbObject
{
    internal IntPtr Address;
    internal DbDatabase Database;
    internal DbObject Owner;
    internal long Handle;
    internal bool IsErased;

    /// <summary>
    /// Extended data by registered application (case-insensitive): the items after its 1001 group.
    /// </summary>
    internal Dictionary<string, (int Code, object Value)[]> XData = new Dictionary<string, (int Code, object Value)[]>(StringComparer.OrdinalIgnoreCase);

    protected DbObject()
    {
        Address = (IntPtr)NativeObjects.Add<OdDbObject>(this);
    }

    /// <summary>
    /// The native class name, as the wrapper's [Wrapper("...")] attribute names it.
    /// </summary>
    internal abstract string ClassName { get; }

    internal IntPtr Id => Database != null ? Address : IntPtr.Zero;

    internal string HandleText => "#" + Handle.ToString("X");

    internal void BeforeWrite()
    {
        Database?.BeforeWrite(this);
    }

    protected void Set<T>(ref T field, T value)
    {
        BeforeWrite();
        field = value;
    }

    internal void Erase(bool erasing = true)
    {
        if (Database == null)
            throw new DbException("NoDatabase");
        Set(ref IsErased, erasing);
    }

    /// <summary>
    /// Sets the extended data of the applications in the list (each 1001 group up to the next); an
    /// application with no items loses its data. A resident object needs the application
    /// registered.
    /// </summary>
    internal void SetXData(IList<(int Code, object Value)> items)
    {
        BeforeWrite();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Code != 1001)
                throw new DbException("BadDxfSequence");
            var app = (string)items[i].Value;
            if (Database != null && !Database.RegAppTable.Has(app))
                throw new DbException("RegAppIdNotFound");
            int end = i + 1;
            while (end < items.Count && items[end].Code != 1001)
                end++;
            if (end == i + 1)
                XData.Remove(app);
            else
                XData[app] = items.Skip(i + 1).Take(end - i - 1).ToArray();
            i = end - 1;
        }
    }

    /// <summary>
    /// The extended data of one application, or of all when app is null, each led by its 1001 group.
    /// </summary>
    internal List<(int Code, object Value)> GetXData(string app)
    {
        var result = new List<(int Code, object Value)>();
        foreach (var pair in XData.Where(p => app == null || string.Equals(p.Key, app, StringComparison.OrdinalIgnoreCase)))
        {
            result.Add((1001, pair.Key));
            result.AddRange(pair.Value);
        }
        return result;
    }

    private static IEnumerable<FieldInfo> Fields(Type type)
    {
        for (; type != typeof(object); type = type.BaseType)
        {
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                yield return field;
        }
    }

    /// <summary>
    /// A copy of the state, lists, dictionaries and arrays copied too: what an abort restores.
    /// </summary>
    internal DbObject Snapshot()
    {
        var copy = (DbObject)MemberwiseClone();
        foreach (var field in Fields(GetType()))
        {
            var value = field.GetValue(copy);
            var type = value?.GetType();
            if (value is Array array)
                field.SetValue(copy, array.Clone());
            else if (type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                field.SetValue(copy, Activator.CreateInstance(type, value));
            else if (type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                field.SetValue(copy, Activator.CreateInstance(type, value, type.GetProperty("Comparer").GetValue(value)));
        }
        return copy;
    }

    internal void RestoreFrom(DbObject snapshot)
    {
        foreach (var field in Fields(GetType()))
            field.SetValue(this, field.GetValue(snapshot));
    }

    /// <summary>
    /// A new object with the same state, in no database (DBObject.Clone, explode).
    /// </summary>
    internal DbObject Copy()
    {
        var copy = Snapshot();
        copy.Address = (IntPtr)NativeObjects.Add<OdDbObject>(copy);
        copy.Database = null;
        copy.Owner = null;
        copy.Handle = 0;
        copy.IsErased = false;
        return copy;
    }

    internal string DisplayName => ClassName.Substring(4);

    /// <summary>
    /// Type, handle and key properties, as the host prints them.
    /// </summary>
    internal virtual string Describe()
    {
        return DisplayName + " " + HandleText;
    }

    internal static string Format(double value)
    {
        value = Math.Round(value, 4);
        return (value == 0 ? 0 : value).ToString("0.####", CultureInfo.InvariantCulture);
    }

    internal static string Format(Point3d point)
    {
        return "(" + Format(point.X) + "," + Format(point.Y) + "," + Format(point.Z) + ")";
    }
}

/// <summary>
/// Block, layer, linetype, text style, dimension style and registered application tables: records
/// looked up by name, case-insensitive, erased ones left out.
/// </summary>
internal sealed class DbSymbolTable : DbObject
{
    private string _className;
    internal List<DbSymbolTableRecord> Records = new List<DbSymbolTableRecord>();

    internal DbSymbolTable(string className)
    {
        _className = className;
    }

    internal override string ClassName => _className;

    internal DbSymbolTableRecord Find(string name)
    {
        return Records.FirstOrDefault(r => !r.IsErased && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    internal bool Has(string name) => Find(name) != null;

    internal DbSymbolTableRecord this[string name] => Find(name) ?? throw new DbException("KeyNotFound");

    internal IEnumerable<DbSymbolTableRecord> Items => Records.Where(r => !r.IsErased);

    internal IntPtr Add(DbSymbolTableRecord record)
    {
        if (Database == null)
            throw new DbException("NoDatabase");
        if (Has(record.Name))
            throw new DbException("DuplicateRecordName");
        BeforeWrite();
        Database.Add(record, this);
        Records.Add(record);
        return record.Address;
    }
}

internal abstract class DbSymbolTableRecord : DbObject
{
    private string _name = "";

    internal string Name { get => _name; set => Set(ref _name, value); }

    internal override string Describe() => DisplayName + " " + HandleText + " \"" + Name + "\"";
}

/// <summary>
/// A block: its entities in order, its base point, and on demand its draw order table.
/// </summary>
internal sealed class DbBlockTableRecord : DbSymbolTableRecord
{
    private Point3d _origin;
    private DbDrawOrderTable _drawOrder;
    internal List<DbEntity> Entities = new List<DbEntity>();

    internal override string ClassName => "AcDbBlockTableRecord";

    internal Point3d Origin { get => _origin; set => Set(ref _origin, value); }

    internal bool IsLayout => Name.StartsWith("*Model_Space", StringComparison.OrdinalIgnoreCase) || Name.StartsWith("*Paper_Space", StringComparison.OrdinalIgnoreCase);

    internal IEnumerable<DbEntity> Items => Entities.Where(e => !e.IsErased);

    /// <summary>
    /// The entity becomes the block's last; in a database it becomes resident (with the
    /// database's defaults where it has none), otherwise it follows when the block is added.
    /// </summary>
    internal IntPtr AppendEntity(DbEntity entity)
    {
        if (entity.Database != null)
            throw new DbException("AlreadyInDb");
        BeforeWrite();
        Entities.Add(entity);
        if (Database != null)
            Database.Add(entity, this);
        else
            entity.Owner = this;
        return entity.Address;
    }

    internal DbDrawOrderTable DrawOrderTable
    {
        get
        {
            if (_drawOrder == null)
            {
                Set(ref _drawOrder, new DbDrawOrderTable { Block = this });
                if (Database != null)
                    Database.Add(_drawOrder, this);
            }
            return _drawOrder;
        }
    }

    internal override string Describe() => base.Describe() + ", " + Items.Count() + " entities";
}

internal sealed class DbLayerTableRecord : DbSymbolTableRecord
{
    private int _colorIndex = 7;
    private DbLinetypeTableRecord _linetype;
    private int _lineWeight = -3;
    private bool _isLocked, _isFrozen, _isOff;

    internal override string ClassName => "AcDbLayerTableRecord";

    internal int ColorIndex { get => _colorIndex; set => Set(ref _colorIndex, value); }

    internal DbLinetypeTableRecord Linetype { get => _linetype; set => Set(ref _linetype, value); }

    internal int LineWeight { get => _lineWeight; set => Set(ref _lineWeight, value); }

    internal bool IsLocked { get => _isLocked; set => Set(ref _isLocked, value); }

    internal bool IsFrozen { get => _isFrozen; set => Set(ref _isFrozen, value); }

    internal bool IsOff { get => _isOff; set => Set(ref _isOff, value); }

    internal void FillDefaults(DbDatabase database)
    {
        if (_linetype == null)
            _linetype = (DbLinetypeTableRecord)database.LinetypeTable["Continuous"];
    }

    internal override string Describe() => base.Describe() + " color " + ColorIndex + " linetype " + Linetype?.Name;
}

internal sealed class DbLinetypeTableRecord : DbSymbolTableRecord
{
    internal override string ClassName => "AcDbLinetypeTableRecord";
}

internal sealed class DbTextStyleTableRecord : DbSymbolTableRecord
{
    internal override string ClassName => "AcDbTextStyleTableRecord";
}

internal sealed class DbRegAppTableRecord : DbSymbolTableRecord
{
    internal override string ClassName => "AcDbRegAppTableRecord";
}

/// <summary>
/// A dimension style: its DIM variables by name (case-insensitive), a new drawing's values.
/// </summary>
internal sealed class DbDimStyleTableRecord : DbSymbolTableRecord
{
    internal static Dictionary<string, object> NewDrawingValues()
    {
        return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            ["DIMDEC"] = 4, ["DIMADEC"] = 0, ["DIMAUNIT"] = 0, ["DIMLUNIT"] = 2, ["DIMDLI"] = 0.38,
            ["DIMCLRE"] = 0, ["DIMCLRD"] = 0, ["DIMCLRT"] = 0, ["DIMTMOVE"] = 0, ["DIMPOST"] = "",
            ["DIMDSEP"] = ".", ["DIMRND"] = 0.0, ["DIMZIN"] = 0, ["DIMAZIN"] = 0, ["DIMSCALE"] = 1.0,
            ["DIMTXT"] = 0.18, ["DIMASZ"] = 0.18, ["DIMEXE"] = 0.18, ["DIMEXO"] = 0.0625,
            ["DIMGAP"] = 0.09, ["DIMCEN"] = 0.09,
        };
    }

    internal Dictionary<string, object> Vars = NewDrawingValues();

    internal override string ClassName => "AcDbDimStyleTableRecord";

    internal void SetVar(string name, object value)
    {
        BeforeWrite();
        Vars[name] = value;
    }
}

/// <summary>
/// The draw order of a block's entities: the block's order, changed by the moves; entities the
/// table has not seen yet are drawn last.
/// </summary>
internal sealed class DbDrawOrderTable : DbObject
{
    internal DbBlockTableRecord Block;
    internal List<DbEntity> Order = new List<DbEntity>();

    internal override string ClassName => "OdDbSortentsTable";

    internal List<DbEntity> GetFullDrawOrder()
    {
        var inBlock = new HashSet<DbEntity>(Block.Items);
        var result = Order.Where(inBlock.Contains).ToList();
        result.AddRange(Block.Items.Where(e => !result.Contains(e)));
        return result;
    }

    private List<DbEntity> Without(IEnumerable<DbEntity> moved, out List<DbEntity> movedInOrder)
    {
        var set = new HashSet<DbEntity>(moved);
        var order = GetFullDrawOrder();
        movedInOrder = order.Where(set.Contains).ToList();
        return order.Where(e => !set.Contains(e)).ToList();
    }

    private void Move(IEnumerable<DbEntity> moved, Func<List<DbEntity>, int> index)
    {
        BeforeWrite();
        List<DbEntity> movedInOrder;
        Order = Without(moved, out movedInOrder);
        Order.InsertRange(index(Order), movedInOrder);
    }

    internal void MoveToBottom(IEnumerable<DbEntity> moved) => Move(moved, o => 0);

    internal void MoveAbove(IEnumerable<DbEntity> moved, DbEntity target) => Move(moved, o => o.IndexOf(target) + 1);
}
