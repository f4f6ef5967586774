namespace NordaRia.PlottingServices
{
    /// <summary>
    /// Status of the last generated preview image.
    /// </summary>
    public enum PreviewEndPlotStatus
    {
        Normal = 0,
    }
}
