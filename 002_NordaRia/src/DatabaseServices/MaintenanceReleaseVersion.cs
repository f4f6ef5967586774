namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Maintenance release of a drawing file format. The code names no member.
    /// </summary>
    public enum MaintenanceReleaseVersion
    {
    }
}
