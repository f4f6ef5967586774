using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region Solid3dMassProperties

  /// <summary>
  /// Structure returned from Solid3d.MassProperties
  /// </summary>
  public struct Solid3dMassProperties
  {
    internal Geometry.Point3d centroid;
    internal Extents3d       extents;
    internal Geometry.Vector3d momInertia;
    internal Geometry.Vector3d[] PrinAxes;
    internal Geometry.Vector3d prinMoments;
    internal Geometry.Vector3d prodInertia;
    internal Geometry.Vector3d radiiGyration;
    internal double          volume;

        public Solid3dMassProperties(int dummy) : this() {
            extents.Initialize();
        }

    /// <summary>
    /// Returns the volume of the Solid3d.
    /// </summary>
    [UnitType(UnitType.Volume)]
    public double Volume { get { return volume; } }
    /// <summary>
    /// Returns the centroid of the Solid3d.
    /// </summary>
    public Geometry.Point3d Centroid { get { return  centroid; } }
    /// <summary>
    /// Returns the moments of inertia of the Solid3d.
    /// </summary>
    public Geometry.Vector3d MomentsOfIntertia { get { return  momInertia; } }
    /// <summary>
    /// Returns the product of intertia of the Solid3d.
    /// </summary>
    public Geometry.Vector3d ProductsOfIntertia { get { return  prodInertia; } }
    /// <summary>
    /// Returns the principal monents of the Solid3d.
    /// </summary>
    public Geometry.Vector3d PrincipalMoments { get { return  prinMoments; } }
    /// <summary>
    /// Returns the radii of gyration of the Solid3d.
    /// </summary>
    public Geometry.Vector3d RadiiOfGyration { get { return  radiiGyration; } }
    /// <summary>
    /// Returns the extents of the Solid3d.
    /// </summary>
    public Extents3d Extents { get { return  extents; } }
    /// <summary>
    /// Returns the principal axes of the Solid3d.
    /// </summary>
    [IndexerName("PrincipalAxes")]
    public NordaRia.Geometry.Vector3d   this[int index] { get { return  PrinAxes[index]; } }
  }
  #endregion

  #region Solid3d

  /// <summary>
  /// Represents a solid 3d entity in the drawing.
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Solid3d, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDb3dSolid")]
  public partial class Solid3d : Entity
  {
    protected internal Solid3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdDb3dSolid* GetImpObj()
    {
      unsafe
      {
        return (OdDb3dSolid*)UnmanagedObject.ToPointer();
      }
    }

    public virtual unsafe void Slice(NordaRia.DatabaseServices.Surface surface, bool negativeHalfToo)
    {
      Interop.Check(Module1.Solid3dSliceBySurface(GetImpObj(), surface.GetImpObj(), negativeHalfToo));
    }

    public virtual unsafe void Slice(Plane plane, bool negativeHalfToo)
    {
      Interop.Check(Module1.Solid3dSliceByPlane(GetImpObj(), plane.GetImpObj(), negativeHalfToo));
    }

    /// <summary>
    ///   Slices the solid with the provided surface.
    /// </summary>
    /// <param name="surface">Surface to slice the 3dsolid object</param>
    public virtual void Slice(NordaRia.DatabaseServices.Surface surface)
    {
      Slice(surface, false);
    }
    /// <summary>
    ///   Slices the solid with the provided plane.
    /// </summary>
    /// <param name="plane">Plane to slice the 3dsolid object</param>
    public virtual void Slice(Plane plane)
    {
      Slice(plane, false);
    }
  }
  #endregion
}
