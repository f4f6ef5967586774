using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbGraphNode")]
  public partial class GraphNode : DisposableWrapper
  {
    /// <summary>
    /// Pointer is valid only until this wrapper is disposed.
    /// </summary>
    internal unsafe OdDbGraphNode* GetImpObj()
    {
      return (OdDbGraphNode*)this.UnmanagedObject.ToPointer();
    }
  }
}
