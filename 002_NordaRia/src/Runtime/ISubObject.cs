namespace NordaRia.Runtime
{
    /// <summary>
    /// Marks a managed object that stands for a part of a native object, not a native object of its own.
    /// </summary>
    public interface ISubObject
    {
    }
}
