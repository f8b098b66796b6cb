namespace Alririo.Empowering.ePerformance.Presenters
{
    using Alririo.Empowering.ePerformance.PresenterInterfaces;
    using Alririo.Empowering.Shared;
    using Microsoft.VisualBasic.Devices;
    using System;
    using System.Collections;
    using System.Diagnostics;

    /// <summary>
    /// Reads and frees physical memory for every attached view, and keeps the two automatic
    /// memory settings. The work runs on the calling thread.
    /// </summary>
    public class MemoryPresenter
    {
        private readonly string configuration = "HKCU\\SOFTWARE\\Alririo\\Empowering Technology 2.0\\Framework\\Plugins\\ePerformance\\Configuration\\";

        private ComputerInfo computerInfo = new ComputerInfo();
        private ArrayList views = new ArrayList();

        public MemoryPresenter()
        {
        }

        /// <summary>
        /// The physical memory in bytes, read from the system on each call.
        /// </summary>
        public long TotalPhysicalMemory
        {
            get
            {
                return (long)this.computerInfo.TotalPhysicalMemory;
            }
        }

        /// <summary>
        /// The free physical memory in bytes, read from the system on each call.
        /// </summary>
        public long AvailPhysicalMemory
        {
            get
            {
                return (long)this.computerInfo.AvailablePhysicalMemory;
            }
        }

        public bool AutoMemOptEnabled
        {
            get
            {
                return this.GetSetting("AutoMemOptEnabled");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "AutoMemOptEnabled", value ? 1 : 0);
            }
        }

        public bool AutoInformEnabled
        {
            get
            {
                return this.GetSetting("AutoInformEnabled");
            }
            set
            {
                RegControl.RegSetValue(this.configuration + "AutoInformEnabled", value ? 1 : 0);
            }
        }

        /// <summary>
        /// Attaching fills the view with the figures and both settings.
        /// </summary>
        public void AttachView(IMemoryView view)
        {
            if (!this.views.Contains(view))
            {
                this.views.Add(view);
            }
            this.Update(view);
        }

        public void DetachView(IMemoryView view)
        {
            this.views.Remove(view);
        }

        /// <summary>
        /// Frees physical memory: a garbage collection of its own, then the working set of every
        /// running process that allows it is trimmed to its minimum and its limit put back; a
        /// process that refuses is passed over. With updateViews, every attached view is then
        /// sent the new figures once.
        /// </summary>
        public void FreeMemory(bool updateViews)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    IntPtr maxWorkingSet = process.MaxWorkingSet;
                    process.MaxWorkingSet = process.MinWorkingSet;
                    process.MaxWorkingSet = maxWorkingSet;
                }
                catch (Exception)
                {
                    // The process refused, or the system cannot trim it.
                }
                finally
                {
                    process.Dispose();
                }
            }
            if (updateViews)
            {
                foreach (IMemoryView view in this.views.ToArray())
                {
                    this.Update(view);
                }
            }
        }

        /// <summary>
        /// The rule: an upgrade is suggested when the memory in use is at least 80% of the
        /// physical memory.
        /// </summary>
        public bool MemoryUpgradeSuggestion()
        {
            long total = this.TotalPhysicalMemory;
            return (total - this.AvailPhysicalMemory) * 100 >= total * 80;
        }

        private bool GetSetting(string name)
        {
            object value = RegControl.RegGetValue(this.configuration + name);
            return value != null && Convert.ToInt32(value) != 0;
        }

        /// <summary>
        /// Sends the view the figures and settings; the percentages add up to 100.
        /// </summary>
        private void Update(IMemoryView view)
        {
            long total = this.TotalPhysicalMemory;
            long avail = this.AvailPhysicalMemory;
            int availPercentage = (int)(avail * 100 / total);
            view.SetTotalMemory(total);
            view.SetAvailMemory(avail);
            view.SetAvailMemoryPercentage(availPercentage);
            view.SetUsedMemory(total - avail);
            view.SetUsedMemoryPercentage(100 - availPercentage);
            view.SetAutoMemOptState(this.AutoMemOptEnabled);
            view.SetAutoInformState(this.AutoInformEnabled);
        }
    }
}
