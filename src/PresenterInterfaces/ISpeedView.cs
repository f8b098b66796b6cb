namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    using System.Windows.Forms;

    /// <summary>
    /// A view that SpeedPresenter fills with the five kept settings.
    /// </summary>
    public interface ISpeedView
    {
        void SetTurboStartupState(bool turboStartupEnabled);

        void SetTurboShutdownState(bool turboShutdownEnabled);

        void SetPerformanceEnhanceState(bool performanceEnhanceEnabled);

        void SetDiskDefragState(bool diskDefragEnabled);

        void SetNetworkBoosterState(bool networkBoosterEnabled);

        Control ControlObject { get; }
    }
}
