/*
 * Abstract wrapper over a native evaluator loader. Subclasses supply lookup by evaluator id or by
 * field, and the internal constructor keeps subclassing inside this assembly.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdFdFieldEvaluatorLoader")]
	public abstract class FieldEvaluatorLoader : RXObject
	{
		public abstract FieldEvaluator GetEvaluator(String pszEvalId);

		/// <summary>
		/// Because the id is passed by ref, an implementation can write a value back to the caller.
		/// </summary>
		public abstract FieldEvaluator FindEvaluator(Field pField, ref String pszEvalId);

		internal FieldEvaluatorLoader(IntPtr unmanagedPointer, Boolean autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdFdFieldEvaluatorLoader* GetImpObj()
		{
			return (OdFdFieldEvaluatorLoader*)this.UnmanagedObject.ToPointer();
		}
	}
}
