// Stands in for the framework's control library: a label that shows a value.

using System.Drawing;
using System.Windows.Forms;

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms label that shows a value, such as a size, on a darker shade of its back
	/// colour so that light text stays readable.
	/// </summary>
	public class ValueLabel : System.Windows.Forms.Label
	{
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			using (Brush brush = new SolidBrush(ControlPaint.Dark(this.BackColor, 0.1f)))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}
}
