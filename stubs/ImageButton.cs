// Stands in for the framework's control library: a button drawn as one image per state.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alririo.Empowering.Windows.Forms
{
	/// <summary>
	/// A Windows Forms button that draws the image of its state (normal, hovered, pressed,
	/// disabled), falling back to NormalImage; with no image it paints as a plain button with its
	/// text.
	/// </summary>
	public class ImageButton : System.Windows.Forms.Button
	{
		private Bitmap normalImage;

		private Bitmap hoveredImage;

		private Bitmap pressedImage;

		private Bitmap disabledImage;

		private bool strechable;

		private bool textVisiable = true;

		private bool hovered;

		private bool pressed;

		/// <summary>
		/// The image shown while enabled and not hovered or pressed.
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
		/// The image shown while the mouse is over the button.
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
		/// The image shown while the button is held down.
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
		/// The image shown while the button is disabled.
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
		/// When true the image is stretched over the whole button; otherwise it is centred at its
		/// own size.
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
		/// When true the text is drawn, centred, over the image.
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
		/// Draws the state's image and, if TextVisiable, the text; with no image, a plain button.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Bitmap image = this.CurrentImage();
			if (image == null)
			{
				base.OnPaint(e);
				return;
			}
			Rectangle bounds = this.ClientRectangle;
			if (this.strechable)
			{
				e.Graphics.DrawImage(image, bounds);
			}
			else
			{
				e.Graphics.DrawImage(image, (bounds.Width - image.Width) / 2, (bounds.Height - image.Height) / 2, image.Width, image.Height);
			}
			if (this.textVisiable)
			{
				TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
				TextRenderer.DrawText(e.Graphics, this.Text, this.Font, bounds, this.Enabled ? this.ForeColor : SystemColors.GrayText, flags);
			}
			if (this.Focused)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -3, -3));
			}
		}

		private Bitmap CurrentImage()
		{
			Bitmap image = null;
			if (!this.Enabled)
			{
				image = this.disabledImage;
			}
			else if (this.pressed)
			{
				image = this.pressedImage;
			}
			else if (this.hovered)
			{
				image = this.hoveredImage;
			}
			return image ?? this.normalImage;
		}
	}
}
