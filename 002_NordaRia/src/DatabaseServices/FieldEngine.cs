/*
 * Wraps a native field engine. Both evaluator lookups are virtual and here ignore their arguments
 * and return null, so callers must handle a missing evaluator.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdFdFieldEngine")]
	public class FieldEngine : RXObject
	{
		internal FieldEngine(IntPtr unmanagedPointer, Boolean autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdFdFieldEngine* GetImpObj()
		{
			return (OdFdFieldEngine*)this.UnmanagedObject.ToPointer();
		}

		public virtual FieldEvaluator GetEvaluator(String pszEvalId)
		{
			FieldEvaluator result = null;
			return result;
		}

		/// <summary>
		/// The ref id is left unchanged here.
		/// </summary>
		public virtual FieldEvaluator FindEvaluator(Field pField, ref String pszEvalId)
		{
			FieldEvaluator result = null;
			return result;
		}
	}
}
