/*
 * Abstract entity wrapper for underlay references, with thin DGN and DWF subclasses. Scale,
 * position, rotation and definition id are read and written straight through native calls on every
 * access. The Height and Width setters do not store a size: they rescale one axis of ScaleFactors
 * so that the native size becomes the requested value. Path follows DefinitionId to the definition
 * object and returns its source file name.
 */
#region Namespaces

using System;
using System.ComponentModel;

using NordaRia.Geometry;
using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  #region UnderlayReference

  /// <summary>
  /// Summary description for OdDbUnderlayReference.
  /// </summary>
  [Wrapper("OdDbUnderlayReference")]
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.UnderlayReference, TD_Mgd]], TD_Mgd")]
  public abstract partial class UnderlayReference : Entity
  {
    internal unsafe OdDbUnderlayReference* GetImpObj()
    {
      return (OdDbUnderlayReference*)UnmanagedObject.ToPointer();
    }

    protected internal UnderlayReference(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe Scale3d ScaleFactors
    {
      get { return Module1.UnderlayReferenceGetScaleFactors(GetImpObj()); }
      set { Module1.UnderlayReferenceSetScaleFactors(GetImpObj(), value); }
    }

    public unsafe Point3d Position
    {
      get { return Module1.UnderlayReferenceGetPosition(GetImpObj()); }
      set { Module1.UnderlayReferenceSetPosition(GetImpObj(), value); }
    }

    public unsafe double Rotation
    {
      get { return Module1.UnderlayReferenceGetRotation(GetImpObj()); }
      set { Module1.UnderlayReferenceSetRotation(GetImpObj(), value); }
    }

    /// <summary>
    /// Wraps the native id in a new ObjectId on each read.
    /// </summary>
    public unsafe ObjectId DefinitionId
    {
      get { return new ObjectId((IntPtr)Module1.UnderlayReferenceGetDefinitionId(GetImpObj())); }
    }

    [UnitType(UnitType.Distance)]
    public double Height
    {
      get
      {
        unsafe { return Module1.UnderlayReferenceGetHeight(GetImpObj()); }
      }
      // Only Y is rescaled, by the new value divided by the current Height: Y 2, Height 10 and
      // value 15 give Y 3. X and Z stay the same, so the aspect ratio changes, and a current
      // Height of 0 makes the factor infinite or NaN.
      set
      {
        Scale3d scale = ScaleFactors;
        Scale3d newScale = new Scale3d(scale.X, ((scale.Y * value) / Height), scale.Z);
        ScaleFactors = newScale;
      }
    }

    [UnitType(UnitType.Distance)]
    public double Width
    {
      get
      {
        unsafe { return Module1.UnderlayReferenceGetWidth(GetImpObj()); }
      }
      // Works the same way on X: X 0.5, Width 8 and value 4 give X 0.25, with Y and Z kept.
      set
      {
        Scale3d scale = ScaleFactors;
        Scale3d newScale = new Scale3d((scale.X * value) / Width, scale.Y, scale.Z);
        ScaleFactors = newScale;
      }
    }

    public string Path
    {
      [Category("Misc")]
      get
      {
        string sReturn;

        UnderlayDefinition pUnderlayDef = null;

        // A null id yields an empty string without opening anything.
        if (DefinitionId.IsNull)
        {
          sReturn = String.Empty;
        }
        else
        {
          // Opens the definition for read, and the cast throws InvalidCastException if the object
          // is not an UnderlayDefinition.
          pUnderlayDef = (UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForRead);
          sReturn = pUnderlayDef.SourceFileName;
        }

        return sReturn;
      }
    }
  }
  #endregion

  #region DgnReference

  /// <summary>
  /// Summary description for OdDbDgnReference.
  /// </summary>
  [Wrapper("OdDbDgnReference")]
  public class DgnReference : UnderlayReference
  {
    protected internal DgnReference(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion

  #region DwfReference

  /// <summary>
  /// Summary description for OdDbDwfReference.
  /// </summary>
  [Wrapper("OdDbDwfReference")]
  public class DwfReference : UnderlayReference
  {
    protected internal DwfReference(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion
}
