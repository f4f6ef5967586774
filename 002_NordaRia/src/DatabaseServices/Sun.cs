/*
 * Wraps a native sun object as a DBObject; apart from the constructor, its only member exposes the
 * held handle as a typed native pointer.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region Sun
  [Wrapper("OdDbSun")]
  public class Sun : DBObject
  {
    internal unsafe OdDbSun* GetImpObj()
    {
      unsafe
      {
        return (OdDbSun*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Sun(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}
