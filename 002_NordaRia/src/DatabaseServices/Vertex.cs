/*
 * Managed base wrapper for native vertex entities; Vertex2d derives from it and declares its own
 * GetImpObj, which hides this one and reads the same handle.
 */
using System;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{

  #region Vertex
  [Wrapper("OdDbVertex")]
  public class Vertex : Entity
  {
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Vertex(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
    internal unsafe OdDbVertex* GetImpObj()
    {
      unsafe
      {
        return (OdDbVertex*)UnmanagedObject.ToPointer();
      }
    }
  }
  #endregion
}
