namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Why a drawing password is asked for. The code names no member.
    /// </summary>
    public enum PasswordOptions
    {
    }
}
