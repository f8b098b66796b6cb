// Stands in for the framework's control library: a label with an optional line and image row.

using System.Drawing;
using System.Windows.Forms;

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms label that can draw a line along its bottom edge and a row of a second image.
	/// </summary>
	public class Label : System.Windows.Forms.Label
	{
		private bool drawLine;

		private Image image2;

		private int imageCount;

		/// <summary>
		/// When true a line in the text colour is drawn along the bottom edge.
		/// </summary>
		public bool DrawLine
		{
			get
			{
				return this.drawLine;
			}
			set
			{
				this.drawLine = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// A second image, drawn ImageCount times in a row at the right edge; null draws none.
		/// </summary>
		public Image Image2
		{
			get
			{
				return this.image2;
			}
			set
			{
				this.image2 = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// How many times Image2 is drawn.
		/// </summary>
		public int ImageCount
		{
			get
			{
				return this.imageCount;
			}
			set
			{
				this.imageCount = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Draws the label, then the image row and the line.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.image2 != null)
			{
				int x = this.ClientSize.Width;
				int y = (this.ClientSize.Height - this.image2.Height) / 2;
				for (int i = 0; i < this.imageCount; i++)
				{
					x -= this.image2.Width;
					e.Graphics.DrawImage(this.image2, x, y, this.image2.Width, this.image2.Height);
				}
			}
			if (this.drawLine)
			{
				using (Pen pen = new Pen(this.ForeColor))
				{
					e.Graphics.DrawLine(pen, 0, this.ClientSize.Height - 1, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
				}
			}
		}
	}
}
