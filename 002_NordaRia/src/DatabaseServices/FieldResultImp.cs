using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// FieldResult - represents implementation of generic FieldResult.
  /// </summary>
  /// <remarks>
  /// Not for end-use.
  /// </remarks>
  public class FieldResultImp : FieldResult
  {
    public unsafe OdFdFieldResult* GetImpObj()
    {
      return (OdFdFieldResult*) this.UnmanagedObject.ToPointer();
    }
  }
}
