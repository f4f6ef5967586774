using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Interface of FieldEvaluator.
	/// </summary>
	[Wrapper("OdFdFieldEvaluator")]
	public abstract class FieldEvaluator : RXObject
	{
		protected internal FieldEvaluator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Returns field evaluator ID.
		/// </summary>
		/// <param name="pField">Field object.</param>
		/// <returns>evaluator Identity</returns>
		public abstract String EvaluatorId(Field pField);

		/// <summary>
		/// Returns field evaluator ID.
		/// </summary>
		/// <returns>evaluator Identity</returns>		
		public abstract String EvaluatorId();

		/// <summary>
		/// Initializes field evaluator.
		/// </summary>
		/// <param name="pField">pField</param>
		public abstract void Initialize(Field pField);

		/// <summary>
		/// Verifies field and save evaluator ID (may be called from db save operation).
		/// </summary>
		/// <param name="pField">pField</param>
		/// <param name="pDb">Database.</param>
		/// <param name="result">result</param>
		public abstract void Compile(Field pField, Database pDb, FieldResult result);

		/// <summary>
		/// Evaluates field.
		/// </summary>
		/// <param name="pField">pField</param>
		/// <param name="nContext">nContext</param>
		/// <param name="pDb">Database.</param>
		/// <param name="pResult">pResult</param>
		public abstract void Evaluate(Field pField, int nContext, Database pDb, FieldResult pResult);

		/// <summary>
		/// Formats field value and saves it in field text. 
		/// Note: Value setting must be invoked from this method not from "Evaluate".
		/// </summary>
		/// <param name="pField">pField</param>
		/// <returns>formated string value of field</returns>		
		public abstract String Format(Field pField);

		/// <summary>
		/// The handle is cast to the native evaluator type without a check.
		/// </summary>
		internal unsafe OdFdFieldEvaluator* GetImpObj()
		{
			return (OdFdFieldEvaluator*)this.UnmanagedObject.ToPointer();
		}
	}
}
