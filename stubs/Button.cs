// Stands in for the framework's control library: a button that paints its own solid face.

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms button that paints a solid face with its text, can fit its width to its
	/// text and draws its text in DisableTextColor while disabled. The face is BackColor, unless
	/// BackColor is transparent or too close to ForeColor to read the text on it; then it is a
	/// dark slate (for light text) or the system control colour (for dark text).
	/// </summary>
	public class Button : System.Windows.Forms.Button
	{
		private bool autoResizeWithText;

		private Color disableTextColor = SystemColors.GrayText;

		private TextRenderingHint textRendering = TextRenderingHint.SystemDefault;

		private Bitmap[] buttonIcon;

		private bool hovered;

		private bool pressed;

		/// <summary>
		/// When true the width follows the text (and icon); the height is kept.
		/// </summary>
		public bool AutoResizeWithText
		{
			get
			{
				return this.autoResizeWithText;
			}
			set
			{
				this.autoResizeWithText = value;
				this.FitWidth();
			}
		}

		/// <summary>
		/// The colour the text is drawn in while the button is disabled.
		/// </summary>
		public Color DisableTextColor
		{
			get
			{
				return this.disableTextColor;
			}
			set
			{
				this.disableTextColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The hint the text is drawn with.
		/// </summary>
		public TextRenderingHint TextRendering
		{
			get
			{
				return this.textRendering;
			}
			set
			{
				this.textRendering = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Icons drawn left of the text, one per state: normal, hovered, pressed, disabled. A
		/// missing one falls back to the first; null or empty draws no icon.
		/// </summary>
		public Bitmap[] ButtonIcon
		{
			get
			{
				return this.buttonIcon;
			}
			set
			{
				this.buttonIcon = value;
				this.FitWidth();
				this.Invalidate();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.FitWidth();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			this.FitWidth();
		}

		/// <summary>
		/// Keeps the width at the text's width while AutoResizeWithText is on, whatever size is set.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (this.autoResizeWithText)
			{
				width = this.FittedWidth();
			}
			base.SetBoundsCore(x, y, width, height, specified);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			this.hovered = true;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			this.hovered = false;
			this.Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.pressed = e.Button == MouseButtons.Left;
			this.Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.pressed = false;
			this.Invalidate();
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Paints the face, a border, the icon and the text.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = this.ClientRectangle;
			Color face = this.FaceColor();
			using (SolidBrush brush = new SolidBrush(face))
			{
				g.FillRectangle(brush, bounds);
			}
			using (Pen pen = new Pen(Blend(face, Color.Black, 0.35f)))
			{
				g.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
			}
			Rectangle textBounds = Rectangle.Inflate(bounds, -4, -2);
			Bitmap icon = this.CurrentIcon();
			if (icon != null)
			{
				g.DrawImage(icon, textBounds.Left, (bounds.Height - icon.Height) / 2, icon.Width, icon.Height);
				textBounds = Rectangle.FromLTRB(textBounds.Left + icon.Width + 4, textBounds.Top, textBounds.Right, textBounds.Bottom);
			}
			g.TextRenderingHint = this.textRendering;
			using (StringFormat format = Format(this.TextAlign))
			using (SolidBrush brush = new SolidBrush(this.Enabled ? this.ForeColor : this.disableTextColor))
			{
				format.HotkeyPrefix = this.UseMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None;
				g.DrawString(this.Text, this.Font, brush, textBounds, format);
			}
			if (this.Focused)
			{
				ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(bounds, -3, -3));
			}
		}

		private void FitWidth()
		{
			if (this.autoResizeWithText)
			{
				this.Width = this.FittedWidth();
			}
		}

		private int FittedWidth()
		{
			int width = TextRenderer.MeasureText(this.Text, this.Font).Width + 20;
			Bitmap icon = this.CurrentIcon();
			return icon == null ? width : width + icon.Width + 4;
		}

		private Bitmap CurrentIcon()
		{
			if (this.buttonIcon == null || this.buttonIcon.Length == 0)
			{
				return null;
			}
			int state = !this.Enabled ? 3 : (this.pressed ? 2 : (this.hovered ? 1 : 0));
			return (state < this.buttonIcon.Length && this.buttonIcon[state] != null) ? this.buttonIcon[state] : this.buttonIcon[0];
		}

		private Color FaceColor()
		{
			Color face = this.BackColor;
			if (face.A < 255 || Math.Abs(face.GetBrightness() - this.ForeColor.GetBrightness()) < 0.35f)
			{
				face = (this.ForeColor.GetBrightness() > 0.5f) ? Color.FromArgb(80, 108, 124) : SystemColors.Control;
			}
			if (!this.Enabled)
			{
				return Blend(face, Color.DarkGray, 0.5f);
			}
			if (this.pressed)
			{
				return Blend(face, Color.Black, 0.2f);
			}
			return this.hovered ? Blend(face, Color.White, 0.15f) : face;
		}

		private static Color Blend(Color from, Color to, float amount)
		{
			return Color.FromArgb(
				(int)(from.R + ((to.R - from.R) * amount)),
				(int)(from.G + ((to.G - from.G) * amount)),
				(int)(from.B + ((to.B - from.B) * amount)));
		}

		private static StringFormat Format(ContentAlignment align)
		{
			int value = (int)align;
			StringFormat format = new StringFormat();
			format.Alignment = ((value & 0x111) != 0) ? StringAlignment.Near : (((value & 0x222) != 0) ? StringAlignment.Center : StringAlignment.Far);
			format.LineAlignment = (value < 0x10) ? StringAlignment.Near : ((value < 0x100) ? StringAlignment.Center : StringAlignment.Far);
			return format;
		}
	}
}
