namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    using System.Windows.Forms;

    /// <summary>
    /// A view that MemoryPresenter fills; memory figures are in bytes.
    /// </summary>
    public interface IMemoryView
    {
        void SetTotalMemory(long totalMem);

        void SetAvailMemory(long availMem);

        void SetAvailMemoryPercentage(int availMemPercentage);

        void SetUsedMemory(long usedMem);

        void SetUsedMemoryPercentage(int usedMemPercentage);

        void SetAutoMemOptState(bool state);

        void SetAutoInformState(bool state);

        Control ControlObject { get; }
    }
}
