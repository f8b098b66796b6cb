namespace Alririo.Empowering.ePerformance.PresenterInterfaces
{
    using System.Windows.Forms;

    /// <summary>
    /// The Express page; it takes its figures through IMemoryView and IDiskView.
    /// </summary>
    public interface IExpressView
    {
        Control ControlObject { get; }
    }
}
