/*
 * Gives views the figures of the six cleanable disk items and empties those items through one
 * DiskFunction. Views join through AttachView and are filled at once. ViewWantUpdate and the Empty
 * methods push new figures to every joined view through Update, which walks the enum's bits so
 * each chosen item is measured a single time however many views there are. Nothing is cached: each
 * figure is measured anew.
 */
namespace Alririo.Empowering.ePerformance.Presenters
{
    using Alririo.Empowering.ePerformance.EpfDeviceManager;
    using Alririo.Empowering.ePerformance.PresenterInterfaces;
    using System;
    using System.Collections;

    /// <summary>
    /// Measures and empties the cleanable disk items for every attached view; DiskView and
    /// ExpressView share one presenter. The work runs on the calling thread.
    /// </summary>
    public class DiskPresenter
    {
        /// <summary>
        /// All six bits; with this mask Update sends every figure.
        /// </summary>
        private const DiskFunction.DiskType AllItems = DiskFunction.DiskType.TMP_INTERNET_FILES | DiskFunction.DiskType.TMP_SYSTEM_FILES | DiskFunction.DiskType.INTERNET_COOKIES | DiskFunction.DiskType.RECYCLE_BIN | DiskFunction.DiskType.RECENTLY_ACCESSED_URLS | DiskFunction.DiskType.SAVED_INTERNET_PWDS;

        private DiskFunction function = new DiskFunction();
        /// <summary>
        /// The attached views, each at most once; they are held as objects and cast back to
        /// IDiskView in Update.
        /// </summary>
        private ArrayList views = new ArrayList();

        public DiskPresenter()
        {
        }

        /// <summary>
        /// Each read measures anew, so a read costs a full walk of the folder tree.
        /// </summary>
        public long TmpInternetFilesSize
        {
            get
            {
                return this.function.Measure(DiskFunction.DiskType.TMP_INTERNET_FILES);
            }
        }

        public long TmpSystemFilesSize
        {
            get
            {
                return this.function.Measure(DiskFunction.DiskType.TMP_SYSTEM_FILES);
            }
        }

        public long RecycleBinSize
        {
            get
            {
                return this.function.Measure(DiskFunction.DiskType.RECYCLE_BIN);
            }
        }

        /// <summary>
        /// The items that Express empties: the three whose freed space ExpressView counts.
        /// </summary>
        public DiskFunction.DiskType ExpressDiskSetting
        {
            get
            {
                return DiskFunction.DiskType.TMP_INTERNET_FILES | DiskFunction.DiskType.TMP_SYSTEM_FILES | DiskFunction.DiskType.RECYCLE_BIN;
            }
        }

        /// <summary>
        /// Attaching fills the view with all six figures.
        /// </summary>
        public void AttachView(IDiskView view)
        {
            // Attaching a view twice keeps one entry, but the view is still filled again.
            if (!this.views.Contains(view))
            {
                this.views.Add(view);
            }
            // Only the new view is filled; views already attached get no new figures here.
            this.Update(new IDiskView[] { view }, AllItems);
        }

        public void DetachView(IDiskView view)
        {
            this.views.Remove(view);
        }

        /// <summary>
        /// Measures again and sends every attached view all six figures.
        /// </summary>
        public void ViewWantUpdate()
        {
            // A copy of the list is passed, so a view that attaches or detaches during the update
            // does not disturb the loop.
            this.Update(this.views.ToArray(), AllItems);
        }

        public void EmptyTmpInternetFiles(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.TMP_INTERNET_FILES, updateViews);
        }

        public void EmptyTmpSystemFiles(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.TMP_SYSTEM_FILES, updateViews);
        }

        public void EmptyInternetCookies(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.INTERNET_COOKIES, updateViews);
        }

        public void EmptyRecycleBin(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.RECYCLE_BIN, updateViews);
        }

        public void EmptyRecentlyAccessedURLs(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.RECENTLY_ACCESSED_URLS, updateViews);
        }

        public void EmptySavedInternetPwds(bool updateViews)
        {
            this.Empty(DiskFunction.DiskType.SAVED_INTERNET_PWDS, updateViews);
        }

        public void EmptyExpressDiskSetting(bool updateViews)
        {
            // Empties the three items of ExpressDiskSetting in one call; with updateViews only
            // those three figures are sent, so the cookie and registry figures in the views stay
            // as they were.
            this.Empty(this.ExpressDiskSetting, updateViews);
        }

        /// <summary>
        /// Empties the items and, when asked, sends every attached view each one's new figure.
        /// </summary>
        private void Empty(DiskFunction.DiskType items, bool updateViews)
        {
            // Emptying comes before measuring, so the figures sent are what is left afterwards,
            // such as files that were in use.
            this.function.Empty(items);
            if (updateViews)
            {
                this.Update(this.views.ToArray(), items);
            }
        }

        /// <summary>
        /// Measures each item once and sends its figure to each view, once per item.
        /// </summary>
        private void Update(object[] targets, DiskFunction.DiskType items)
        {
            // Enum.GetValues yields the bits in ascending order, 1 through 32, so figures reach
            // the views in that order; for items 8 | 2, TMP_SYSTEM_FILES is measured and sent
            // before RECYCLE_BIN.
            foreach (DiskFunction.DiskType item in Enum.GetValues(typeof(DiskFunction.DiskType)))
            {
                if ((items & item) == 0)
                {
                    continue;
                }
                // One measurement per item, shared by all views, so a folder is walked once and
                // every view sees the same figure.
                long figure = this.function.Measure(item);
                foreach (IDiskView view in targets)
                {
                    switch (item)
                    {
                        case DiskFunction.DiskType.TMP_INTERNET_FILES:
                            view.SetTmpInternetFilesSize(figure);
                            break;
                        case DiskFunction.DiskType.TMP_SYSTEM_FILES:
                            view.SetTmpSystemFilesSize(figure);
                            break;
                        case DiskFunction.DiskType.INTERNET_COOKIES:
                            view.SetInternetCookiesNumber(figure);
                            break;
                        case DiskFunction.DiskType.RECYCLE_BIN:
                            view.SetRecycleBinSize(figure);
                            break;
                        case DiskFunction.DiskType.RECENTLY_ACCESSED_URLS:
                            view.SetRecentlyAccessedURLsNumber(figure);
                            break;
                        // Only SAVED_INTERNET_PWDS reaches here, since every other declared bit
                        // has its own case and the loop yields only declared values.
                        default:
                            view.SetSavedInternetPwdsNumber(figure);
                            break;
                    }
                }
            }
        }
    }
}
