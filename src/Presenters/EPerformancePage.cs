namespace Alririo.Empowering.ePerformance.Presenters
{
    /// <summary>
    /// The plug-in's pages, in the order of MainView's page icons.
    /// </summary>
    public enum EPerformancePage
    {
        Express,
        Memory,
        Disk,
        Speed
    }
}
