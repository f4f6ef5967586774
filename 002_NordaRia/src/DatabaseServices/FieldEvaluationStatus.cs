namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Result of evaluating a field. The code names no member.
    /// </summary>
    public enum FieldEvaluationStatus
    {
    }
}
