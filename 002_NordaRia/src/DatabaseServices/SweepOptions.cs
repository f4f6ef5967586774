using System;
using NordaRia.DynamicLinker;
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
      unsafe public SweepOptions.SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt, bool displayErrorMessages)
      {
        // Class: SweepOptions.SweepOptionsCheckSweepCurveOut 
        // Constructor
        SweepOptions.SweepOptionsCheckSweepCurveOut sweepOptionsCheckSweepCurveOutParam = new SweepOptions.SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);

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
