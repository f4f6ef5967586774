/*
 * Wraps a native shadow-parameter object as an RXObject and gives its wrappers identity semantics:
 * Equals and GetHashCode depend only on the native pointer held.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  #region ShadowParameters
  /// <summary>
  /// The class describes common shadow parameters.
  /// </summary>
  [Wrapper("OdGiShadowParameters")]
  public class ShadowParameters : RXObject
  {
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal ShadowParameters(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Plain factory that forwards the pointer and ownership flag to the constructor.
    /// </summary>
    internal static ShadowParameters Create(IntPtr unmanagedPointer, 
                                            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoDelete)
    {
      ShadowParameters ret = new ShadowParameters(unmanagedPointer, bAutoDelete);
      return ret;
    }
    internal unsafe OdGiShadowParameters* GetImpObj()
    {
      unsafe
      {
        return (OdGiShadowParameters*) UnmanagedObject.ToPointer();
      }
    }

    ///<summary> Compares with specified object </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      ShadowParameters param = null;
      param = obj as ShadowParameters;
      bool retValue;
      // The as-cast yields null both for null and for any object that is not a ShadowParameters,
      // so both compare unequal.
      if (param == null)
        retValue = false;
      else
      {
        int tmp0;
        unsafe
        {
          // Compares native addresses, not contents: two wrappers around one native object are
          // equal, while two distinct objects with identical settings are not.
          if (GetImpObj() == param.GetImpObj())
            tmp0 = 1;
          else
            tmp0 = 0;
        }
        retValue = tmp0 != 0;
      }
      return retValue;
    }

    /// <summary>
    /// Returns the integer value that is the hash code for this ShadowParameters.
    /// </summary>
    public override int GetHashCode()
    {
      int retValue;
      // Hashes the IntPtr handle, so wrappers that Equals treats as equal share a pointer and get
      // the same hash.
      retValue = UnmanagedObject.GetHashCode();
      return retValue;
    }
  }
  #endregion
}
