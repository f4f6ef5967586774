/*
 * Concrete, sealed DBObject that adds no members, so a native object can be wrapped by a DBObject
 * type that can be instantiated.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;


namespace NordaRia.DatabaseServices
{
  #region ~class~ ImpDBObject

  internal sealed class ImpDBObject : DBObject
  {
    protected internal ImpDBObject(
      IntPtr unmanagedObjPtr, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete) : 
        base(unmanagedObjPtr, 
        autoDelete)
    {
    }
  }
  #endregion
}
