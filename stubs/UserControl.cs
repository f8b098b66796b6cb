// Stands in for the framework's control library: the base of every view.

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// The base of every view; a plain Windows Forms user control.
	/// </summary>
	public class UserControl : System.Windows.Forms.UserControl
	{
	}
}
