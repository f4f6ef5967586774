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
