/*
 * Provides a FieldEvaluatorLoader whose GetEvaluator and FindEvaluator return null for any input
 * and leave pszEvalId unchanged, so it never supplies an evaluator.
 */
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  internal class FieldEvaluatorLoaderImp : FieldEvaluatorLoader
  {
    internal FieldEvaluatorLoaderImp(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public override FieldEvaluator GetEvaluator(string pszEvalId)
    {
      return (FieldEvaluator) null;
    }

    public override FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
    {
      return (FieldEvaluator) null;
    }
  }
}
