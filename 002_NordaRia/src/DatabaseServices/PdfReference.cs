/*
 * Subclasses UnderlayReference with only a constructor that forwards the pointer and autoDelete
 * flag.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbPdfReference")]
  public class PdfReference : UnderlayReference
  {
    protected internal PdfReference(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
