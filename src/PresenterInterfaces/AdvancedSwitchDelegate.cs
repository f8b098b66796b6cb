namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    /// <summary>
    /// Holds the handler type of ExpressView's OnSwitch, raised when the advance mode changes.
    /// </summary>
    public class AdvancedSwitchDelegate
    {
        public delegate void SwitchHandler(object sender);
    }
}
