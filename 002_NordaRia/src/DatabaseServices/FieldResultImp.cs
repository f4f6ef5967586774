/*
 * Passes field evaluation results from managed code into a native field-result object. Both
 * overrides turn the wrapped pointer into a typed pointer through GetImpObj and forward their
 * arguments unchanged to Module1. SetFieldValue passes the value object, and setEvaluationStatus
 * passes the status, numeric code and message.
 */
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
    internal unsafe OdFdFieldResult* GetImpObj()
    {
      return (OdFdFieldResult*) this.UnmanagedObject.ToPointer();
    }

    internal FieldResultImp(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe override void SetFieldValue(object pValue)
    {
      Module1.FieldResultSetFieldValue(GetImpObj(), pValue);
    }

    public unsafe override void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage)
    {
      Module1.FieldResultSetEvaluationStatus(GetImpObj(), errorStatus, errorCode, errorMessage);
    }
  }
}
