// Stands in for the framework's control library: a check box that can size itself.

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms check box whose size can follow its content.
	/// </summary>
	public class CheckBox : System.Windows.Forms.CheckBox
	{
		/// <summary>
		/// When true the check box sizes itself to fit its box and text.
		/// </summary>
		public bool AutoResize
		{
			get
			{
				return this.AutoSize;
			}
			set
			{
				this.AutoSize = value;
			}
		}
	}
}
