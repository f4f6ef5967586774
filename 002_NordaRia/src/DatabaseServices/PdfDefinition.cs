/*
 * Subclasses UnderlayDefinition with only a constructor that forwards the pointer and autoDelete
 * flag.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbPdfDefinition")]
  public class PdfDefinition : UnderlayDefinition
  {
    protected internal PdfDefinition(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
