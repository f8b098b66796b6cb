/*
 * A settings panel with five checkboxes and an Apply button, kept in step with a SpeedPresenter.
 * Assigning Speed attaches the view to the presenter, and Dispose detaches it. The Set methods
 * carry states from the presenter into the checkboxes. Each checkbox change compares all five
 * boxes with the presenter's properties and enables Apply only when at least one differs. Apply
 * writes every box back to the presenter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Alririo.Empowering.Windows.Forms;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.ePerformance.PresenterInterfaces;

namespace Alririo.Empowering.ePerformance.Views
{
	/// <summary>
	/// Summary description for SpeedView.
	/// </summary>
	public class SpeedView : Alririo.Empowering.Windows.Forms.UserControl, ISpeedView
	{
		/// <summary>
		/// Assigning a presenter attaches this view to it. A null value attaches nothing, and
		/// checkBoxCheckedChanged then returns early.
		/// </summary>
		public Alririo.Empowering.ePerformance.Presenters.SpeedPresenter Speed
		{
			get
			{
				return this.speed;
			}
			set
			{
				speed = value;

				if(speed != null)
				{
					speed.AttachView(this);
				}
			}
		}

		private Alririo.Empowering.ePerformance.Presenters.SpeedPresenter	speed = null;
		private Label label1;
		private CheckBox checkBoxTurboStartup;
		private CheckBox checkBoxTurboShutdown;
		private CheckBox checkBoxPerfEnhance;
		private CheckBox checkBoxDiskDefrag;
		private CheckBox checkBoxNetworkBooster;
		private Button buttonApply;
		private System.Windows.Forms.Panel lineTop;
		private System.Windows.Forms.Panel lineBottom;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent runs before the presenter is assigned, so the checkboxes exist by
		/// the time AttachView is called.
		/// </summary>
		public SpeedView() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// initialize Presenter
			this.Speed = new SpeedPresenter();
		}

		public SpeedView(SpeedPresenter presenter) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// initialize Presenter
			this.Speed = presenter;
		}

		/// <summary>
		/// Detaches from the presenter before releasing the designer components, so the presenter
		/// no longer holds this disposed control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(this.Speed != null)
				{
					this.Speed.DetachView(this);
				}

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SpeedView));
			this.label1 = new Alririo.Empowering.Windows.Forms.Label();
			this.checkBoxTurboStartup = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxTurboShutdown = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxPerfEnhance = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxDiskDefrag = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxNetworkBooster = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.buttonApply = new Alririo.Empowering.Windows.Forms.Button();
			this.lineTop = new System.Windows.Forms.Panel();
			this.lineBottom = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.Image2 = null;
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageCount = 0;
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// checkBoxTurboStartup
			// 
			this.checkBoxTurboStartup.AccessibleDescription = ((string)(resources.GetObject("checkBoxTurboStartup.AccessibleDescription")));
			this.checkBoxTurboStartup.AccessibleName = ((string)(resources.GetObject("checkBoxTurboStartup.AccessibleName")));
			this.checkBoxTurboStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxTurboStartup.Anchor")));
			this.checkBoxTurboStartup.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxTurboStartup.Appearance")));
			this.checkBoxTurboStartup.AutoResize = false;
			this.checkBoxTurboStartup.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTurboStartup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxTurboStartup.BackgroundImage")));
			this.checkBoxTurboStartup.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboStartup.CheckAlign")));
			this.checkBoxTurboStartup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxTurboStartup.Dock")));
			this.checkBoxTurboStartup.Enabled = ((bool)(resources.GetObject("checkBoxTurboStartup.Enabled")));
			this.checkBoxTurboStartup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxTurboStartup.FlatStyle")));
			this.checkBoxTurboStartup.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxTurboStartup.Font")));
			this.checkBoxTurboStartup.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxTurboStartup.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTurboStartup.Image")));
			this.checkBoxTurboStartup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboStartup.ImageAlign")));
			this.checkBoxTurboStartup.ImageIndex = ((int)(resources.GetObject("checkBoxTurboStartup.ImageIndex")));
			this.checkBoxTurboStartup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxTurboStartup.ImeMode")));
			this.checkBoxTurboStartup.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxTurboStartup.Location")));
			this.checkBoxTurboStartup.Name = "checkBoxTurboStartup";
			this.checkBoxTurboStartup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxTurboStartup.RightToLeft")));
			this.checkBoxTurboStartup.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxTurboStartup.Size")));
			this.checkBoxTurboStartup.TabIndex = ((int)(resources.GetObject("checkBoxTurboStartup.TabIndex")));
			this.checkBoxTurboStartup.Text = resources.GetString("checkBoxTurboStartup.Text");
			this.checkBoxTurboStartup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboStartup.TextAlign")));
			this.checkBoxTurboStartup.Visible = ((bool)(resources.GetObject("checkBoxTurboStartup.Visible")));
			this.checkBoxTurboStartup.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxTurboShutdown
			// 
			this.checkBoxTurboShutdown.AccessibleDescription = ((string)(resources.GetObject("checkBoxTurboShutdown.AccessibleDescription")));
			this.checkBoxTurboShutdown.AccessibleName = ((string)(resources.GetObject("checkBoxTurboShutdown.AccessibleName")));
			this.checkBoxTurboShutdown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxTurboShutdown.Anchor")));
			this.checkBoxTurboShutdown.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxTurboShutdown.Appearance")));
			this.checkBoxTurboShutdown.AutoResize = false;
			this.checkBoxTurboShutdown.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTurboShutdown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxTurboShutdown.BackgroundImage")));
			this.checkBoxTurboShutdown.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboShutdown.CheckAlign")));
			this.checkBoxTurboShutdown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxTurboShutdown.Dock")));
			this.checkBoxTurboShutdown.Enabled = ((bool)(resources.GetObject("checkBoxTurboShutdown.Enabled")));
			this.checkBoxTurboShutdown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxTurboShutdown.FlatStyle")));
			this.checkBoxTurboShutdown.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxTurboShutdown.Font")));
			this.checkBoxTurboShutdown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxTurboShutdown.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTurboShutdown.Image")));
			this.checkBoxTurboShutdown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboShutdown.ImageAlign")));
			this.checkBoxTurboShutdown.ImageIndex = ((int)(resources.GetObject("checkBoxTurboShutdown.ImageIndex")));
			this.checkBoxTurboShutdown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxTurboShutdown.ImeMode")));
			this.checkBoxTurboShutdown.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxTurboShutdown.Location")));
			this.checkBoxTurboShutdown.Name = "checkBoxTurboShutdown";
			this.checkBoxTurboShutdown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxTurboShutdown.RightToLeft")));
			this.checkBoxTurboShutdown.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxTurboShutdown.Size")));
			this.checkBoxTurboShutdown.TabIndex = ((int)(resources.GetObject("checkBoxTurboShutdown.TabIndex")));
			this.checkBoxTurboShutdown.Text = resources.GetString("checkBoxTurboShutdown.Text");
			this.checkBoxTurboShutdown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTurboShutdown.TextAlign")));
			this.checkBoxTurboShutdown.Visible = ((bool)(resources.GetObject("checkBoxTurboShutdown.Visible")));
			this.checkBoxTurboShutdown.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxPerfEnhance
			// 
			this.checkBoxPerfEnhance.AccessibleDescription = ((string)(resources.GetObject("checkBoxPerfEnhance.AccessibleDescription")));
			this.checkBoxPerfEnhance.AccessibleName = ((string)(resources.GetObject("checkBoxPerfEnhance.AccessibleName")));
			this.checkBoxPerfEnhance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxPerfEnhance.Anchor")));
			this.checkBoxPerfEnhance.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxPerfEnhance.Appearance")));
			this.checkBoxPerfEnhance.AutoResize = false;
			this.checkBoxPerfEnhance.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxPerfEnhance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxPerfEnhance.BackgroundImage")));
			this.checkBoxPerfEnhance.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPerfEnhance.CheckAlign")));
			this.checkBoxPerfEnhance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxPerfEnhance.Dock")));
			this.checkBoxPerfEnhance.Enabled = ((bool)(resources.GetObject("checkBoxPerfEnhance.Enabled")));
			this.checkBoxPerfEnhance.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxPerfEnhance.FlatStyle")));
			this.checkBoxPerfEnhance.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxPerfEnhance.Font")));
			this.checkBoxPerfEnhance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxPerfEnhance.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxPerfEnhance.Image")));
			this.checkBoxPerfEnhance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPerfEnhance.ImageAlign")));
			this.checkBoxPerfEnhance.ImageIndex = ((int)(resources.GetObject("checkBoxPerfEnhance.ImageIndex")));
			this.checkBoxPerfEnhance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxPerfEnhance.ImeMode")));
			this.checkBoxPerfEnhance.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxPerfEnhance.Location")));
			this.checkBoxPerfEnhance.Name = "checkBoxPerfEnhance";
			this.checkBoxPerfEnhance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxPerfEnhance.RightToLeft")));
			this.checkBoxPerfEnhance.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxPerfEnhance.Size")));
			this.checkBoxPerfEnhance.TabIndex = ((int)(resources.GetObject("checkBoxPerfEnhance.TabIndex")));
			this.checkBoxPerfEnhance.Text = resources.GetString("checkBoxPerfEnhance.Text");
			this.checkBoxPerfEnhance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPerfEnhance.TextAlign")));
			this.checkBoxPerfEnhance.Visible = ((bool)(resources.GetObject("checkBoxPerfEnhance.Visible")));
			this.checkBoxPerfEnhance.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxDiskDefrag
			// 
			this.checkBoxDiskDefrag.AccessibleDescription = ((string)(resources.GetObject("checkBoxDiskDefrag.AccessibleDescription")));
			this.checkBoxDiskDefrag.AccessibleName = ((string)(resources.GetObject("checkBoxDiskDefrag.AccessibleName")));
			this.checkBoxDiskDefrag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxDiskDefrag.Anchor")));
			this.checkBoxDiskDefrag.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxDiskDefrag.Appearance")));
			this.checkBoxDiskDefrag.AutoResize = false;
			this.checkBoxDiskDefrag.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxDiskDefrag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxDiskDefrag.BackgroundImage")));
			this.checkBoxDiskDefrag.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDiskDefrag.CheckAlign")));
			this.checkBoxDiskDefrag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxDiskDefrag.Dock")));
			this.checkBoxDiskDefrag.Enabled = ((bool)(resources.GetObject("checkBoxDiskDefrag.Enabled")));
			this.checkBoxDiskDefrag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxDiskDefrag.FlatStyle")));
			this.checkBoxDiskDefrag.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxDiskDefrag.Font")));
			this.checkBoxDiskDefrag.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxDiskDefrag.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxDiskDefrag.Image")));
			this.checkBoxDiskDefrag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDiskDefrag.ImageAlign")));
			this.checkBoxDiskDefrag.ImageIndex = ((int)(resources.GetObject("checkBoxDiskDefrag.ImageIndex")));
			this.checkBoxDiskDefrag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxDiskDefrag.ImeMode")));
			this.checkBoxDiskDefrag.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxDiskDefrag.Location")));
			this.checkBoxDiskDefrag.Name = "checkBoxDiskDefrag";
			this.checkBoxDiskDefrag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxDiskDefrag.RightToLeft")));
			this.checkBoxDiskDefrag.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxDiskDefrag.Size")));
			this.checkBoxDiskDefrag.TabIndex = ((int)(resources.GetObject("checkBoxDiskDefrag.TabIndex")));
			this.checkBoxDiskDefrag.Text = resources.GetString("checkBoxDiskDefrag.Text");
			this.checkBoxDiskDefrag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDiskDefrag.TextAlign")));
			this.checkBoxDiskDefrag.Visible = ((bool)(resources.GetObject("checkBoxDiskDefrag.Visible")));
			this.checkBoxDiskDefrag.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxNetworkBooster
			// 
			this.checkBoxNetworkBooster.AccessibleDescription = ((string)(resources.GetObject("checkBoxNetworkBooster.AccessibleDescription")));
			this.checkBoxNetworkBooster.AccessibleName = ((string)(resources.GetObject("checkBoxNetworkBooster.AccessibleName")));
			this.checkBoxNetworkBooster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxNetworkBooster.Anchor")));
			this.checkBoxNetworkBooster.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxNetworkBooster.Appearance")));
			this.checkBoxNetworkBooster.AutoResize = false;
			this.checkBoxNetworkBooster.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxNetworkBooster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxNetworkBooster.BackgroundImage")));
			this.checkBoxNetworkBooster.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxNetworkBooster.CheckAlign")));
			this.checkBoxNetworkBooster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxNetworkBooster.Dock")));
			this.checkBoxNetworkBooster.Enabled = ((bool)(resources.GetObject("checkBoxNetworkBooster.Enabled")));
			this.checkBoxNetworkBooster.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxNetworkBooster.FlatStyle")));
			this.checkBoxNetworkBooster.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxNetworkBooster.Font")));
			this.checkBoxNetworkBooster.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxNetworkBooster.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxNetworkBooster.Image")));
			this.checkBoxNetworkBooster.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxNetworkBooster.ImageAlign")));
			this.checkBoxNetworkBooster.ImageIndex = ((int)(resources.GetObject("checkBoxNetworkBooster.ImageIndex")));
			this.checkBoxNetworkBooster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxNetworkBooster.ImeMode")));
			this.checkBoxNetworkBooster.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxNetworkBooster.Location")));
			this.checkBoxNetworkBooster.Name = "checkBoxNetworkBooster";
			this.checkBoxNetworkBooster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxNetworkBooster.RightToLeft")));
			this.checkBoxNetworkBooster.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxNetworkBooster.Size")));
			this.checkBoxNetworkBooster.TabIndex = ((int)(resources.GetObject("checkBoxNetworkBooster.TabIndex")));
			this.checkBoxNetworkBooster.Text = resources.GetString("checkBoxNetworkBooster.Text");
			this.checkBoxNetworkBooster.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxNetworkBooster.TextAlign")));
			this.checkBoxNetworkBooster.Visible = ((bool)(resources.GetObject("checkBoxNetworkBooster.Visible")));
			this.checkBoxNetworkBooster.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// buttonApply
			// 
			this.buttonApply.AccessibleDescription = ((string)(resources.GetObject("buttonApply.AccessibleDescription")));
			this.buttonApply.AccessibleName = ((string)(resources.GetObject("buttonApply.AccessibleName")));
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonApply.Anchor")));
			this.buttonApply.AutoResizeWithText = true;
			this.buttonApply.BackColor = System.Drawing.Color.Transparent;
			this.buttonApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonApply.BackgroundImage")));
			this.buttonApply.DisableTextColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(242)), ((System.Byte)(247)));
			this.buttonApply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonApply.Dock")));
			this.buttonApply.Enabled = ((bool)(resources.GetObject("buttonApply.Enabled")));
			this.buttonApply.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonApply.FlatStyle")));
			this.buttonApply.Font = ((System.Drawing.Font)(resources.GetObject("buttonApply.Font")));
			this.buttonApply.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.buttonApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
			this.buttonApply.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonApply.ImageAlign")));
			this.buttonApply.ImageIndex = ((int)(resources.GetObject("buttonApply.ImageIndex")));
			this.buttonApply.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonApply.ImeMode")));
			this.buttonApply.Location = ((System.Drawing.Point)(resources.GetObject("buttonApply.Location")));
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonApply.RightToLeft")));
			this.buttonApply.Size = ((System.Drawing.Size)(resources.GetObject("buttonApply.Size")));
			this.buttonApply.TabIndex = ((int)(resources.GetObject("buttonApply.TabIndex")));
			this.buttonApply.Text = resources.GetString("buttonApply.Text");
			this.buttonApply.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonApply.TextAlign")));
			this.buttonApply.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.buttonApply.Visible = ((bool)(resources.GetObject("buttonApply.Visible")));
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// lineTop
			// 
			this.lineTop.AccessibleDescription = ((string)(resources.GetObject("lineTop.AccessibleDescription")));
			this.lineTop.AccessibleName = ((string)(resources.GetObject("lineTop.AccessibleName")));
			this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lineTop.Anchor")));
			this.lineTop.AutoScroll = ((bool)(resources.GetObject("lineTop.AutoScroll")));
			this.lineTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("lineTop.AutoScrollMargin")));
			this.lineTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("lineTop.AutoScrollMinSize")));
			this.lineTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(80)), ((System.Byte)(108)), ((System.Byte)(124)));
			this.lineTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lineTop.BackgroundImage")));
			this.lineTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lineTop.Dock")));
			this.lineTop.Enabled = ((bool)(resources.GetObject("lineTop.Enabled")));
			this.lineTop.Font = ((System.Drawing.Font)(resources.GetObject("lineTop.Font")));
			this.lineTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lineTop.ImeMode")));
			this.lineTop.Location = ((System.Drawing.Point)(resources.GetObject("lineTop.Location")));
			this.lineTop.Name = "lineTop";
			this.lineTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lineTop.RightToLeft")));
			this.lineTop.Size = ((System.Drawing.Size)(resources.GetObject("lineTop.Size")));
			this.lineTop.TabIndex = ((int)(resources.GetObject("lineTop.TabIndex")));
			this.lineTop.Text = resources.GetString("lineTop.Text");
			this.lineTop.Visible = ((bool)(resources.GetObject("lineTop.Visible")));
			// 
			// lineBottom
			// 
			this.lineBottom.AccessibleDescription = ((string)(resources.GetObject("lineBottom.AccessibleDescription")));
			this.lineBottom.AccessibleName = ((string)(resources.GetObject("lineBottom.AccessibleName")));
			this.lineBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lineBottom.Anchor")));
			this.lineBottom.AutoScroll = ((bool)(resources.GetObject("lineBottom.AutoScroll")));
			this.lineBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("lineBottom.AutoScrollMargin")));
			this.lineBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("lineBottom.AutoScrollMinSize")));
			this.lineBottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(236)), ((System.Byte)(240)));
			this.lineBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lineBottom.BackgroundImage")));
			this.lineBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lineBottom.Dock")));
			this.lineBottom.Enabled = ((bool)(resources.GetObject("lineBottom.Enabled")));
			this.lineBottom.Font = ((System.Drawing.Font)(resources.GetObject("lineBottom.Font")));
			this.lineBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lineBottom.ImeMode")));
			this.lineBottom.Location = ((System.Drawing.Point)(resources.GetObject("lineBottom.Location")));
			this.lineBottom.Name = "lineBottom";
			this.lineBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lineBottom.RightToLeft")));
			this.lineBottom.Size = ((System.Drawing.Size)(resources.GetObject("lineBottom.Size")));
			this.lineBottom.TabIndex = ((int)(resources.GetObject("lineBottom.TabIndex")));
			this.lineBottom.Text = resources.GetString("lineBottom.Text");
			this.lineBottom.Visible = ((bool)(resources.GetObject("lineBottom.Visible")));
			// 
			// SpeedView
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lineBottom);
			this.Controls.Add(this.lineTop);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.checkBoxNetworkBooster);
			this.Controls.Add(this.checkBoxDiskDefrag);
			this.Controls.Add(this.checkBoxPerfEnhance);
			this.Controls.Add(this.checkBoxTurboShutdown);
			this.Controls.Add(this.checkBoxTurboStartup);
			this.Controls.Add(this.label1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SpeedView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		#region SpeedView Interface Implementation
		/// <summary>
		/// These Set methods only change the checkboxes; the presenter's values are written back
		/// only by buttonApply_Click.
		/// </summary>
		public void SetTurboStartupState(bool turboStartupEnabled)
		{
			this.checkBoxTurboStartup.Checked = turboStartupEnabled;
		}

		public void SetTurboShutdownState(bool turboShutdownEnabled)
		{
			this.checkBoxTurboShutdown.Checked = turboShutdownEnabled;
		}

		public void SetPerformanceEnhanceState(bool performanceEnhanceEnabled)
		{
			this.checkBoxPerfEnhance.Checked = performanceEnhanceEnabled;
		}

		public void SetDiskDefragState(bool diskDefragEnabled)
		{
			this.checkBoxDiskDefrag.Checked = diskDefragEnabled;
		}

		public void SetNetworkBoosterState(bool networkBoosterEnabled)
		{
			this.checkBoxNetworkBooster.Checked = networkBoosterEnabled;
		}

		public System.Windows.Forms.Control ControlObject
		{
			get
			{
				return this;
			}
		}
		#endregion

		/// <summary>
		/// Copies all five states to the presenter at once, then disables Apply until a later
		/// checkbox change differs again.
		/// </summary>
		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			this.speed.TurboStartup = checkBoxTurboStartup.Checked;
			this.speed.TurboShutdown = checkBoxTurboShutdown.Checked;
			this.speed.PerfEnhance = checkBoxPerfEnhance.Checked;
			this.speed.DiskDefrag = checkBoxDiskDefrag.Checked;
			this.speed.NetworkBooster = checkBoxNetworkBooster.Checked;

			buttonApply.Enabled = false;
		}

		/// <summary>
		/// Shared by all five checkboxes. Suppose TurboStartup is checked while the presenter holds
		/// false: Apply is enabled. If the box is unchecked again and the other four match, Apply
		/// is disabled.
		/// </summary>
		private void checkBoxCheckedChanged(object sender, System.EventArgs e)
		{
			if(speed == null)
				return;
			
			buttonApply.Enabled = ((checkBoxTurboStartup.Checked != speed.TurboStartup) ||
				(checkBoxTurboShutdown.Checked != speed.TurboShutdown) ||
				(checkBoxPerfEnhance.Checked != speed.PerfEnhance) ||
				(checkBoxDiskDefrag.Checked != speed.DiskDefrag) ||
				(checkBoxNetworkBooster.Checked != speed.NetworkBooster));
		}
	}
}
