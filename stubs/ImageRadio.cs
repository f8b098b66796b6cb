// Stands in for the framework's control library: a radio button drawn as one image per state.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms radio button shown as a push button. A click checks it, and checking it
	/// first unchecks its checked ImageRadio siblings (each raising CheckedChanged) before it
	/// raises its own CheckedChanged. It draws the image of its state, falling back to its normal
	/// image (while checked: CheckedNormalImage, else PressedImage, else NormalImage). With no
	/// image it paints a face of its own, filled in ForeColor while checked, showing its text
	/// when TextVisiable, or only the text's first letter when the text does not fit.
	/// </summary>
	public class ImageRadio : System.Windows.Forms.RadioButton
	{
		private Bitmap normalImage;

		private Bitmap hoveredImage;

		private Bitmap pressedImage;

		private Bitmap disabledImage;

		private Bitmap checkedNormalImage;

		private Bitmap checkedHoveredImage;

		private Bitmap checkedPressedImage;

		private Bitmap checkedDisabledImage;

		private short imgTextDis;

		private bool strechable;

		private bool textVisiable = true;

		private bool hovered;

		private bool pressed;

		/// <summary>
		/// Creates an unchecked icon that checks itself when clicked.
		/// </summary>
		public ImageRadio()
		{
			this.Appearance = System.Windows.Forms.Appearance.Button;
		}

		/// <summary>
		/// The image shown while unchecked, enabled and not hovered or pressed.
		/// </summary>
		public Bitmap NormalImage
		{
			get
			{
				return this.normalImage;
			}
			set
			{
				this.normalImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while unchecked and hovered.
		/// </summary>
		public Bitmap HoveredImage
		{
			get
			{
				return this.hoveredImage;
			}
			set
			{
				this.hoveredImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while unchecked and held down.
		/// </summary>
		public Bitmap PressedImage
		{
			get
			{
				return this.pressedImage;
			}
			set
			{
				this.pressedImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while unchecked and disabled.
		/// </summary>
		public Bitmap DisabledImage
		{
			get
			{
				return this.disabledImage;
			}
			set
			{
				this.disabledImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while checked, enabled and not hovered or pressed.
		/// </summary>
		public Bitmap CheckedNormalImage
		{
			get
			{
				return this.checkedNormalImage;
			}
			set
			{
				this.checkedNormalImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while checked and hovered.
		/// </summary>
		public Bitmap CheckedHoveredImage
		{
			get
			{
				return this.checkedHoveredImage;
			}
			set
			{
				this.checkedHoveredImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while checked and held down.
		/// </summary>
		public Bitmap CheckedPressedImage
		{
			get
			{
				return this.checkedPressedImage;
			}
			set
			{
				this.checkedPressedImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The image shown while checked and disabled.
		/// </summary>
		public Bitmap CheckedDisabledImage
		{
			get
			{
				return this.checkedDisabledImage;
			}
			set
			{
				this.checkedDisabledImage = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The gap in pixels between the image and the text drawn right of it.
		/// </summary>
		public short ImgTextDis
		{
			get
			{
				return this.imgTextDis;
			}
			set
			{
				this.imgTextDis = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// When true the image is stretched over the whole control; otherwise it is drawn at its
		/// own size at the left.
		/// </summary>
		public bool Strechable
		{
			get
			{
				return this.strechable;
			}
			set
			{
				this.strechable = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// When true the text is drawn: right of the image, or on the face when there is no image.
		/// </summary>
		public bool TextVisiable
		{
			get
			{
				return this.textVisiable;
			}
			set
			{
				this.textVisiable = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Unchecks the checked ImageRadio siblings before raising CheckedChanged.
		/// </summary>
		protected override void OnCheckedChanged(EventArgs e)
		{
			if (this.Checked && this.Parent != null)
			{
				foreach (System.Windows.Forms.Control sibling in this.Parent.Controls)
				{
					ImageRadio radio = sibling as ImageRadio;
					if (radio != null && radio != this && radio.Checked)
					{
						radio.Checked = false;
					}
				}
			}
			this.Invalidate();
			base.OnCheckedChanged(e);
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
		/// Draws the state's image and text, or a face of its own when there is no image.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = this.ClientRectangle;
			Color textColor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
			TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
			Bitmap image = this.CurrentImage();
			if (image != null)
			{
				Rectangle imageBounds = this.strechable ? bounds : new Rectangle(0, (bounds.Height - image.Height) / 2, image.Width, image.Height);
				g.DrawImage(image, imageBounds);
				if (this.textVisiable)
				{
					Rectangle textBounds = Rectangle.FromLTRB(imageBounds.Right + this.imgTextDis, 0, bounds.Right, bounds.Bottom);
					TextRenderer.DrawText(g, this.Text, this.Font, textBounds, textColor, flags);
				}
				return;
			}
			Color face = (this.BackColor.A == 255) ? this.BackColor : SystemColors.Window;
			if (this.Checked)
			{
				face = textColor;
				textColor = SystemColors.Window;
			}
			else if (this.pressed || this.hovered)
			{
				float amount = this.pressed ? 0.35f : 0.15f;
				face = Color.FromArgb(
					(int)(face.R + ((textColor.R - face.R) * amount)),
					(int)(face.G + ((textColor.G - face.G) * amount)),
					(int)(face.B + ((textColor.B - face.B) * amount)));
			}
			using (SolidBrush brush = new SolidBrush(face))
			{
				g.FillRectangle(brush, bounds);
			}
			using (Pen pen = new Pen(this.Checked ? face : textColor))
			{
				g.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
			}
			if (this.textVisiable && this.Text.Length > 0)
			{
				string text = this.Text;
				if (TextRenderer.MeasureText(g, text, this.Font, bounds.Size, flags).Width > bounds.Width - 2)
				{
					text = text.Substring(0, 1);
				}
				TextRenderer.DrawText(g, text, this.Font, bounds, textColor, flags | TextFormatFlags.HorizontalCenter);
			}
		}

		private Bitmap CurrentImage()
		{
			Bitmap image = null;
			if (!this.Enabled)
			{
				image = this.Checked ? this.checkedDisabledImage : this.disabledImage;
			}
			else if (this.pressed)
			{
				image = this.Checked ? this.checkedPressedImage : this.pressedImage;
			}
			else if (this.hovered)
			{
				image = this.Checked ? this.checkedHoveredImage : this.hoveredImage;
			}
			if (image != null)
			{
				return image;
			}
			return this.Checked ? (this.checkedNormalImage ?? this.pressedImage ?? this.normalImage) : this.normalImage;
		}
	}
}
