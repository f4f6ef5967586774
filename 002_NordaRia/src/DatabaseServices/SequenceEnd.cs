/*
 * Managed wrapper for a native sequence-end entity, with no members beyond its Entity base.
 */
using System;

using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("AcDbSequenceEnd")]
  public class SequenceEnd : Entity
  {
    internal SequenceEnd(IntPtr unmanagedObjPtr,bool autoDelete) : base(unmanagedObjPtr, autoDelete) 
    {
    }
  }
}
