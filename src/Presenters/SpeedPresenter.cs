namespace Alririo.Empowering.ePerformance.Presenters
{
    using Alririo.Empowering.ePerformance.PresenterInterfaces;
    using Alririo.Empowering.Shared;
    using System;

    /// <summary>
    /// Keeps the Speed page's five settings in the plug-in's configuration key; each is false
    /// until set.
    /// </summary>
    public class SpeedPresenter
    {
        private readonly string configuration = "HKCU\\SOFTWARE\\Alririo\\Empowering Technology 2.0\\Framework\\Plugins\\ePerformance\\Configuration\\";

        public SpeedPresenter()
        {
        }

        public bool TurboStartup
        {
            get
            {
                return this.GetSetting("TurboStartup");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "TurboStartup", value ? 1 : 0);
            }
        }

        public bool TurboShutdown
        {
            get
            {
                return this.GetSetting("TurboShutdown");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "TurboShutdown", value ? 1 : 0);
            }
        }

        public bool PerfEnhance
        {
            get
            {
                return this.GetSetting("PerfEnhance");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "PerfEnhance", value ? 1 : 0);
            }
        }

        public bool DiskDefrag
        {
            get
            {
                return this.GetSetting("DiskDefrag");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "DiskDefrag", value ? 1 : 0);
            }
        }

        public bool NetworkBooster
        {
            get
            {
                return this.GetSetting("NetworkBooster");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "NetworkBooster", value ? 1 : 0);
            }
        }

        /// <summary>
        /// Attaching fills the view with the five kept states.
        /// </summary>
        public void AttachView(ISpeedView view)
        {
            view.SetTurboStartupState(this.TurboStartup);
            view.SetTurboShutdownState(this.TurboShutdown);
            view.SetPerformanceEnhanceState(this.PerfEnhance);
            view.SetDiskDefragState(this.DiskDefrag);
            view.SetNetworkBoosterState(this.NetworkBooster);
        }

        /// <summary>
        /// Nothing is sent to a view after it is filled, so no view is kept and there is nothing
        /// to let go of.
        /// </summary>
        public void DetachView(ISpeedView view)
        {
        }

        private bool GetSetting(string name)
        {
            object value = RegControl.RegGetValue(this.configuration + name);
            return value != null && Convert.ToInt32(value) != 0;
        }
    }
}
