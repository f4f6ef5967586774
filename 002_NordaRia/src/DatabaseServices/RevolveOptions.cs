using System;
using System.Runtime.CompilerServices;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
    //Internal_commentBegin
    /// <summary>Options used by the RX 'revolve' command.</summary>
    //Internal_commentEnd
    [Wrapper("OdDbRevolveOptions")]
    public partial class RevolveOptions : DisposableWrapper, ICloneable
    {
      #region Constructor
      //Internal_commentBegin
      /// <summary>
      /// Internal wrapper's constructor, don't use it.
      /// </summary>
      /// <param name="unmanagedPointer">Pointer to unmanaged object</param>
      /// <param name="autoDelete">Auto delete pointer flag</param>
      //Internal_commentEnd
      protected RevolveOptions(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }

      public unsafe RevolveOptions()
        : base((IntPtr)Module1.RevolveOptionsCreate(), true)
      {
      }

      public unsafe RevolveOptions(RevolveOptions source)
        : this()
      {
        Module1.RevolveOptionsCopy(GetImpObj(), source.GetImpObj());
      }
      #endregion
	  
      #region Common functions
      /// <summary>
      /// Reinterprets the base class's raw pointer as the native revolve options type. No null
      /// check is made here.
      /// </summary>
      internal unsafe OdDbRevolveOptions* GetImpObj()
      {
        return (OdDbRevolveOptions*)UnmanagedObject;
      }
      #endregion

      #region Properties
      public unsafe bool CloseToAxis
      {
        get { return Module1.RevolveOptionsGetCloseToAxis(GetImpObj()); }
      }

      [UnitType(UnitType.Angle)]
      public unsafe double DraftAngle
      {
        get { return Module1.RevolveOptionsGetDraftAngle(GetImpObj()); }
      }

      [UnitType(UnitType.Angle)]
      public unsafe double TwistAngle
      {
        get { return Module1.RevolveOptionsGetTwistAngle(GetImpObj()); }
      }
      #endregion

      public object Clone()
      {
        return new RevolveOptions(this);
      }

      #region Method
      //Internal_commentBegin
      /// <summary>Require AXISPNT param (Point3d type).<br />
      /// Checks whether the given entity can be used as a 'revolve' entity for the 'revolve' command.</summary>
      /// <param name="ent">Revolve Entity.</param>
      /// <param name="axisPnt">Axis of revolution.</param>
      /// <param name="axisDir">Axis of revolution.</param>
      /// <param name="displayErrorMessages">Whether or not the host application would display error messages.</param>
      //Internal_commentEnd
      unsafe public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity ent, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
      {
        // Class: RevolveOptions.RevolveOptionsCheckRevolveCurveOut 
        // Constructor
        RevolveOptionsCheckRevolveCurveOut revolveOptionsCheckRevolveCurveOutParam = new RevolveOptionsCheckRevolveCurveOut(this, ent, axisPnt, axisDir, displayErrorMessages);

        // The check runs in the result object's constructor, which receives the entity, axis
        // point, axis direction and flag unchanged. The caller reads the outcome from the returned
        // object.
        return revolveOptionsCheckRevolveCurveOutParam;
      }
      #endregion

	  
      #region Overrides
      //Internal_commentBegin
      /// <summary>
      /// Delete wrapped unmanaged object, don't use it.
      /// </summary>
      //Internal_commentEnd
      protected override sealed unsafe void DeleteUnmanagedObject()
      {
        OdDbRevolveOptions* thisPtr = GetImpObj();

        // A null pointer means no native object remains, so the destructor is not called.
        if (thisPtr != null)
          OdDbRevolveOptionsMethods._dtor(thisPtr, 1);
      }
      #endregion
    }
}
