using System;
using System.Runtime.CompilerServices;
using NordaRia.Runtime;
using Oda;
using NordaRia.Geometry;
using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
    //Internal_commentBegin
    /// <summary>Options used by the RX 'sweep' command.</summary>
    //Internal_commentEnd
    [Wrapper("OdDbSweepOptions")]
    public partial class SweepOptions : DisposableWrapper, ICloneable
    {
      #region Constructor
      //Internal_commentBegin
      /// <summary>
      /// Internal wrapper's constructor, don't use it.
      /// </summary>
      /// <param name="unmanagedPointer">Pointer to unmanaged object</param>
      /// <param name="autoDelete">Auto delete pointer flag</param>
      //Internal_commentEnd
      protected SweepOptions(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }

      public unsafe SweepOptions()
        : base((IntPtr)Module1.SweepOptionsCreate(), true)
      {
      }

      public unsafe SweepOptions(SweepOptions source)
        : this()
      {
        Module1.SweepOptionsCopy(GetImpObj(), source.GetImpObj());
      }
      #endregion
	  
      #region Common functions
      /// <summary>
      /// Reinterprets the base class's raw pointer as the native sweep options type. No null check
      /// is made here, so callers get whatever pointer the base class currently holds.
      /// </summary>
      internal unsafe OdDbSweepOptions* GetImpObj()
      {
        return (OdDbSweepOptions*)UnmanagedObject;
      }
      #endregion

      #region Properties
      public unsafe SweepOptionsAlignOption Align
      {
        get { return Module1.SweepOptionsGetAlign(GetImpObj()); }
      }

      public unsafe double AlignAngle
      {
        get { return Module1.SweepOptionsGetAlignAngle(GetImpObj()); }
      }

      public unsafe bool AlignStart
      {
        get { return Module1.SweepOptionsGetAlignStart(GetImpObj()); }
      }

      public unsafe bool Bank
      {
        get { return Module1.SweepOptionsGetBank(GetImpObj()); }
      }

      public unsafe bool CheckIntersections
      {
        get { return Module1.SweepOptionsGetCheckIntersections(GetImpObj()); }
      }

      public unsafe double DraftAngle
      {
        get { return Module1.SweepOptionsGetDraftAngle(GetImpObj()); }
      }

      public unsafe double EndDraftDist
      {
        get { return Module1.SweepOptionsGetEndDraftDist(GetImpObj()); }
      }

      public unsafe double ScaleFactor
      {
        get { return Module1.SweepOptionsGetScaleFactor(GetImpObj()); }
      }

      public unsafe double StartDraftDist
      {
        get { return Module1.SweepOptionsGetStartDraftDist(GetImpObj()); }
      }

      public unsafe double TwistAngle
      {
        get { return Module1.SweepOptionsGetTwistAngle(GetImpObj()); }
      }

      public unsafe Point3d BasePoint
      {
        get { return Module1.SweepOptionsGetBasePoint(GetImpObj()); }
      }

      public unsafe Matrix3d PathEntityTransform
      {
        get { return Module1.SweepOptionsGetPathEntityTransform(GetImpObj()); }
      }

      public unsafe Matrix3d SweepEntityTransform
      {
        get { return Module1.SweepOptionsGetSweepEntityTransform(GetImpObj()); }
      }
      #endregion

      public object Clone()
      {
        return new SweepOptions(this);
      }

      #region Method
      //Internal_commentBegin
      /// <summary>Checks whether the given entity can be used as a 'path' entity for the sweep command.</summary>
      /// <param name="pathEnt">Path Entity.</param>
      /// <param name="displayErrorMessages">Whether or not the host application would display error messages.</param>
      //Internal_commentEnd
      unsafe public void CheckPathCurve(Entity pathEnt, bool displayErrorMessages)
      {
        OdResult retVal;
        retVal = OdDbSweepOptionsMethods.checkPathCurve((OdDbSweepOptions*) GetImpObj(), 
          (OdDbEntity*) pathEnt.GetImpObj(), (bool) displayErrorMessages);
        // Any result other than eOk is rethrown with the same code as an ErrorStatus, so a normal
        // return means the entity was accepted as a path.
        if (retVal != OdResult.eOk)
        {
          throw new NordaRia.Runtime.Exception((ErrorStatus)retVal, @"Failed CheckPathCurve");
        }
      }

      //Internal_commentBegin
      /// <summary>Checks whether the given entity can be used as a 'sweep' entity for the 'sweep' command.</summary>
      /// <param name="sweepEnt">Sweep Entity.</param>
      /// <param name="displayErrorMessages">Whether or not the host application would display error messages.</param>
      //Internal_commentEnd
      unsafe public SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt, bool displayErrorMessages)
      {
        // Class: SweepOptions.SweepOptionsCheckSweepCurveOut 
        // Constructor
        SweepOptionsCheckSweepCurveOut sweepOptionsCheckSweepCurveOutParam = new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);

        // The check runs in the result object's constructor. No result code is tested in this
        // method, so callers read the outcome from the returned object.
        return sweepOptionsCheckSweepCurveOutParam;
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
        OdDbSweepOptions* thisPtr = GetImpObj();

        // A null pointer means there is no native object left to destroy, so the destructor call
        // is skipped rather than handed a null.
        if (thisPtr != null)
          OdDbSweepOptionsMethods._dtor(thisPtr, 1);
      }
      #endregion
    }
}
