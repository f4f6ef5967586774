using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
  #region RegionAreaProperties

  /// <summary>
  /// Structure for obtaining the area properties of an area enclosed by a Region 
  /// </summary>
  public struct RegionAreaProperties
  {
    internal double mArea;
    internal Geometry.Point2d mCentroid;
    internal Extents2d mExtents;
    internal Geometry.Vector2d mMomentsOfInertia;
    internal double mPerimeter;
    internal Geometry.Vector2d mPrincipalMoments;
    internal double mProductOfInertia;
    internal Geometry.Vector2d mRadiiOfGyration;
    /// <summary>
    /// Enclosed area
    /// </summary>
    [UnitType(UnitType.Area)]
    public double Area { get { return this.mArea; } }
    /// <summary>
    /// Centroid of the region
    /// </summary>
    public Geometry.Point2d Centroid { get { return this.mCentroid; } }
    /// <summary>
    /// Bounding Box of Region
    /// </summary>
    public Extents2d Extents { get { return this.mExtents; } }
    /// <summary>
    /// moments of inertia
    /// </summary>
    public Geometry.Vector2d MomentsOfInertia { get { return this.mMomentsOfInertia; } }
    /// <summary>
    /// Perimeter of the region
    /// </summary>
    [UnitType(UnitType.Distance)]
    public double Perimeter { get { return this.mPerimeter; } }
    /// <summary>
    /// principal moments 
    /// </summary>
    public Geometry.Vector2d PrincipalMoments { get { return this.mPrincipalMoments; } }
    public double ProductOfInertia { get { return this.mProductOfInertia; } }
    public Geometry.Vector2d RadiiOfGyration { get { return this.mRadiiOfGyration; } }
  }
  #endregion

  #region Region

  /// <summary>
  /// Implements the Region Class
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Region, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbRegion")]
  public class Region : Entity
  {
    internal unsafe OdDbRegion* GetImpObj()
    {
      unsafe
      {
        return (OdDbRegion*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Region(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Call this method to validate whether this Region object is null. A null Region has no geometry\
    /// </summary>
    public virtual unsafe bool IsNull
    {
      [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        bool retValue;
        retValue = RegionMethods.regionIsNull(GetImpObj());
        return retValue;
      }
    }
  }
  #endregion
}
