// Stands in for the framework's control library: a label that shows a value.

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A label that shows a value, such as a size; it behaves as a plain Windows Forms label.
	/// </summary>
	public class ValueLabel : System.Windows.Forms.Label
	{
	}
}
