using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// FieldResult object returns the result of field evaluation.
	/// </summary>
	[Wrapper("OdFdFieldResult")]
	public abstract class FieldResult : RXObject
	{
		/// <summary>
		/// Implementations receive the value that evaluation produced.
		/// </summary>
		public abstract void SetFieldValue(Object pValue);

		public abstract void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage);

		internal FieldResult(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
