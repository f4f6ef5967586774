/*
 * Carries two counts from a field evaluation, how many fields were found and how many were
 * evaluated, and exposes them read-only.
 */
using NordaRia.Runtime;

using NordaRia.Geometry;
using NordaRia.ApplicationServices;

namespace NordaRia.DatabaseServices
{
	public struct FieldEvaluationResult
	{
    internal int m_numFound;
    internal int m_numEvaluated;

    public int Found
    {
      get
      {
        return m_numFound;
      }
    }

    public int Evaluated
    {
      get
      {
        return m_numEvaluated;
      }
    }
	}
}
