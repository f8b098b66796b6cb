namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// What ePerformancePresenter calls on the main view: the page icons, and making, showing and
    /// removing the pages.
    /// </summary>
    public interface IMainView
    {
        /// <summary>
        /// The page icons, in the order of EPerformancePage; null once every icon is disposed.
        /// </summary>
        ArrayList PageSwitches { get; }

        void LoadControl(Control control);

        void RemoveControl(Control control);

        IExpressView CreateExpressView();

        IMemoryView CreateMemoryView();

        IDiskView CreateDiskView();

        ISpeedView CreateSpeedView();
    }
}
