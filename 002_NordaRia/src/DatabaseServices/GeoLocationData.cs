using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// GeoLocationData entity
  /// </summary>
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.GeoLocationData, TD_Mgd]], TD_Mgd")]
  public class GeoLocationData : DBObject
  {
    // Constructors

    protected internal GeoLocationData(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
