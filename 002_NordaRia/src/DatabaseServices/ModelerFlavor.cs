namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The solid modeler the host offers.
    /// </summary>
    public enum ModelerFlavor
    {
        Full = 0,
    }
}
