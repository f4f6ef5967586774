/*
 * Wraps a native graph node pointer. Create is a factory that only calls the constructor, and
 * GetImpObj reinterprets the stored pointer.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbGraphNode")]
  public partial class GraphNode : DisposableWrapper
  {
    internal GraphNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal static GraphNode Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new GraphNode(unmanagedPointer, autoDelete);
    }

    internal unsafe OdDbGraphNode* GetImpObj()
    {
      return (OdDbGraphNode*)this.UnmanagedObject.ToPointer();
    }
  }
}
