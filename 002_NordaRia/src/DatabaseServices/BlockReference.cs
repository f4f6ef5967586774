using System;
using System.Runtime.InteropServices;

using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.Runtime;
using System.ComponentModel;

#nullable enable

namespace NordaRia.DatabaseServices;

/// <summary>
/// Represents an instance of a BlockTableRecord.
/// </summary>
/// <seealso cref="NordaRia.DatabaseServices.BlockTableRecord" />
/// <seealso cref="NordaRia.DatabaseServices.BlockTable" />
[Wrapper("AcDbBlockReference")]
[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.BlockReference, TD_Mgd]], TD_Mgd")]
public partial class BlockReference : Entity
{
    private AttributeCollection? mpAttColl;

    private DynamicBlockReferencePropertyCollection? mpDynColl;

    /// <summary>
    /// Returns a pointer to the Implementation object instance.
    /// This should be called by internal methods.
    /// </summary>
    /// <returns>Returns pointer to the implementation object instance</returns>
    internal unsafe OdDbBlockReference* GetImpObj()
    {
        return (OdDbBlockReference*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Constructor used internally to create managed wrapper object
    /// from unmanaged pointer to an existing object.
    /// </summary>
    /// <param name="unmanagedObjPtr">Unmanaged pointer to the implementation Object</param>
    /// <param name="autoDelete">Boolean flag indicating weather to delete implementation object on disposal</param>
    protected internal BlockReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
        // Stays false if an assignment below throws, so the finally block can release the base
        // state before the exception leaves the constructor.
        bool complete = false;
        try
        {
            mpAttColl = null;
            mpDynColl = null;

            complete = true;
        }
        finally
        {
            if (!complete)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Creates a new reference to the block at the position (WCS), not yet in a database.
    /// </summary>
    /// <param name="position">Insertion point of the block reference</param>
    /// <param name="blockTableRecord">Id of the block table record to reference</param>
    public unsafe BlockReference(Point3d position, ObjectId blockTableRecord)
        : this((IntPtr)Module1.BlockReferenceCreate(position, (OdDbStub*)blockTableRecord.m_id), true)
    {
    }

    /// <summary>
    /// Clean-up of the managed resources
    /// </summary>
    private void cleanUpManagedObjects()
    {
        // Clean Internal per object state if any.
        mpAttColl = null;
        mpDynColl = null;
    }

    /// <summary>
    /// Returns the minimum axis-aligned extents of the geometric elements 
    /// that would be output if the entity were to be displayed using 
    /// the identity transformation matrix.
    /// </summary>
    /// <returns>The best-fit extents of the block reference.</returns>
    public Extents3d GeometryExtentsBestFit()
    {
        // Identity means the extents are measured with no extra transformation applied to the
        // entity's geometry.
        Matrix3d xModel2World = Matrix3d.Identity;
        return GeometryExtentsBestFit(xModel2World);
    }

    public unsafe Extents3d GeometryExtentsBestFit(Matrix3d parentXform)
    {
        return Module1.BlockReferenceGeometryExtentsBestFit(GetImpObj(), parentXform);
    }

    /// <summary>
    /// Gets the attribute collection of this block reference.
    /// </summary>
    /// <value>A <see cref="AttributeCollection"/> object that represents the attributes of this block reference. </value>
    [Category("Text")]
    public AttributeCollection AttributeCollection
    {
        get
        {
            // The collection is built on first access and cached, so later reads return the same
            // instance until disposal clears the field.
            if (mpAttColl == null)
                mpAttColl = new AttributeCollection(this);
            return mpAttColl;
        }
    }

    /// <summary>
    /// Gets the id of the referenced block table record.
    /// </summary>
    public unsafe ObjectId BlockTableRecord
    {
        get { return new ObjectId((IntPtr)Module1.BlockReferenceGetBlockTableRecord(GetImpObj())); }
    }

    /// <summary>
    /// Gets or sets the insertion point of the block reference (WCS).
    /// </summary>
    [Category("Geometry")]
    public unsafe Point3d Position
    {
        get { return Module1.BlockReferenceGetPosition(GetImpObj()); }
        set { Module1.BlockReferenceSetPosition(GetImpObj(), value); }
    }

    /// <summary>
    /// Gets or sets the scale factors along the block's X, Y and Z axes; a negative factor mirrors.
    /// </summary>
    [Category("Geometry")]
    public unsafe Scale3d ScaleFactors
    {
        get { return Module1.BlockReferenceGetScaleFactors(GetImpObj()); }
        set { Module1.BlockReferenceSetScaleFactors(GetImpObj(), value); }
    }

    /// <summary>
    /// Gets or sets the rotation (radians) about the normal, in the plane of the normal.
    /// </summary>
    [Category("Geometry")]
    [UnitType(UnitType.Angle)]
    public unsafe double Rotation
    {
        get { return Module1.BlockReferenceGetRotation(GetImpObj()); }
        set { Module1.BlockReferenceSetRotation(GetImpObj(), value); }
    }

    /// <summary>
    /// Gets or sets the normal of the plane the block is inserted in.
    /// </summary>
    public unsafe Vector3d Normal
    {
        get { return Module1.BlockReferenceGetNormal(GetImpObj()); }
        set { Module1.BlockReferenceSetNormal(GetImpObj(), value); }
    }

    /// <summary>
    /// Gets or sets the insertion units of the block.
    /// </summary>
    public unsafe UnitsValue BlockUnit
    {
        get { return Module1.BlockReferenceGetBlockUnit(GetImpObj()); }
        set { Module1.BlockReferenceSetBlockUnit(GetImpObj(), value); }
    }

    /// <summary>
    /// Explodes the reference and appends the pieces to the block that owns it; the reference
    /// itself stays.
    /// </summary>
    public unsafe void ExplodeToOwnerSpace()
    {
        Module1.BlockReferenceExplodeToOwnerSpace(GetImpObj());
    }

    /// <summary>
    /// Clean-up of the input param.
    /// </summary>
    /// <see cref="IDisposable"/>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // A true A_0 is the explicit disposal path. On the false path the managed fields are left
        // alone and only base disposal runs.
        if (A_0)
        {
            try
            {
                cleanUpManagedObjects();
            }
            finally
            {
                // In a finally block so base disposal still runs when the managed cleanup throws.
                base.Dispose(true);
            }
        }
        else
            base.Dispose(false);
    }
}
