namespace Alririo.Empowering.ePerformance.Presenters
{
    using Alririo.Empowering.ePerformance.PresenterInterfaces;
    using Alririo.Empowering.Windows.Forms;
    using System.Windows.Forms;

    /// <summary>
    /// Switches the main view between its pages; each page's view is made once and reused.
    /// </summary>
    public class ePerformancePresenter
    {
        private IMainView view = null;
        private IExpressView expressView = null;
        private IMemoryView memoryView = null;
        private IDiskView diskView = null;
        private ISpeedView speedView = null;

        /// <summary>
        /// The page control now shown, or null before the first page is entered.
        /// </summary>
        private Control currentPage = null;

        public ePerformancePresenter(IMainView view)
        {
            this.view = view;
        }

        /// <summary>
        /// The Express page's view, once the Express page has been entered.
        /// </summary>
        public IExpressView ExpressView
        {
            get
            {
                return this.expressView;
            }
        }

        /// <summary>
        /// Shows the page, unless its icon is not the checked one: unchecking an icon raises the
        /// same event as checking it, and the page shown is always the checked icon's.
        /// </summary>
        public void EnterPage(EPerformancePage page)
        {
            if (this.view.PageSwitches == null || (int)page >= this.view.PageSwitches.Count || !((ImageRadio)this.view.PageSwitches[(int)page]).Checked)
            {
                return;
            }

            Control next = this.GetPage(page);
            if (next == this.currentPage)
            {
                return;
            }

            // Hiding first lets the page stop its refresh timer and clear its shown results.
            if (this.currentPage != null)
            {
                this.currentPage.Visible = false;
                this.view.RemoveControl(this.currentPage);
            }
            // A new page is made visible; it reaches LoadControl hidden, so that showing it raises
            // VisibleChanged on the first visit too and the page starts its refresh timer.
            next.Visible = false;
            this.view.LoadControl(next);
            this.currentPage = next;
        }

        private Control GetPage(EPerformancePage page)
        {
            switch (page)
            {
                case EPerformancePage.Memory:
                    if (this.memoryView == null)
                    {
                        this.memoryView = this.view.CreateMemoryView();
                    }
                    return this.memoryView.ControlObject;
                case EPerformancePage.Disk:
                    if (this.diskView == null)
                    {
                        this.diskView = this.view.CreateDiskView();
                    }
                    return this.diskView.ControlObject;
                case EPerformancePage.Speed:
                    if (this.speedView == null)
                    {
                        this.speedView = this.view.CreateSpeedView();
                    }
                    return this.speedView.ControlObject;
                default:
                    if (this.expressView == null)
                    {
                        this.expressView = this.view.CreateExpressView();
                    }
                    return this.expressView.ControlObject;
            }
        }
    }
}
