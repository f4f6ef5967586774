namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The audit passes.
    /// </summary>
    public enum AuditPass
    {
        Pass1 = 1,
    }
}
