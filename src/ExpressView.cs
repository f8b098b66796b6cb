/*
 * A one-click cleanup panel that shows how much memory and disk space a run freed. Clicking the
 * execute button records the available physical memory and the size of each disk category enabled
 * in the disk presenter's express setting, then asks the memory and disk presenters to do the
 * cleanup. The presenters report new readings through the IMemoryView and IDiskView Set callbacks,
 * and each callback turns its reading into a freed amount for the two result labels. Those
 * callbacks share one counter under a mutex, and the button is enabled again once the counter
 * reaches four. Hiding the panel resets everything, and a second button flips a registry-stored
 * advance-mode flag and raises OnSwitch.
 */
using Alririo.Empowering.ePerformance.EpfDeviceManager;
using Alririo.Empowering.ePerformance.PresenterInterfaces;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.Views.Resources;
using Alririo.Empowering.Shared;
using Alririo.Empowering.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Alririo.Empowering.ePerformance.Views
{
	public class ExpressView : Alririo.Empowering.Windows.Forms.UserControl, IExpressView, IMemoryView, IDiskView
	{
		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label labelReleasedMem;

		private System.Windows.Forms.Label labelReleasedDisk;

		private ImageButton btnExecute;

		private ValueLabel indicatorLabelReleasedMem;

		private ValueLabel indicatorLabelReleasedDisk;

		private System.Windows.Forms.Panel lineBottom;

		private System.Windows.Forms.Panel lineTop;

		private Alririo.Empowering.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label2;

		private Alririo.Empowering.Windows.Forms.Button button1;

		private MemoryPresenter memory = null;

		private DiskPresenter disk = null;

		/// <summary>
		/// Registry value path used by the AdvanceMode getter and setter.
		/// </summary>
		private readonly string advanceMode = "HKCU\\SOFTWARE\\Alririo\\Empowering Technology 2.0\\Framework\\Plugins\\ePerformance\\Configuration\\AdvanceMode";

		private Container components = null;

		/// <summary>
		/// True only from an execute click until the panel is hidden; while false, every Set
		/// callback ignores its reading.
		/// </summary>
		private bool displayResult = false;

		/// <summary>
		/// Holds the last memory reading, so each callback measures the gain since the previous
		/// report, not since the click.
		/// </summary>
		private long previousAvailMemory = 0;

		private long freedMemory = 0;

		private long previousTmpInternetFiles = 0;

		private long previousTmpSystemFiles = 0;

		private long previousRecycleBin = 0;

		/// <summary>
		/// Running total freed across all three disk categories in the current run.
		/// </summary>
		private long currentFreedDiskSpace = 0;

		/// <summary>
		/// Counts the Set callbacks handled since the click; releasedLabelHandler resets it to zero
		/// when it reaches four.
		/// </summary>
		private int accessControl = 0;

		/// <summary>
		/// One mutex for all four Set callbacks, so the counter and totals they share are guarded.
		/// </summary>
		private Mutex mutex = new Mutex(false);

		public event AdvancedSwitchDelegate.SwitchHandler OnSwitch;

		/// <summary>
		/// Reads AdvanceMode, which writes 0 if the value is missing, to choose the text of the
		/// toggle button: Show when the flag is off, Hide when it is on.
		/// </summary>
		public ExpressView()
		{
			this.InitializeComponent();
			if (!this.AdvanceMode)
			{
				this.button1.Text = stringsResources.Show;
				return;
			}
			this.button1.Text = stringsResources.Hide;
		}

		/// <summary>
		/// Takes nearly every property from the resource file.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(ExpressView));
			this.label1 = new System.Windows.Forms.Label();
			this.btnExecute = new ImageButton();
			this.labelReleasedMem = new System.Windows.Forms.Label();
			this.labelReleasedDisk = new System.Windows.Forms.Label();
			this.indicatorLabelReleasedMem = new ValueLabel();
			this.indicatorLabelReleasedDisk = new ValueLabel();
			this.lineBottom = new System.Windows.Forms.Panel();
			this.lineTop = new System.Windows.Forms.Panel();
			this.label3 = new Alririo.Empowering.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new Alririo.Empowering.Windows.Forms.Button();
			base.SuspendLayout();
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = (AnchorStyles)resources.GetObject("label1.Anchor");
			this.label1.AutoSize = (bool)resources.GetObject("label1.AutoSize");
			this.label1.BackColor = Color.Transparent;
			this.label1.Dock = (DockStyle)resources.GetObject("label1.Dock");
			this.label1.Enabled = (bool)resources.GetObject("label1.Enabled");
			this.label1.Font = (System.Drawing.Font)resources.GetObject("label1.Font");
			this.label1.ForeColor = Color.FromArgb(3, 62, 104);
			this.label1.Image = (Image)resources.GetObject("label1.Image");
			this.label1.ImageAlign = (ContentAlignment)resources.GetObject("label1.ImageAlign");
			this.label1.ImageIndex = (int)resources.GetObject("label1.ImageIndex");
			this.label1.ImeMode = (ImeMode)resources.GetObject("label1.ImeMode");
			this.label1.Location = (Point)resources.GetObject("label1.Location");
			this.label1.Name = "label1";
			this.label1.RightToLeft = (RightToLeft)resources.GetObject("label1.RightToLeft");
			this.label1.Size = (Size)resources.GetObject("label1.Size");
			this.label1.TabIndex = (int)resources.GetObject("label1.TabIndex");
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = (ContentAlignment)resources.GetObject("label1.TextAlign");
			this.label1.Visible = (bool)resources.GetObject("label1.Visible");
			this.btnExecute.AccessibleDescription = resources.GetString("btnExecute.AccessibleDescription");
			this.btnExecute.AccessibleName = resources.GetString("btnExecute.AccessibleName");
			this.btnExecute.Anchor = (AnchorStyles)resources.GetObject("btnExecute.Anchor");
			this.btnExecute.BackColor = Color.Transparent;
			this.btnExecute.BackgroundImage = (Image)resources.GetObject("btnExecute.BackgroundImage");
			this.btnExecute.DisabledImage = (Bitmap)resources.GetObject("btnExecute.DisabledImage");
			this.btnExecute.Dock = (DockStyle)resources.GetObject("btnExecute.Dock");
			this.btnExecute.Enabled = (bool)resources.GetObject("btnExecute.Enabled");
			this.btnExecute.FlatStyle = (FlatStyle)resources.GetObject("btnExecute.FlatStyle");
			this.btnExecute.Font = (System.Drawing.Font)resources.GetObject("btnExecute.Font");
			this.btnExecute.HoveredImage = (Bitmap)resources.GetObject("btnExecute.HoveredImage");
			this.btnExecute.Image = (Image)resources.GetObject("btnExecute.Image");
			this.btnExecute.ImageAlign = (ContentAlignment)resources.GetObject("btnExecute.ImageAlign");
			this.btnExecute.ImageIndex = (int)resources.GetObject("btnExecute.ImageIndex");
			this.btnExecute.ImeMode = (ImeMode)resources.GetObject("btnExecute.ImeMode");
			this.btnExecute.Location = (Point)resources.GetObject("btnExecute.Location");
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.NormalImage = (Bitmap)resources.GetObject("btnExecute.NormalImage");
			this.btnExecute.PressedImage = (Bitmap)resources.GetObject("btnExecute.PressedImage");
			this.btnExecute.RightToLeft = (RightToLeft)resources.GetObject("btnExecute.RightToLeft");
			this.btnExecute.Size = (Size)resources.GetObject("btnExecute.Size");
			this.btnExecute.Strechable = false;
			this.btnExecute.TabIndex = (int)resources.GetObject("btnExecute.TabIndex");
			this.btnExecute.Text = resources.GetString("btnExecute.Text");
			this.btnExecute.TextAlign = (ContentAlignment)resources.GetObject("btnExecute.TextAlign");
			this.btnExecute.TextVisiable = false;
			this.btnExecute.Visible = (bool)resources.GetObject("btnExecute.Visible");
			this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
			this.labelReleasedMem.AccessibleDescription = resources.GetString("labelReleasedMem.AccessibleDescription");
			this.labelReleasedMem.AccessibleName = resources.GetString("labelReleasedMem.AccessibleName");
			this.labelReleasedMem.Anchor = (AnchorStyles)resources.GetObject("labelReleasedMem.Anchor");
			this.labelReleasedMem.AutoSize = (bool)resources.GetObject("labelReleasedMem.AutoSize");
			this.labelReleasedMem.BackColor = Color.Transparent;
			this.labelReleasedMem.Dock = (DockStyle)resources.GetObject("labelReleasedMem.Dock");
			this.labelReleasedMem.Enabled = (bool)resources.GetObject("labelReleasedMem.Enabled");
			this.labelReleasedMem.Font = (System.Drawing.Font)resources.GetObject("labelReleasedMem.Font");
			this.labelReleasedMem.ForeColor = Color.FromArgb(3, 62, 104);
			this.labelReleasedMem.Image = (Image)resources.GetObject("labelReleasedMem.Image");
			this.labelReleasedMem.ImageAlign = (ContentAlignment)resources.GetObject("labelReleasedMem.ImageAlign");
			this.labelReleasedMem.ImageIndex = (int)resources.GetObject("labelReleasedMem.ImageIndex");
			this.labelReleasedMem.ImeMode = (ImeMode)resources.GetObject("labelReleasedMem.ImeMode");
			this.labelReleasedMem.Location = (Point)resources.GetObject("labelReleasedMem.Location");
			this.labelReleasedMem.Name = "labelReleasedMem";
			this.labelReleasedMem.RightToLeft = (RightToLeft)resources.GetObject("labelReleasedMem.RightToLeft");
			this.labelReleasedMem.Size = (Size)resources.GetObject("labelReleasedMem.Size");
			this.labelReleasedMem.TabIndex = (int)resources.GetObject("labelReleasedMem.TabIndex");
			this.labelReleasedMem.Text = resources.GetString("labelReleasedMem.Text");
			this.labelReleasedMem.TextAlign = (ContentAlignment)resources.GetObject("labelReleasedMem.TextAlign");
			this.labelReleasedMem.Visible = (bool)resources.GetObject("labelReleasedMem.Visible");
			this.labelReleasedDisk.AccessibleDescription = resources.GetString("labelReleasedDisk.AccessibleDescription");
			this.labelReleasedDisk.AccessibleName = resources.GetString("labelReleasedDisk.AccessibleName");
			this.labelReleasedDisk.Anchor = (AnchorStyles)resources.GetObject("labelReleasedDisk.Anchor");
			this.labelReleasedDisk.AutoSize = (bool)resources.GetObject("labelReleasedDisk.AutoSize");
			this.labelReleasedDisk.BackColor = Color.Transparent;
			this.labelReleasedDisk.Dock = (DockStyle)resources.GetObject("labelReleasedDisk.Dock");
			this.labelReleasedDisk.Enabled = (bool)resources.GetObject("labelReleasedDisk.Enabled");
			this.labelReleasedDisk.Font = (System.Drawing.Font)resources.GetObject("labelReleasedDisk.Font");
			this.labelReleasedDisk.ForeColor = Color.FromArgb(3, 62, 104);
			this.labelReleasedDisk.Image = (Image)resources.GetObject("labelReleasedDisk.Image");
			this.labelReleasedDisk.ImageAlign = (ContentAlignment)resources.GetObject("labelReleasedDisk.ImageAlign");
			this.labelReleasedDisk.ImageIndex = (int)resources.GetObject("labelReleasedDisk.ImageIndex");
			this.labelReleasedDisk.ImeMode = (ImeMode)resources.GetObject("labelReleasedDisk.ImeMode");
			this.labelReleasedDisk.Location = (Point)resources.GetObject("labelReleasedDisk.Location");
			this.labelReleasedDisk.Name = "labelReleasedDisk";
			this.labelReleasedDisk.RightToLeft = (RightToLeft)resources.GetObject("labelReleasedDisk.RightToLeft");
			this.labelReleasedDisk.Size = (Size)resources.GetObject("labelReleasedDisk.Size");
			this.labelReleasedDisk.TabIndex = (int)resources.GetObject("labelReleasedDisk.TabIndex");
			this.labelReleasedDisk.Text = resources.GetString("labelReleasedDisk.Text");
			this.labelReleasedDisk.TextAlign = (ContentAlignment)resources.GetObject("labelReleasedDisk.TextAlign");
			this.labelReleasedDisk.Visible = (bool)resources.GetObject("labelReleasedDisk.Visible");
			this.indicatorLabelReleasedMem.AccessibleDescription = resources.GetString("indicatorLabelReleasedMem.AccessibleDescription");
			this.indicatorLabelReleasedMem.AccessibleName = resources.GetString("indicatorLabelReleasedMem.AccessibleName");
			this.indicatorLabelReleasedMem.Anchor = (AnchorStyles)resources.GetObject("indicatorLabelReleasedMem.Anchor");
			this.indicatorLabelReleasedMem.AutoSize = (bool)resources.GetObject("indicatorLabelReleasedMem.AutoSize");
			this.indicatorLabelReleasedMem.BackColor = Color.FromArgb(194, 207, 218);
			this.indicatorLabelReleasedMem.Dock = (DockStyle)resources.GetObject("indicatorLabelReleasedMem.Dock");
			this.indicatorLabelReleasedMem.Enabled = (bool)resources.GetObject("indicatorLabelReleasedMem.Enabled");
			this.indicatorLabelReleasedMem.Font = (System.Drawing.Font)resources.GetObject("indicatorLabelReleasedMem.Font");
			this.indicatorLabelReleasedMem.ForeColor = Color.White;
			this.indicatorLabelReleasedMem.Image = (Image)resources.GetObject("indicatorLabelReleasedMem.Image");
			this.indicatorLabelReleasedMem.ImageAlign = (ContentAlignment)resources.GetObject("indicatorLabelReleasedMem.ImageAlign");
			this.indicatorLabelReleasedMem.ImageIndex = (int)resources.GetObject("indicatorLabelReleasedMem.ImageIndex");
			this.indicatorLabelReleasedMem.ImeMode = (ImeMode)resources.GetObject("indicatorLabelReleasedMem.ImeMode");
			this.indicatorLabelReleasedMem.Location = (Point)resources.GetObject("indicatorLabelReleasedMem.Location");
			this.indicatorLabelReleasedMem.Name = "indicatorLabelReleasedMem";
			this.indicatorLabelReleasedMem.RightToLeft = (RightToLeft)resources.GetObject("indicatorLabelReleasedMem.RightToLeft");
			this.indicatorLabelReleasedMem.Size = (Size)resources.GetObject("indicatorLabelReleasedMem.Size");
			this.indicatorLabelReleasedMem.TabIndex = (int)resources.GetObject("indicatorLabelReleasedMem.TabIndex");
			this.indicatorLabelReleasedMem.Text = resources.GetString("indicatorLabelReleasedMem.Text");
			this.indicatorLabelReleasedMem.TextAlign = (ContentAlignment)resources.GetObject("indicatorLabelReleasedMem.TextAlign");
			this.indicatorLabelReleasedMem.Visible = (bool)resources.GetObject("indicatorLabelReleasedMem.Visible");
			this.indicatorLabelReleasedDisk.AccessibleDescription = resources.GetString("indicatorLabelReleasedDisk.AccessibleDescription");
			this.indicatorLabelReleasedDisk.AccessibleName = resources.GetString("indicatorLabelReleasedDisk.AccessibleName");
			this.indicatorLabelReleasedDisk.Anchor = (AnchorStyles)resources.GetObject("indicatorLabelReleasedDisk.Anchor");
			this.indicatorLabelReleasedDisk.AutoSize = (bool)resources.GetObject("indicatorLabelReleasedDisk.AutoSize");
			this.indicatorLabelReleasedDisk.BackColor = Color.FromArgb(194, 207, 218);
			this.indicatorLabelReleasedDisk.Dock = (DockStyle)resources.GetObject("indicatorLabelReleasedDisk.Dock");
			this.indicatorLabelReleasedDisk.Enabled = (bool)resources.GetObject("indicatorLabelReleasedDisk.Enabled");
			this.indicatorLabelReleasedDisk.Font = (System.Drawing.Font)resources.GetObject("indicatorLabelReleasedDisk.Font");
			this.indicatorLabelReleasedDisk.ForeColor = Color.White;
			this.indicatorLabelReleasedDisk.Image = (Image)resources.GetObject("indicatorLabelReleasedDisk.Image");
			this.indicatorLabelReleasedDisk.ImageAlign = (ContentAlignment)resources.GetObject("indicatorLabelReleasedDisk.ImageAlign");
			this.indicatorLabelReleasedDisk.ImageIndex = (int)resources.GetObject("indicatorLabelReleasedDisk.ImageIndex");
			this.indicatorLabelReleasedDisk.ImeMode = (ImeMode)resources.GetObject("indicatorLabelReleasedDisk.ImeMode");
			this.indicatorLabelReleasedDisk.Location = (Point)resources.GetObject("indicatorLabelReleasedDisk.Location");
			this.indicatorLabelReleasedDisk.Name = "indicatorLabelReleasedDisk";
			this.indicatorLabelReleasedDisk.RightToLeft = (RightToLeft)resources.GetObject("indicatorLabelReleasedDisk.RightToLeft");
			this.indicatorLabelReleasedDisk.Size = (Size)resources.GetObject("indicatorLabelReleasedDisk.Size");
			this.indicatorLabelReleasedDisk.TabIndex = (int)resources.GetObject("indicatorLabelReleasedDisk.TabIndex");
			this.indicatorLabelReleasedDisk.Text = resources.GetString("indicatorLabelReleasedDisk.Text");
			this.indicatorLabelReleasedDisk.TextAlign = (ContentAlignment)resources.GetObject("indicatorLabelReleasedDisk.TextAlign");
			this.indicatorLabelReleasedDisk.Visible = (bool)resources.GetObject("indicatorLabelReleasedDisk.Visible");
			this.lineBottom.AccessibleDescription = resources.GetString("lineBottom.AccessibleDescription");
			this.lineBottom.AccessibleName = resources.GetString("lineBottom.AccessibleName");
			this.lineBottom.Anchor = (AnchorStyles)resources.GetObject("lineBottom.Anchor");
			this.lineBottom.AutoScroll = (bool)resources.GetObject("lineBottom.AutoScroll");
			this.lineBottom.AutoScrollMargin = (Size)resources.GetObject("lineBottom.AutoScrollMargin");
			this.lineBottom.AutoScrollMinSize = (Size)resources.GetObject("lineBottom.AutoScrollMinSize");
			this.lineBottom.BackColor = Color.FromArgb(241, 236, 240);
			this.lineBottom.BackgroundImage = (Image)resources.GetObject("lineBottom.BackgroundImage");
			this.lineBottom.Dock = (DockStyle)resources.GetObject("lineBottom.Dock");
			this.lineBottom.Enabled = (bool)resources.GetObject("lineBottom.Enabled");
			this.lineBottom.Font = (System.Drawing.Font)resources.GetObject("lineBottom.Font");
			this.lineBottom.ImeMode = (ImeMode)resources.GetObject("lineBottom.ImeMode");
			this.lineBottom.Location = (Point)resources.GetObject("lineBottom.Location");
			this.lineBottom.Name = "lineBottom";
			this.lineBottom.RightToLeft = (RightToLeft)resources.GetObject("lineBottom.RightToLeft");
			this.lineBottom.Size = (Size)resources.GetObject("lineBottom.Size");
			this.lineBottom.TabIndex = (int)resources.GetObject("lineBottom.TabIndex");
			this.lineBottom.Text = resources.GetString("lineBottom.Text");
			this.lineBottom.Visible = (bool)resources.GetObject("lineBottom.Visible");
			this.lineTop.AccessibleDescription = resources.GetString("lineTop.AccessibleDescription");
			this.lineTop.AccessibleName = resources.GetString("lineTop.AccessibleName");
			this.lineTop.Anchor = (AnchorStyles)resources.GetObject("lineTop.Anchor");
			this.lineTop.AutoScroll = (bool)resources.GetObject("lineTop.AutoScroll");
			this.lineTop.AutoScrollMargin = (Size)resources.GetObject("lineTop.AutoScrollMargin");
			this.lineTop.AutoScrollMinSize = (Size)resources.GetObject("lineTop.AutoScrollMinSize");
			this.lineTop.BackColor = Color.FromArgb(80, 108, 124);
			this.lineTop.BackgroundImage = (Image)resources.GetObject("lineTop.BackgroundImage");
			this.lineTop.Dock = (DockStyle)resources.GetObject("lineTop.Dock");
			this.lineTop.Enabled = (bool)resources.GetObject("lineTop.Enabled");
			this.lineTop.Font = (System.Drawing.Font)resources.GetObject("lineTop.Font");
			this.lineTop.ImeMode = (ImeMode)resources.GetObject("lineTop.ImeMode");
			this.lineTop.Location = (Point)resources.GetObject("lineTop.Location");
			this.lineTop.Name = "lineTop";
			this.lineTop.RightToLeft = (RightToLeft)resources.GetObject("lineTop.RightToLeft");
			this.lineTop.Size = (Size)resources.GetObject("lineTop.Size");
			this.lineTop.TabIndex = (int)resources.GetObject("lineTop.TabIndex");
			this.lineTop.Text = resources.GetString("lineTop.Text");
			this.lineTop.Visible = (bool)resources.GetObject("lineTop.Visible");
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = (AnchorStyles)resources.GetObject("label3.Anchor");
			this.label3.AutoSize = (bool)resources.GetObject("label3.AutoSize");
			this.label3.BackColor = Color.Transparent;
			this.label3.Dock = (DockStyle)resources.GetObject("label3.Dock");
			this.label3.DrawLine = false;
			this.label3.Enabled = (bool)resources.GetObject("label3.Enabled");
			this.label3.Font = (System.Drawing.Font)resources.GetObject("label3.Font");
			this.label3.ForeColor = Color.FromArgb(3, 62, 104);
			this.label3.Image = (Image)resources.GetObject("label3.Image");
			this.label3.Image2 = null;
			this.label3.ImageAlign = (ContentAlignment)resources.GetObject("label3.ImageAlign");
			this.label3.ImageCount = 0;
			this.label3.ImageIndex = (int)resources.GetObject("label3.ImageIndex");
			this.label3.ImeMode = (ImeMode)resources.GetObject("label3.ImeMode");
			this.label3.Location = (Point)resources.GetObject("label3.Location");
			this.label3.Name = "label3";
			this.label3.RightToLeft = (RightToLeft)resources.GetObject("label3.RightToLeft");
			this.label3.Size = (Size)resources.GetObject("label3.Size");
			this.label3.TabIndex = (int)resources.GetObject("label3.TabIndex");
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = (ContentAlignment)resources.GetObject("label3.TextAlign");
			this.label3.Visible = (bool)resources.GetObject("label3.Visible");
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = (AnchorStyles)resources.GetObject("label2.Anchor");
			this.label2.AutoSize = (bool)resources.GetObject("label2.AutoSize");
			this.label2.BackColor = Color.Transparent;
			this.label2.Dock = (DockStyle)resources.GetObject("label2.Dock");
			this.label2.Enabled = (bool)resources.GetObject("label2.Enabled");
			this.label2.Font = (System.Drawing.Font)resources.GetObject("label2.Font");
			this.label2.ForeColor = Color.FromArgb(3, 62, 104);
			this.label2.Image = (Image)resources.GetObject("label2.Image");
			this.label2.ImageAlign = (ContentAlignment)resources.GetObject("label2.ImageAlign");
			this.label2.ImageIndex = (int)resources.GetObject("label2.ImageIndex");
			this.label2.ImeMode = (ImeMode)resources.GetObject("label2.ImeMode");
			this.label2.Location = (Point)resources.GetObject("label2.Location");
			this.label2.Name = "label2";
			this.label2.RightToLeft = (RightToLeft)resources.GetObject("label2.RightToLeft");
			this.label2.Size = (Size)resources.GetObject("label2.Size");
			this.label2.TabIndex = (int)resources.GetObject("label2.TabIndex");
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = (ContentAlignment)resources.GetObject("label2.TextAlign");
			this.label2.Visible = (bool)resources.GetObject("label2.Visible");
			this.button1.AccessibleDescription = resources.GetString("button1.AccessibleDescription");
			this.button1.AccessibleName = resources.GetString("button1.AccessibleName");
			this.button1.Anchor = (AnchorStyles)resources.GetObject("button1.Anchor");
			this.button1.AutoResizeWithText = true;
			this.button1.BackColor = Color.FromArgb(194, 207, 218);
			this.button1.BackgroundImage = (Image)resources.GetObject("button1.BackgroundImage");
			this.button1.DisableTextColor = Color.FromArgb(231, 242, 247);
			this.button1.Dock = (DockStyle)resources.GetObject("button1.Dock");
			this.button1.Enabled = (bool)resources.GetObject("button1.Enabled");
			this.button1.FlatStyle = (FlatStyle)resources.GetObject("button1.FlatStyle");
			this.button1.Font = (System.Drawing.Font)resources.GetObject("button1.Font");
			this.button1.ForeColor = Color.FromArgb(255, 255, 255);
			this.button1.Image = (Image)resources.GetObject("button1.Image");
			this.button1.ImageAlign = (ContentAlignment)resources.GetObject("button1.ImageAlign");
			this.button1.ImageIndex = (int)resources.GetObject("button1.ImageIndex");
			this.button1.ImeMode = (ImeMode)resources.GetObject("button1.ImeMode");
			this.button1.Location = new Point(36 + this.label2.Width, 393);
			this.button1.Name = "button1";
			this.button1.RightToLeft = (RightToLeft)resources.GetObject("button1.RightToLeft");
			this.button1.Size = (Size)resources.GetObject("button1.Size");
			this.button1.TabIndex = (int)resources.GetObject("button1.TabIndex");
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.TextAlign = (ContentAlignment)resources.GetObject("button1.TextAlign");
			this.button1.TextRendering = TextRenderingHint.SystemDefault;
			this.button1.Visible = (bool)resources.GetObject("button1.Visible");
			this.button1.Click += new EventHandler(this.advanceModeSwitch);
			base.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			base.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
			base.AutoScrollMargin = (Size)resources.GetObject("$this.AutoScrollMargin");
			base.AutoScrollMinSize = (Size)resources.GetObject("$this.AutoScrollMinSize");
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.lineBottom);
			base.Controls.Add(this.lineTop);
			base.Controls.Add(this.indicatorLabelReleasedDisk);
			base.Controls.Add(this.indicatorLabelReleasedMem);
			base.Controls.Add(this.labelReleasedDisk);
			base.Controls.Add(this.labelReleasedMem);
			base.Controls.Add(this.btnExecute);
			base.Controls.Add(this.label1);
			base.Enabled = (bool)resources.GetObject("$this.Enabled");
			this.Font = (System.Drawing.Font)resources.GetObject("$this.Font");
			base.ImeMode = (ImeMode)resources.GetObject("$this.ImeMode");
			base.Location = (Point)resources.GetObject("$this.Location");
			base.Name = "ExpressView";
			this.RightToLeft = (RightToLeft)resources.GetObject("$this.RightToLeft");
			base.Size = (Size)resources.GetObject("$this.Size");
			base.VisibleChanged += new EventHandler(this.ExpressView_VisibleChanged);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Detaches from both presenters before releasing the components and the mutex that the
		/// callbacks use.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Memory != null)
				{
					this.Memory.DetachView(this);
				}
				if (this.Disk != null)
				{
					this.Disk.DetachView(this);
				}
				if (this.components != null)
				{
					this.components.Dispose();
				}
				this.mutex.Close();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The baselines must be taken before FreeMemory and EmptyExpressDiskSetting run, because
		/// every callback compares its reading against them. A category missing from
		/// ExpressDiskSetting gets a baseline of 0.
		/// </summary>
		private void btnExecute_Click(object sender, EventArgs e)
		{
			this.btnExecute.Enabled = false;
			this.displayResult = true;
			this.previousAvailMemory = this.memory.AvailPhysicalMemory;
			this.freedMemory = 0;
			this.previousTmpInternetFiles = (((this.disk.ExpressDiskSetting & DiskFunction.DiskType.TMP_INTERNET_FILES) == DiskFunction.DiskType.TMP_INTERNET_FILES) ? this.disk.TmpInternetFilesSize : 0);
			this.previousTmpSystemFiles = (((this.disk.ExpressDiskSetting & DiskFunction.DiskType.TMP_SYSTEM_FILES) == DiskFunction.DiskType.TMP_SYSTEM_FILES) ? this.disk.TmpSystemFilesSize : 0);
			this.previousRecycleBin = (((this.disk.ExpressDiskSetting & DiskFunction.DiskType.RECYCLE_BIN) == DiskFunction.DiskType.RECYCLE_BIN) ? this.disk.RecycleBinSize : 0);
			this.currentFreedDiskSpace = 0;
			// Counts left by a run that the panel was hidden in are dropped.
			this.accessControl = 0;
			this.labelReleasedMem.Visible = this.labelReleasedDisk.Visible = true;
			this.indicatorLabelReleasedMem.Visible = this.indicatorLabelReleasedDisk.Visible = true;
			// Both indicators show a formatted zero until the first callback arrives.
			this.indicatorLabelReleasedMem.Text = this.indicatorLabelReleasedDisk.Text = Common.GetSizeString(0f, null, 0);
			this.memory.FreeMemory(true);
			this.disk.EmptyExpressDiskSetting(true);
		}

		/// <summary>
		/// Hiding the panel clears the shown results and baselines, so callbacks are ignored until
		/// the next click, and enables the button again, as a run left unfinished never will.
		/// </summary>
		private void ExpressView_VisibleChanged(object sender, EventArgs e)
		{
			if (!base.Visible)
			{
				this.labelReleasedMem.Visible = this.labelReleasedDisk.Visible = false;
				this.indicatorLabelReleasedMem.Visible = this.indicatorLabelReleasedDisk.Visible = false;
				this.indicatorLabelReleasedMem.Text = this.indicatorLabelReleasedDisk.Text = string.Empty;
				this.displayResult = false;
				this.previousAvailMemory = 0;
				this.freedMemory = 0;
				this.previousTmpInternetFiles = 0;
				this.previousTmpSystemFiles = 0;
				this.previousRecycleBin = 0;
				this.currentFreedDiskSpace = 0;
				this.btnExecute.Enabled = true;
			}
		}

		/// <summary>
		/// Runs while the caller holds the mutex. On the fourth callback it clears both totals and
		/// enables the button again.
		/// </summary>
		private void releasedLabelHandler()
		{
			if (this.accessControl == 4)
			{
				this.freedMemory = this.currentFreedDiskSpace = 0;
				this.btnExecute.Enabled = true;
				this.accessControl = 0;
			}
		}

		public void SetAvailMemory(long availMem)
		{
			if (this.displayResult)
			{
				this.mutex.WaitOne();
				// Negative changes count as zero. For example, a baseline of 1,000 MB and a
				// reading of 1,300 MB show 300 MB, while a reading of 900 MB shows 0.
				this.freedMemory = ((availMem - this.previousAvailMemory > 0) ? (availMem - this.previousAvailMemory) : 0);
				this.previousAvailMemory = availMem;
				this.indicatorLabelReleasedMem.Text = Common.GetSizeString(this.freedMemory, null, 2);
				this.accessControl++;
				this.releasedLabelHandler();
				this.mutex.ReleaseMutex();
			}
		}

		/// <summary>
		/// The interface requires these callbacks, but this view shows nothing for them.
		/// </summary>
		public void SetAvailMemoryPercentage(int availMemPercentage)
		{
		}

		public void SetUsedMemory(long usedMem)
		{
		}

		public void SetUsedMemoryPercentage(int usedMemPercentage)
		{
		}

		public void SetTotalMemory(long totalMem)
		{
		}

		public void SetAutoMemOptState(bool state)
		{
		}

		public void SetAutoInformState(bool state)
		{
		}

		/// <summary>
		/// Assigning a presenter registers this view with it. Assigning null only stores null.
		/// </summary>
		public MemoryPresenter Memory
		{
			get
			{
				return this.memory;
			}
			set
			{
				this.memory = value;
				if (this.memory != null)
				{
					this.memory.AttachView(this);
				}
			}
		}

		public void SetTmpInternetFilesSize(long tmpInternetFilesSize)
		{
			// The category bit is checked again so that readings for categories outside this run
			// are neither counted nor added to the total.
			if (this.displayResult && (this.disk.ExpressDiskSetting & DiskFunction.DiskType.TMP_INTERNET_FILES) == DiskFunction.DiskType.TMP_INTERNET_FILES)
			{
				this.mutex.WaitOne();
				// Adds only shrinkage. For example, a baseline of 500 MB and a report of 120 MB
				// add 380 MB, and a later report of 120 MB adds nothing.
				this.currentFreedDiskSpace += ((this.previousTmpInternetFiles - tmpInternetFilesSize > 0) ? (this.previousTmpInternetFiles - tmpInternetFilesSize) : 0);
				this.previousTmpInternetFiles = tmpInternetFilesSize;
				this.indicatorLabelReleasedDisk.Text = Common.GetSizeString(this.currentFreedDiskSpace, null, 2);
				this.accessControl++;
				this.releasedLabelHandler();
				this.mutex.ReleaseMutex();
			}
		}

		public void SetTmpSystemFilesSize(long tmpSystemFilesSize)
		{
			if (this.displayResult && (this.disk.ExpressDiskSetting & DiskFunction.DiskType.TMP_SYSTEM_FILES) == DiskFunction.DiskType.TMP_SYSTEM_FILES)
			{
				this.mutex.WaitOne();
				this.currentFreedDiskSpace += ((this.previousTmpSystemFiles - tmpSystemFilesSize > 0) ? (this.previousTmpSystemFiles - tmpSystemFilesSize) : 0);
				this.previousTmpSystemFiles = tmpSystemFilesSize;
				this.indicatorLabelReleasedDisk.Text = Common.GetSizeString(this.currentFreedDiskSpace, null, 2);
				this.accessControl++;
				this.releasedLabelHandler();
				this.mutex.ReleaseMutex();
			}
		}

		public void SetInternetCookiesNumber(long internetCookiesNumber)
		{
		}

		public void SetRecycleBinSize(long recycleBinSize)
		{
			if (this.displayResult && (this.disk.ExpressDiskSetting & DiskFunction.DiskType.RECYCLE_BIN) == DiskFunction.DiskType.RECYCLE_BIN)
			{
				this.mutex.WaitOne();
				this.currentFreedDiskSpace += ((this.previousRecycleBin - recycleBinSize > 0) ? (this.previousRecycleBin - recycleBinSize) : 0);
				this.previousRecycleBin = recycleBinSize;
				this.indicatorLabelReleasedDisk.Text = Common.GetSizeString(this.currentFreedDiskSpace, null, 2);
				this.accessControl++;
				this.releasedLabelHandler();
				this.mutex.ReleaseMutex();
			}
		}

		public void SetRecentlyAccessedURLsNumber(long recentlyAccessedURLsNumber)
		{
		}

		public void SetSavedInternetPwdsNumber(long savedInternetPwdsNumber)
		{
		}

		/// <summary>
		/// If the value is missing, the getter writes 0 and returns false. A value that cannot be
		/// converted also reads as false. Any nonzero integer means on.
		/// </summary>
		public bool AdvanceMode
		{
			get
			{
				bool result = false;
				object objectValue = RegControl.RegGetValue(this.advanceMode);
				if (objectValue == null)
				{
					RegControl.RegSetValue(this.advanceMode, 0);
				}
				else
				{
					try
					{
						result = Convert.ToInt32(objectValue) != 0;
					}
					catch
					{
						result = false;
					}
				}
				return result;
			}
			set
			{
				RegControl.RegSetValue(this.advanceMode, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Reads the current flag, writes its opposite, updates the button text to match, and
		/// passes this view to OnSwitch subscribers.
		/// </summary>
		private void advanceModeSwitch(object sender, EventArgs e)
		{
			if (this.AdvanceMode)
			{
				this.AdvanceMode = false;
				this.button1.Text = stringsResources.Show;
			}
			else
			{
				this.AdvanceMode = true;
				this.button1.Text = stringsResources.Hide;
			}
			if (this.OnSwitch != null)
			{
				this.OnSwitch(this);
			}
		}

		public DiskPresenter Disk
		{
			get
			{
				return this.disk;
			}
			set
			{
				this.disk = value;
				if (this.disk != null)
				{
					this.disk.AttachView(this);
				}
			}
		}

		/// <summary>
		/// Exposes the control itself to callers that work through the view interfaces.
		/// </summary>
		public Control ControlObject
		{
			get
			{
				return this;
			}
		}
	}
}
