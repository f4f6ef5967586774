namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// When fields are evaluated. The code names no member.
    /// </summary>
    public enum FieldEvaluationContext
    {
    }
}
