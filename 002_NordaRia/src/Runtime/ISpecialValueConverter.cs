namespace NordaRia.Runtime
{
    /// <summary>
    /// Marks a converter between special global names and their local (native) names.
    /// </summary>
    public interface ISpecialValueConverter
    {
    }
}
