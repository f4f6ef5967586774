// Stand-in for the native engine under NordaRia (not part of this project): the drawing database
// in managed memory. Handles, the tables of a new drawing, the header variables the code reads,
// transactions (commit keeps, abort undoes what the transaction did) and a journal of what changed,
// which the host prints after each command.
using System;
using System.Collections.Generic;
using System.Linq;
using NordaRia.Geometry;

/// <summary>
/// An engine error; Status names the native result (KeyNotFound, DuplicateRecordName ...), which
/// reaches the library's callers as its ErrorStatus.
/// </summary>
internal sealed class DbException : NordaRia.Runtime.Exception
{
    internal readonly string Status;

    internal DbException(string status) : base((NordaRia.Runtime.ErrorStatus)Enum.Parse(typeof(NordaRia.Runtime.ErrorStatus), status), status)
    {
        Status = status;
    }
}

internal sealed unsafe class DbDatabase
{
    private sealed class Change
    {
        internal bool Added;
        internal string Before;
    }

    internal readonly IntPtr Address;
    internal long HandleSeed = 1;

    /// <summary>
    /// The database that objects not in a database take their defaults from: the last one made.
    /// </summary>
    internal static DbDatabase Working;

    internal readonly DbTransactionManager TransactionManager;
    internal readonly DbSymbolTable BlockTable, LayerTable, LinetypeTable, TextStyleTable, DimStyleTable, RegAppTable;
    internal readonly DbBlockTableRecord ModelSpace, PaperSpace;
    internal DbBlockTableRecord CurrentSpace;
    internal DbLayerTableRecord CurrentLayer;
    internal DbLinetypeTableRecord CurrentLinetype;
    internal DbTextStyleTableRecord CurrentTextStyle;
    internal DbDimStyleTableRecord CurrentDimStyle;

    /// <summary>
    /// Scalar header variables with a new drawing's values (the current layer, linetype, text and
    /// dimension style are the fields above; the DIM variables are the current style's).
    /// </summary>
    internal readonly Dictionary<string, object> Header = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
    {
        ["LUNITS"] = 2, ["LUPREC"] = 4, ["AUNITS"] = 0, ["AUPREC"] = 0, ["ANGBASE"] = 0.0, ["ANGDIR"] = 0,
        ["INSUNITS"] = 1, ["MEASUREMENT"] = 0, ["ELEVATION"] = 0.0, ["UCSORG"] = Point3d.Origin,
        ["UCSXDIR"] = Vector3d.XAxis, ["UCSYDIR"] = Vector3d.YAxis, ["CECOLOR"] = 256, ["CELTSCALE"] = 1.0,
        ["CELWEIGHT"] = -1, ["LTSCALE"] = 1.0, ["DIMLAYER"] = ".", ["DIMCONTINUEMODE"] = 1,
        ["CANNOSCALE"] = "1:1", ["CANNOSCALEVALUE"] = 1.0,
    };

    private readonly Dictionary<long, DbObject> _byHandle = new Dictionary<long, DbObject>();
    private readonly Dictionary<DbObject, Change> _changes = new Dictionary<DbObject, Change>();
    private readonly List<DbObject> _changeOrder = new List<DbObject>();

    /// <summary>
    /// A new drawing: blocks *Model_Space and *Paper_Space, layer 0, linetypes ByBlock, ByLayer and
    /// Continuous, text style and dimension style Standard, registered application ACAD.
    /// </summary>
    internal DbDatabase()
    {
        Address = (IntPtr)NativeObjects.Add<OdDbDatabase>(this);
        TransactionManager = new DbTransactionManager(this);
        BlockTable = NewTable("AcDbBlockTable");
        LayerTable = NewTable("AcDbLayerTable");
        TextStyleTable = NewTable("AcDbTextStyleTable");
        LinetypeTable = NewTable("AcDbLinetypeTable");
        RegAppTable = NewTable("AcDbRegAppTable");
        DimStyleTable = NewTable("AcDbDimStyleTable");
        LinetypeTable.Add(new DbLinetypeTableRecord { Name = "ByBlock" });
        LinetypeTable.Add(CurrentLinetype = new DbLinetypeTableRecord { Name = "ByLayer" });
        LinetypeTable.Add(new DbLinetypeTableRecord { Name = "Continuous" });
        LayerTable.Add(CurrentLayer = new DbLayerTableRecord { Name = "0" });
        TextStyleTable.Add(CurrentTextStyle = new DbTextStyleTableRecord { Name = "Standard" });
        DimStyleTable.Add(CurrentDimStyle = new DbDimStyleTableRecord { Name = "Standard" });
        RegAppTable.Add(new DbRegAppTableRecord { Name = "ACAD" });
        BlockTable.Add(ModelSpace = new DbBlockTableRecord { Name = "*Model_Space" });
        BlockTable.Add(PaperSpace = new DbBlockTableRecord { Name = "*Paper_Space" });
        CurrentSpace = ModelSpace;
        ClearChanges();
        Working = this;
    }

    private DbSymbolTable NewTable(string className)
    {
        var table = new DbSymbolTable(className);
        Add(table, null);
        return table;
    }

    internal static DbObject GetObject(IntPtr id)
    {
        DbObject obj;
        NativeObjects.TryGet((void*)id, out obj);
        return obj;
    }

    internal DbObject GetObject(long handle)
    {
        DbObject obj;
        _byHandle.TryGetValue(handle, out obj);
        return obj;
    }

    internal IEnumerable<DbObject> Objects => _byHandle.Values;

    /// <summary>
    /// Makes the object resident: a handle, this database, its owner; in the top transaction it is
    /// one of the objects an abort removes. A block record brings the entities appended to it
    /// before it was added. The applications of its extended data must be registered.
    /// </summary>
    internal void Add(DbObject obj, DbObject owner)
    {
        if (obj.Database != null)
            throw new DbException("AlreadyInDb");
        if (obj.XData.Keys.Any(app => !RegAppTable.Has(app)))
            throw new DbException("RegAppIdNotFound");
        (obj as DbEntity)?.FillDefaults(this);
        (obj as DbLayerTableRecord)?.FillDefaults(this);
        obj.Database = this;
        obj.Owner = owner;
        obj.Handle = HandleSeed++;
        _byHandle[obj.Handle] = obj;
        TransactionManager.Top?.Added.Add(obj);
        Journal(obj, false).Added = true;
        if (obj is DbBlockTableRecord block)
        {
            foreach (var entity in block.Entities.Where(e => e.Database == null))
                Add(entity, block);
        }
    }

    /// <summary>
    /// Takes back an object added in an aborted transaction.
    /// </summary>
    internal void Remove(DbObject obj)
    {
        _byHandle.Remove(obj.Handle);
        obj.Database = null;
        obj.Owner = null;
        obj.Handle = 0;
    }

    /// <summary>
    /// Before the first write in the top transaction the object's state is kept for an abort;
    /// the journal keeps its description from before the first change.
    /// </summary>
    internal void BeforeWrite(DbObject obj)
    {
        var transaction = TransactionManager.Top;
        if (transaction != null && !transaction.Added.Contains(obj) && !transaction.Before.ContainsKey(obj))
            transaction.Before[obj] = obj.Snapshot();
        Journal(obj, true);
    }

    private Change Journal(DbObject obj, bool describe)
    {
        Change change;
        if (!_changes.TryGetValue(obj, out change))
        {
            _changes[obj] = change = new Change { Before = describe ? obj.Describe() : null };
            _changeOrder.Add(obj);
        }
        return change;
    }

    /// <summary>
    /// Header variable by name: the current layer, linetype, text and dimension style by their
    /// names, the DIM variables from the current dimension style, the others from the header.
    /// </summary>
    internal object GetVar(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "CLAYER": return CurrentLayer.Name;
            case "CELTYPE": return CurrentLinetype.Name;
            case "TEXTSTYLE": return CurrentTextStyle.Name;
            case "DIMSTYLE": return CurrentDimStyle.Name;
            case "TILEMODE": return CurrentSpace == ModelSpace ? 1 : 0;
        }
        object value;
        if (CurrentDimStyle.Vars.TryGetValue(name, out value) || Header.TryGetValue(name, out value))
            return value;
        return null;
    }

    internal void SetVar(string name, object value)
    {
        switch (name.ToUpperInvariant())
        {
            case "CLAYER": CurrentLayer = (DbLayerTableRecord)LayerTable[(string)value]; return;
            case "CELTYPE": CurrentLinetype = (DbLinetypeTableRecord)LinetypeTable[(string)value]; return;
            case "TEXTSTYLE": CurrentTextStyle = (DbTextStyleTableRecord)TextStyleTable[(string)value]; return;
            case "DIMSTYLE": CurrentDimStyle = (DbDimStyleTableRecord)DimStyleTable[(string)value]; return;
        }
        if (CurrentDimStyle.Vars.ContainsKey(name))
            CurrentDimStyle.SetVar(name, value);
        else
            Header[name] = value;
    }

    private static string ChildSuffix(string dimensionClass)
    {
        switch (dimensionClass)
        {
            case "AcDbRotatedDimension":
            case "AcDbAlignedDimension": return "$0";
            case "AcDb3PointAngularDimension":
            case "AcDb2LineAngularDimension": return "$2";
            case "AcDbDiametricDimension": return "$3";
            case "AcDbRadialDimension": return "$4";
            case "AcDbOrdinateDimension": return "$6";
        }
        return null;
    }

    /// <summary>
    /// The parent's child style for a dimension class (parent name + "$n") when the drawing has
    /// one, otherwise the parent itself.
    /// </summary>
    internal DbDimStyleTableRecord GetDimensionStyleChild(string dimensionClass, DbDimStyleTableRecord parent)
    {
        var suffix = ChildSuffix(dimensionClass);
        return suffix != null ? (DbDimStyleTableRecord)DimStyleTable.Find(parent.Name + suffix) ?? parent : parent;
    }

    /// <summary>
    /// A copy of the DIM variables of the current style's child for the class.
    /// </summary>
    internal Dictionary<string, object> GetDimensionStyleChildData(string dimensionClass)
    {
        return new Dictionary<string, object>(GetDimensionStyleChild(dimensionClass, CurrentDimStyle).Vars, StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// What was added, changed or erased since the last ClearChanges, one line an object: entities
    /// of model or paper space, symbol table records added or erased. Objects added and erased
    /// again, and changes an abort took back, do not show.
    /// </summary>
    internal string DescribeChanges()
    {
        var lines = new List<string>();
        foreach (var obj in _changeOrder)
        {
            var change = _changes[obj];
            if (obj.Database != this || !(obj is DbEntity || obj is DbSymbolTableRecord))
                continue;
            if (obj is DbEntity && !(obj.Owner is DbBlockTableRecord owner && owner.IsLayout))
                continue;
            string what;
            if (change.Added)
            {
                if (obj.IsErased)
                    continue;
                what = "added";
            }
            else if (obj.IsErased)
                what = "erased";
            else if (obj is DbEntity && obj.Describe() != change.Before)
                what = "changed";
            else
                continue;
            lines.Add(what + " " + obj.Describe());
        }
        return string.Join("\n", lines);
    }

    internal void ClearChanges()
    {
        _changes.Clear();
        _changeOrder.Clear();
    }
}

internal sealed unsafe class DbTransactionManager
{
    internal readonly IntPtr Address;
    internal readonly DbDatabase Database;
    internal readonly List<DbTransaction> Transactions = new List<DbTransaction>();

    internal DbTransactionManager(DbDatabase database)
    {
        Address = (IntPtr)NativeObjects.Add<OdDbTransactionManager>(this);
        Database = database;
    }

    internal DbTransaction Top => Transactions.Count == 0 ? null : Transactions[Transactions.Count - 1];

    internal int NumberOfActiveTransactions => Transactions.Count;

    internal DbTransaction StartTransaction()
    {
        var transaction = new DbTransaction(this);
        Transactions.Add(transaction);
        return transaction;
    }
}

/// <summary>
/// Keeps the state of each object before its first write and the objects added. Commit hands both
/// to the outer transaction (which keeps its own older states); abort restores the states and
/// removes the added objects.
/// </summary>
internal sealed unsafe class DbTransaction
{
    internal readonly IntPtr Address;
    internal readonly DbTransactionManager Manager;
    internal readonly Dictionary<DbObject, DbObject> Before = new Dictionary<DbObject, DbObject>();
    internal readonly HashSet<DbObject> Added = new HashSet<DbObject>();

    internal DbTransaction(DbTransactionManager manager)
    {
        Address = (IntPtr)NativeObjects.Add<OdTransaction>(this);
        Manager = manager;
    }

    internal bool IsActive => Manager.Transactions.Contains(this);

    internal void Commit()
    {
        End();
        var outer = Manager.Top;
        if (outer == null)
            return;
        foreach (var pair in Before)
        {
            if (!outer.Added.Contains(pair.Key) && !outer.Before.ContainsKey(pair.Key))
                outer.Before[pair.Key] = pair.Value;
        }
        outer.Added.UnionWith(Added);
    }

    internal void Abort()
    {
        End();
        foreach (var pair in Before)
            pair.Key.RestoreFrom(pair.Value);
        foreach (var obj in Added.Where(o => o.Database == Manager.Database).OrderByDescending(o => o.Handle).ToList())
            Manager.Database.Remove(obj);
    }

    private void End()
    {
        if (Manager.Top != this)
            throw new DbException("NotTopTransaction");
        Manager.Transactions.RemoveAt(Manager.Transactions.Count - 1);
    }
}
