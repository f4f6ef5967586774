using System;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Concrete filer with no overrides of its own. It exists only so the abstract type can be
  /// instantiated.
  /// </summary>
  internal sealed class ImpDxfFiler : DxfFiler
  {
    protected internal ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
