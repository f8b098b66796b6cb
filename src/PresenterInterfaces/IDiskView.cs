namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    using System.Windows.Forms;

    /// <summary>
    /// A view that DiskPresenter fills; sizes are in bytes, the others are counts.
    /// </summary>
    public interface IDiskView
    {
        void SetTmpInternetFilesSize(long tmpInternetFilesSize);

        void SetTmpSystemFilesSize(long tmpSystemFilesSize);

        void SetInternetCookiesNumber(long internetCookiesNumber);

        void SetRecycleBinSize(long recycleBinSize);

        void SetRecentlyAccessedURLsNumber(long recentlyAccessedURLsNumber);

        void SetSavedInternetPwdsNumber(long savedInternetPwdsNumber);

        Control ControlObject { get; }
    }
}
