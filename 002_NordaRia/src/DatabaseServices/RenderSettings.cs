/*
 * Wraps a native render-settings database object. Its constructor hands the pointer and autoDelete
 * flag to DBObject, and GetImpObj reinterprets the held address as a typed pointer without
 * checking it.
 */
#region Namespaces

using System;

using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

using rt = NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  #region RenderSettings

  /// <summary>
  /// Summary description for OdDbRenderSettings.
  /// </summary>
  [Wrapper("OdDbRenderSettings")]
  public class RenderSettings : DBObject
  {
    internal unsafe OdDbRenderSettings* GetImpObj()
    {
      return (OdDbRenderSettings*)UnmanagedObject.ToPointer();
    }

    protected internal RenderSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}
