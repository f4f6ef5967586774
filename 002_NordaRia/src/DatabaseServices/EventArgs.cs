/*
 * Event argument types for database events. Each captures its values once in an internal
 * constructor and exposes them through read-only properties. The exception is
 * XrefVetoableSubCommandEventArgs, whose abortOp a handler can set. BlockInsertionPointsEventArgs
 * also differs: it has a public constructor and does not derive from System.EventArgs.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  #region XrefVetoableSubCommandEventArgs

  public sealed class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
  {
    /// <summary>
    /// Hands the xref operation, its block record ids, names and paths to the base class.
    /// </summary>
    internal XrefVetoableSubCommandEventArgs(XrefOperation op,
      ObjectIdCollection btrIds,
      string[] btrNames,
      string[] paths)
      : base(op, btrIds, btrNames, paths)
    {
      // abortOp reads false until some handler sets it.
      m_bAbortOp = false;
    }

    // Indicates whether the operation should be aborted.
    public bool abortOp
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_bAbortOp;  }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_bAbortOp = value; }
    }

    private bool m_bAbortOp;
  }
  #endregion

  #region XrefPreXrefLockFileEventArgs

  public sealed class XrefPreXrefLockFileEventArgs : System.EventArgs
  {
    /// <summary>
    /// Holds only the block record id given by the raiser.
    /// </summary>
    internal XrefPreXrefLockFileEventArgs(ObjectId btrId)
    {
      m_btrId = btrId;
    }

    public ObjectId btrId { get { return m_btrId; } }
    private ObjectId m_btrId;
  }
  #endregion

  #region LayoutEventArgs

  public sealed class LayoutEventArgs : System.EventArgs
  {
    /// <summary>
    /// Id and name are fixed at construction; neither property has a setter.
    /// </summary>
    internal LayoutEventArgs(ObjectId id, string name)
    {
      m_id = id;
      m_name = name;
    }

    public ObjectId Id { get { return m_id; } }
    public string Name { get { return m_name; } }

    private ObjectId m_id;
    private string m_name;
  }
  #endregion

  #region LayoutRenamedEventArgs

  public sealed class LayoutRenamedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Both names are kept, Name from the name argument and NewName from newname, so a handler sees
    /// each side of the rename.
    /// </summary>
    internal LayoutRenamedEventArgs(ObjectId id, string name, string newname)
    {
      m_id      = id;
      m_name    = name;
      m_newname = newname;
    }

    public ObjectId Id { get { return m_id; } }
    public string Name { get { return m_name; } }
    public string NewName { get { return m_newname; } }

    private ObjectId    m_id;
    private string  m_name;
    private string  m_newname;
  }
  #endregion

  #region LayoutCopiedEventArgs

  public sealed class LayoutCopiedEventArgs : System.EventArgs
  {
    /// <summary>
    /// The parameters take both ids before both names (id, newid, name, newname), while the fields
    /// are assigned in a different order; NewId pairs with NewName.
    /// </summary>
    internal LayoutCopiedEventArgs(ObjectId id, ObjectId newid, string name, string newname)
    {
      m_id      = id;
      m_name    = name;
      m_newid   = newid;
      m_newname = newname;
    }

    public ObjectId Id { get { return m_id; } }
    public string Name { get { return m_name; } }
    public ObjectId NewId { get { return m_newid; } }
    public string NewName { get { return m_newname; } }

    private ObjectId    m_id;
    private string  m_name;
    private ObjectId    m_newid;
    private string  m_newname;
  }
  #endregion

  #region PlotStyleTableChangedEventArgs

  public sealed class PlotStyleTableChangedEventArgs : System.EventArgs
  {
    /// <summary>
    /// The single name argument is exposed as NewName; there is no property for any other name.
    /// </summary>
    internal PlotStyleTableChangedEventArgs(ObjectId id, string name)
    {
      m_id = id;
      m_name = name;
    }

    public ObjectId Id { get { return m_id; } }
    public string NewName { get { return m_name; } }

    private ObjectId     m_id;
    private string   m_name;
  }
  #endregion
}

namespace NordaRia.DatabaseServices
{
  #region BlockInsertionPointsEventArgs
  public class BlockInsertionPointsEventArgs
  {
    private BlockTableRecord m_pBTR;
    private Geometry.Vector3dCollection m_pDirs;
    private Geometry.Point3dCollection m_pPts;

    /// <summary>
    /// The three arguments are stored as given and returned unchanged by the properties.
    /// </summary>
    public BlockInsertionPointsEventArgs(BlockTableRecord blockTableRecord, Geometry.Point3dCollection points, Geometry.Vector3dCollection alignmentVectors)
    {
      m_pBTR = blockTableRecord;
      m_pDirs = alignmentVectors;
      m_pPts = points;
    }

    public Geometry.Vector3dCollection AlignmentVectors { get { return m_pDirs; } }

    public BlockTableRecord BlockTableRecord { get { return m_pBTR; } }

    public Geometry.Point3dCollection InsertionPoints { get { return m_pPts; } }
  }
  #endregion
}
