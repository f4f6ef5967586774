using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// DynamicDimensionData keep property data for a dynamic input dimension in the drawing area.
  /// </summary>
  [Wrapper("OdDbDimData")]
  public sealed class DynamicDimensionData : DisposableWrapper
  {
    /// <summary>
    /// With autoDelete true, this wrapper is responsible for freeing the native dimension data.
    /// </summary>
    internal DynamicDimensionData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbDimData* GetImpObj()
    {
      return (OdDbDimData*) this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Public factory over an existing native pointer; the caller chooses ownership through
    /// autoDelete.
    /// </summary>
    public static DynamicDimensionData Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new DynamicDimensionData(unmanagedPointer, autoDelete);
    }
  }
}
