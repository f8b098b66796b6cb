/*
 * A Windows Forms control that shows sizes and counts for six kinds of disk and browser data and
 * clears the categories the user checks. It attaches itself to a DiskPresenter through the Disk
 * property and forwards clear requests to it. Values arrive through the public Set... methods and
 * are written into the matching labels. While the control is visible, a 30-second timer asks the
 * presenter for an update, and the timer stops when the control is hidden. Checking any box
 * enables the clear button, and clearing a category also unchecks its box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Alririo.Empowering.Windows.Forms;
using System.Globalization;
using System.Threading;	
using Alririo.Empowering.ePerformance.PresenterInterfaces;
using Alririo.Empowering.ePerformance.Presenters;
using Alririo.Empowering.Shared;

namespace Alririo.Empowering.ePerformance.Views
{	
	/// <summary>
	/// Summary description for DiskView.
	/// </summary>
	public class DiskView : Alririo.Empowering.Windows.Forms.UserControl, IDiskView
	{
        #region UI Definition

        private System.Windows.Forms.Panel lineBottom;
        private System.Windows.Forms.Panel lineTop;
        private Alririo.Empowering.Windows.Forms.Button buttonClear;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxRecentlyAccessedURLs;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxRecycleBinFiles;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxInternetCookies;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxTmpSystemFiles;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxTmpInternetFiles;
        private Alririo.Empowering.Windows.Forms.Label label1;
        private Alririo.Empowering.Windows.Forms.CheckBox checkBoxSavedInternetPwds;

        private System.Windows.Forms.Label labelTmpInternetFiles;
        private System.Windows.Forms.Label labelTmpSystemFiles;
        private System.Windows.Forms.Label labelInternetCookies;
        private System.Windows.Forms.Label labelRecycleBinFiles;
        private System.Windows.Forms.Label labelRecentlyAccessedURLs;
        private System.Windows.Forms.Label labelSavedInternetPwds;

        #endregion

		private DiskPresenter disk = null;
		/// <summary>
		/// The UI culture is captured at construction. Each Set... method reapplies it to the
		/// calling thread before formatting, so every label is formatted with the culture that was
		/// current when the view was built.
		/// </summary>
		private CultureInfo currentCulture = null;

		#region data member
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Created on the first VisibleChanged that makes the control visible, not in the
		/// constructor.
		/// </summary>
		private System.Windows.Forms.Timer myTimer = null;
		#endregion

		#region constructor
		public DiskView()
		{
			InitializeComponent();
			currentCulture = Thread.CurrentThread.CurrentUICulture;
			// The value goes through the Disk property rather than the field, so the presenter
			// also receives AttachView for this view.
			Disk = new DiskPresenter();

		}
		public DiskView(DiskPresenter presenter)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			currentCulture = Thread.CurrentThread.CurrentUICulture;
			Disk = presenter;

		}		
		#endregion

		#region method
		/// <summary>
		/// Undoes the AttachView made by the Disk setter. It then stops the timer and sets it to
		/// null, so a late VisibleChanged cannot restart a disposed timer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(disk != null)
					disk.DetachView(this);

				if(myTimer != null)
				{
					myTimer.Stop();
					myTimer.Dispose();
					myTimer = null;
				}

				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiskView));
			this.lineBottom = new System.Windows.Forms.Panel();
			this.lineTop = new System.Windows.Forms.Panel();
			this.buttonClear = new Alririo.Empowering.Windows.Forms.Button();
			this.checkBoxSavedInternetPwds = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxRecentlyAccessedURLs = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxRecycleBinFiles = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxInternetCookies = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxTmpSystemFiles = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.checkBoxTmpInternetFiles = new Alririo.Empowering.Windows.Forms.CheckBox();
			this.label1 = new Alririo.Empowering.Windows.Forms.Label();
			this.labelTmpInternetFiles = new System.Windows.Forms.Label();
			this.labelTmpSystemFiles = new System.Windows.Forms.Label();
			this.labelInternetCookies = new System.Windows.Forms.Label();
			this.labelRecycleBinFiles = new System.Windows.Forms.Label();
			this.labelRecentlyAccessedURLs = new System.Windows.Forms.Label();
			this.labelSavedInternetPwds = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lineBottom
			// 
			this.lineBottom.AccessibleDescription = resources.GetString("lineBottom.AccessibleDescription");
			this.lineBottom.AccessibleName = resources.GetString("lineBottom.AccessibleName");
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
			// lineTop
			// 
			this.lineTop.AccessibleDescription = resources.GetString("lineTop.AccessibleDescription");
			this.lineTop.AccessibleName = resources.GetString("lineTop.AccessibleName");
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
			// buttonClear
			// 
			this.buttonClear.AccessibleDescription = resources.GetString("buttonClear.AccessibleDescription");
			this.buttonClear.AccessibleName = resources.GetString("buttonClear.AccessibleName");
			this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonClear.Anchor")));
			this.buttonClear.AutoResizeWithText = true;
			this.buttonClear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.buttonClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClear.BackgroundImage")));
			this.buttonClear.ButtonIcon = ((System.Drawing.Bitmap[])(resources.GetObject("buttonClear.ButtonIcon")));
			this.buttonClear.DisableTextColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(242)), ((System.Byte)(247)));
			this.buttonClear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonClear.Dock")));
			this.buttonClear.Enabled = ((bool)(resources.GetObject("buttonClear.Enabled")));
			this.buttonClear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonClear.FlatStyle")));
			this.buttonClear.Font = ((System.Drawing.Font)(resources.GetObject("buttonClear.Font")));
			this.buttonClear.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.buttonClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonClear.Image")));
			this.buttonClear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClear.ImageAlign")));
			this.buttonClear.ImageIndex = ((int)(resources.GetObject("buttonClear.ImageIndex")));
			this.buttonClear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonClear.ImeMode")));
			this.buttonClear.Location = ((System.Drawing.Point)(resources.GetObject("buttonClear.Location")));
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonClear.RightToLeft")));
			this.buttonClear.Size = ((System.Drawing.Size)(resources.GetObject("buttonClear.Size")));
			this.buttonClear.TabIndex = ((int)(resources.GetObject("buttonClear.TabIndex")));
			this.buttonClear.Text = resources.GetString("buttonClear.Text");
			this.buttonClear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClear.TextAlign")));
			this.buttonClear.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.buttonClear.Visible = ((bool)(resources.GetObject("buttonClear.Visible")));
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// checkBoxSavedInternetPwds
			// 
			this.checkBoxSavedInternetPwds.AccessibleDescription = resources.GetString("checkBoxSavedInternetPwds.AccessibleDescription");
			this.checkBoxSavedInternetPwds.AccessibleName = resources.GetString("checkBoxSavedInternetPwds.AccessibleName");
			this.checkBoxSavedInternetPwds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSavedInternetPwds.Anchor")));
			this.checkBoxSavedInternetPwds.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSavedInternetPwds.Appearance")));
			this.checkBoxSavedInternetPwds.AutoResize = false;
			this.checkBoxSavedInternetPwds.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxSavedInternetPwds.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSavedInternetPwds.BackgroundImage")));
			this.checkBoxSavedInternetPwds.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSavedInternetPwds.CheckAlign")));
			this.checkBoxSavedInternetPwds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSavedInternetPwds.Dock")));
			this.checkBoxSavedInternetPwds.Enabled = ((bool)(resources.GetObject("checkBoxSavedInternetPwds.Enabled")));
			this.checkBoxSavedInternetPwds.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSavedInternetPwds.FlatStyle")));
			this.checkBoxSavedInternetPwds.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSavedInternetPwds.Font")));
			this.checkBoxSavedInternetPwds.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxSavedInternetPwds.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSavedInternetPwds.Image")));
			this.checkBoxSavedInternetPwds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSavedInternetPwds.ImageAlign")));
			this.checkBoxSavedInternetPwds.ImageIndex = ((int)(resources.GetObject("checkBoxSavedInternetPwds.ImageIndex")));
			this.checkBoxSavedInternetPwds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSavedInternetPwds.ImeMode")));
			this.checkBoxSavedInternetPwds.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSavedInternetPwds.Location")));
			this.checkBoxSavedInternetPwds.Name = "checkBoxSavedInternetPwds";
			this.checkBoxSavedInternetPwds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSavedInternetPwds.RightToLeft")));
			this.checkBoxSavedInternetPwds.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSavedInternetPwds.Size")));
			this.checkBoxSavedInternetPwds.TabIndex = ((int)(resources.GetObject("checkBoxSavedInternetPwds.TabIndex")));
			this.checkBoxSavedInternetPwds.Text = resources.GetString("checkBoxSavedInternetPwds.Text");
			this.checkBoxSavedInternetPwds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSavedInternetPwds.TextAlign")));
			this.checkBoxSavedInternetPwds.Visible = ((bool)(resources.GetObject("checkBoxSavedInternetPwds.Visible")));
			this.checkBoxSavedInternetPwds.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxRecentlyAccessedURLs
			// 
			this.checkBoxRecentlyAccessedURLs.AccessibleDescription = resources.GetString("checkBoxRecentlyAccessedURLs.AccessibleDescription");
			this.checkBoxRecentlyAccessedURLs.AccessibleName = resources.GetString("checkBoxRecentlyAccessedURLs.AccessibleName");
			this.checkBoxRecentlyAccessedURLs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxRecentlyAccessedURLs.Anchor")));
			this.checkBoxRecentlyAccessedURLs.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxRecentlyAccessedURLs.Appearance")));
			this.checkBoxRecentlyAccessedURLs.AutoResize = false;
			this.checkBoxRecentlyAccessedURLs.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRecentlyAccessedURLs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRecentlyAccessedURLs.BackgroundImage")));
			this.checkBoxRecentlyAccessedURLs.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecentlyAccessedURLs.CheckAlign")));
			this.checkBoxRecentlyAccessedURLs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxRecentlyAccessedURLs.Dock")));
			this.checkBoxRecentlyAccessedURLs.Enabled = ((bool)(resources.GetObject("checkBoxRecentlyAccessedURLs.Enabled")));
			this.checkBoxRecentlyAccessedURLs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxRecentlyAccessedURLs.FlatStyle")));
			this.checkBoxRecentlyAccessedURLs.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxRecentlyAccessedURLs.Font")));
			this.checkBoxRecentlyAccessedURLs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxRecentlyAccessedURLs.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxRecentlyAccessedURLs.Image")));
			this.checkBoxRecentlyAccessedURLs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecentlyAccessedURLs.ImageAlign")));
			this.checkBoxRecentlyAccessedURLs.ImageIndex = ((int)(resources.GetObject("checkBoxRecentlyAccessedURLs.ImageIndex")));
			this.checkBoxRecentlyAccessedURLs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxRecentlyAccessedURLs.ImeMode")));
			this.checkBoxRecentlyAccessedURLs.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxRecentlyAccessedURLs.Location")));
			this.checkBoxRecentlyAccessedURLs.Name = "checkBoxRecentlyAccessedURLs";
			this.checkBoxRecentlyAccessedURLs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxRecentlyAccessedURLs.RightToLeft")));
			this.checkBoxRecentlyAccessedURLs.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxRecentlyAccessedURLs.Size")));
			this.checkBoxRecentlyAccessedURLs.TabIndex = ((int)(resources.GetObject("checkBoxRecentlyAccessedURLs.TabIndex")));
			this.checkBoxRecentlyAccessedURLs.Text = resources.GetString("checkBoxRecentlyAccessedURLs.Text");
			this.checkBoxRecentlyAccessedURLs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecentlyAccessedURLs.TextAlign")));
			this.checkBoxRecentlyAccessedURLs.Visible = ((bool)(resources.GetObject("checkBoxRecentlyAccessedURLs.Visible")));
			this.checkBoxRecentlyAccessedURLs.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxRecycleBinFiles
			// 
			this.checkBoxRecycleBinFiles.AccessibleDescription = resources.GetString("checkBoxRecycleBinFiles.AccessibleDescription");
			this.checkBoxRecycleBinFiles.AccessibleName = resources.GetString("checkBoxRecycleBinFiles.AccessibleName");
			this.checkBoxRecycleBinFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxRecycleBinFiles.Anchor")));
			this.checkBoxRecycleBinFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxRecycleBinFiles.Appearance")));
			this.checkBoxRecycleBinFiles.AutoResize = false;
			this.checkBoxRecycleBinFiles.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRecycleBinFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRecycleBinFiles.BackgroundImage")));
			this.checkBoxRecycleBinFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecycleBinFiles.CheckAlign")));
			this.checkBoxRecycleBinFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxRecycleBinFiles.Dock")));
			this.checkBoxRecycleBinFiles.Enabled = ((bool)(resources.GetObject("checkBoxRecycleBinFiles.Enabled")));
			this.checkBoxRecycleBinFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxRecycleBinFiles.FlatStyle")));
			this.checkBoxRecycleBinFiles.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxRecycleBinFiles.Font")));
			this.checkBoxRecycleBinFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxRecycleBinFiles.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxRecycleBinFiles.Image")));
			this.checkBoxRecycleBinFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecycleBinFiles.ImageAlign")));
			this.checkBoxRecycleBinFiles.ImageIndex = ((int)(resources.GetObject("checkBoxRecycleBinFiles.ImageIndex")));
			this.checkBoxRecycleBinFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxRecycleBinFiles.ImeMode")));
			this.checkBoxRecycleBinFiles.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxRecycleBinFiles.Location")));
			this.checkBoxRecycleBinFiles.Name = "checkBoxRecycleBinFiles";
			this.checkBoxRecycleBinFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxRecycleBinFiles.RightToLeft")));
			this.checkBoxRecycleBinFiles.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxRecycleBinFiles.Size")));
			this.checkBoxRecycleBinFiles.TabIndex = ((int)(resources.GetObject("checkBoxRecycleBinFiles.TabIndex")));
			this.checkBoxRecycleBinFiles.Text = resources.GetString("checkBoxRecycleBinFiles.Text");
			this.checkBoxRecycleBinFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRecycleBinFiles.TextAlign")));
			this.checkBoxRecycleBinFiles.Visible = ((bool)(resources.GetObject("checkBoxRecycleBinFiles.Visible")));
			this.checkBoxRecycleBinFiles.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxInternetCookies
			// 
			this.checkBoxInternetCookies.AccessibleDescription = resources.GetString("checkBoxInternetCookies.AccessibleDescription");
			this.checkBoxInternetCookies.AccessibleName = resources.GetString("checkBoxInternetCookies.AccessibleName");
			this.checkBoxInternetCookies.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxInternetCookies.Anchor")));
			this.checkBoxInternetCookies.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxInternetCookies.Appearance")));
			this.checkBoxInternetCookies.AutoResize = false;
			this.checkBoxInternetCookies.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxInternetCookies.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxInternetCookies.BackgroundImage")));
			this.checkBoxInternetCookies.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxInternetCookies.CheckAlign")));
			this.checkBoxInternetCookies.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxInternetCookies.Dock")));
			this.checkBoxInternetCookies.Enabled = ((bool)(resources.GetObject("checkBoxInternetCookies.Enabled")));
			this.checkBoxInternetCookies.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxInternetCookies.FlatStyle")));
			this.checkBoxInternetCookies.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxInternetCookies.Font")));
			this.checkBoxInternetCookies.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxInternetCookies.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxInternetCookies.Image")));
			this.checkBoxInternetCookies.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxInternetCookies.ImageAlign")));
			this.checkBoxInternetCookies.ImageIndex = ((int)(resources.GetObject("checkBoxInternetCookies.ImageIndex")));
			this.checkBoxInternetCookies.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxInternetCookies.ImeMode")));
			this.checkBoxInternetCookies.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxInternetCookies.Location")));
			this.checkBoxInternetCookies.Name = "checkBoxInternetCookies";
			this.checkBoxInternetCookies.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxInternetCookies.RightToLeft")));
			this.checkBoxInternetCookies.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxInternetCookies.Size")));
			this.checkBoxInternetCookies.TabIndex = ((int)(resources.GetObject("checkBoxInternetCookies.TabIndex")));
			this.checkBoxInternetCookies.Text = resources.GetString("checkBoxInternetCookies.Text");
			this.checkBoxInternetCookies.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxInternetCookies.TextAlign")));
			this.checkBoxInternetCookies.Visible = ((bool)(resources.GetObject("checkBoxInternetCookies.Visible")));
			this.checkBoxInternetCookies.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxTmpSystemFiles
			// 
			this.checkBoxTmpSystemFiles.AccessibleDescription = resources.GetString("checkBoxTmpSystemFiles.AccessibleDescription");
			this.checkBoxTmpSystemFiles.AccessibleName = resources.GetString("checkBoxTmpSystemFiles.AccessibleName");
			this.checkBoxTmpSystemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxTmpSystemFiles.Anchor")));
			this.checkBoxTmpSystemFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxTmpSystemFiles.Appearance")));
			this.checkBoxTmpSystemFiles.AutoResize = false;
			this.checkBoxTmpSystemFiles.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTmpSystemFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxTmpSystemFiles.BackgroundImage")));
			this.checkBoxTmpSystemFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpSystemFiles.CheckAlign")));
			this.checkBoxTmpSystemFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxTmpSystemFiles.Dock")));
			this.checkBoxTmpSystemFiles.Enabled = ((bool)(resources.GetObject("checkBoxTmpSystemFiles.Enabled")));
			this.checkBoxTmpSystemFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxTmpSystemFiles.FlatStyle")));
			this.checkBoxTmpSystemFiles.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxTmpSystemFiles.Font")));
			this.checkBoxTmpSystemFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxTmpSystemFiles.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTmpSystemFiles.Image")));
			this.checkBoxTmpSystemFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpSystemFiles.ImageAlign")));
			this.checkBoxTmpSystemFiles.ImageIndex = ((int)(resources.GetObject("checkBoxTmpSystemFiles.ImageIndex")));
			this.checkBoxTmpSystemFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxTmpSystemFiles.ImeMode")));
			this.checkBoxTmpSystemFiles.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxTmpSystemFiles.Location")));
			this.checkBoxTmpSystemFiles.Name = "checkBoxTmpSystemFiles";
			this.checkBoxTmpSystemFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxTmpSystemFiles.RightToLeft")));
			this.checkBoxTmpSystemFiles.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxTmpSystemFiles.Size")));
			this.checkBoxTmpSystemFiles.TabIndex = ((int)(resources.GetObject("checkBoxTmpSystemFiles.TabIndex")));
			this.checkBoxTmpSystemFiles.Text = resources.GetString("checkBoxTmpSystemFiles.Text");
			this.checkBoxTmpSystemFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpSystemFiles.TextAlign")));
			this.checkBoxTmpSystemFiles.Visible = ((bool)(resources.GetObject("checkBoxTmpSystemFiles.Visible")));
			this.checkBoxTmpSystemFiles.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// checkBoxTmpInternetFiles
			// 
			this.checkBoxTmpInternetFiles.AccessibleDescription = resources.GetString("checkBoxTmpInternetFiles.AccessibleDescription");
			this.checkBoxTmpInternetFiles.AccessibleName = resources.GetString("checkBoxTmpInternetFiles.AccessibleName");
			this.checkBoxTmpInternetFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxTmpInternetFiles.Anchor")));
			this.checkBoxTmpInternetFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxTmpInternetFiles.Appearance")));
			this.checkBoxTmpInternetFiles.AutoResize = false;
			this.checkBoxTmpInternetFiles.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTmpInternetFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxTmpInternetFiles.BackgroundImage")));
			this.checkBoxTmpInternetFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpInternetFiles.CheckAlign")));
			this.checkBoxTmpInternetFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxTmpInternetFiles.Dock")));
			this.checkBoxTmpInternetFiles.Enabled = ((bool)(resources.GetObject("checkBoxTmpInternetFiles.Enabled")));
			this.checkBoxTmpInternetFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxTmpInternetFiles.FlatStyle")));
			this.checkBoxTmpInternetFiles.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxTmpInternetFiles.Font")));
			this.checkBoxTmpInternetFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.checkBoxTmpInternetFiles.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTmpInternetFiles.Image")));
			this.checkBoxTmpInternetFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpInternetFiles.ImageAlign")));
			this.checkBoxTmpInternetFiles.ImageIndex = ((int)(resources.GetObject("checkBoxTmpInternetFiles.ImageIndex")));
			this.checkBoxTmpInternetFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxTmpInternetFiles.ImeMode")));
			this.checkBoxTmpInternetFiles.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxTmpInternetFiles.Location")));
			this.checkBoxTmpInternetFiles.Name = "checkBoxTmpInternetFiles";
			this.checkBoxTmpInternetFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxTmpInternetFiles.RightToLeft")));
			this.checkBoxTmpInternetFiles.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxTmpInternetFiles.Size")));
			this.checkBoxTmpInternetFiles.TabIndex = ((int)(resources.GetObject("checkBoxTmpInternetFiles.TabIndex")));
			this.checkBoxTmpInternetFiles.Text = resources.GetString("checkBoxTmpInternetFiles.Text");
			this.checkBoxTmpInternetFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTmpInternetFiles.TextAlign")));
			this.checkBoxTmpInternetFiles.Visible = ((bool)(resources.GetObject("checkBoxTmpInternetFiles.Visible")));
			this.checkBoxTmpInternetFiles.CheckedChanged += new System.EventHandler(this.checkBoxCheckedChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.DrawLine = false;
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
			// labelTmpInternetFiles
			// 
			this.labelTmpInternetFiles.AccessibleDescription = resources.GetString("labelTmpInternetFiles.AccessibleDescription");
			this.labelTmpInternetFiles.AccessibleName = resources.GetString("labelTmpInternetFiles.AccessibleName");
			this.labelTmpInternetFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTmpInternetFiles.Anchor")));
			this.labelTmpInternetFiles.AutoSize = ((bool)(resources.GetObject("labelTmpInternetFiles.AutoSize")));
			this.labelTmpInternetFiles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelTmpInternetFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTmpInternetFiles.Dock")));
			this.labelTmpInternetFiles.Enabled = ((bool)(resources.GetObject("labelTmpInternetFiles.Enabled")));
			this.labelTmpInternetFiles.Font = ((System.Drawing.Font)(resources.GetObject("labelTmpInternetFiles.Font")));
			this.labelTmpInternetFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelTmpInternetFiles.Image = ((System.Drawing.Image)(resources.GetObject("labelTmpInternetFiles.Image")));
			this.labelTmpInternetFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTmpInternetFiles.ImageAlign")));
			this.labelTmpInternetFiles.ImageIndex = ((int)(resources.GetObject("labelTmpInternetFiles.ImageIndex")));
			this.labelTmpInternetFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTmpInternetFiles.ImeMode")));
			this.labelTmpInternetFiles.Location = ((System.Drawing.Point)(resources.GetObject("labelTmpInternetFiles.Location")));
			this.labelTmpInternetFiles.Name = "labelTmpInternetFiles";
			this.labelTmpInternetFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTmpInternetFiles.RightToLeft")));
			this.labelTmpInternetFiles.Size = ((System.Drawing.Size)(resources.GetObject("labelTmpInternetFiles.Size")));
			this.labelTmpInternetFiles.TabIndex = ((int)(resources.GetObject("labelTmpInternetFiles.TabIndex")));
			this.labelTmpInternetFiles.Text = resources.GetString("labelTmpInternetFiles.Text");
			this.labelTmpInternetFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTmpInternetFiles.TextAlign")));
			this.labelTmpInternetFiles.Visible = ((bool)(resources.GetObject("labelTmpInternetFiles.Visible")));
			// 
			// labelTmpSystemFiles
			// 
			this.labelTmpSystemFiles.AccessibleDescription = resources.GetString("labelTmpSystemFiles.AccessibleDescription");
			this.labelTmpSystemFiles.AccessibleName = resources.GetString("labelTmpSystemFiles.AccessibleName");
			this.labelTmpSystemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTmpSystemFiles.Anchor")));
			this.labelTmpSystemFiles.AutoSize = ((bool)(resources.GetObject("labelTmpSystemFiles.AutoSize")));
			this.labelTmpSystemFiles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelTmpSystemFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTmpSystemFiles.Dock")));
			this.labelTmpSystemFiles.Enabled = ((bool)(resources.GetObject("labelTmpSystemFiles.Enabled")));
			this.labelTmpSystemFiles.Font = ((System.Drawing.Font)(resources.GetObject("labelTmpSystemFiles.Font")));
			this.labelTmpSystemFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelTmpSystemFiles.Image = ((System.Drawing.Image)(resources.GetObject("labelTmpSystemFiles.Image")));
			this.labelTmpSystemFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTmpSystemFiles.ImageAlign")));
			this.labelTmpSystemFiles.ImageIndex = ((int)(resources.GetObject("labelTmpSystemFiles.ImageIndex")));
			this.labelTmpSystemFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTmpSystemFiles.ImeMode")));
			this.labelTmpSystemFiles.Location = ((System.Drawing.Point)(resources.GetObject("labelTmpSystemFiles.Location")));
			this.labelTmpSystemFiles.Name = "labelTmpSystemFiles";
			this.labelTmpSystemFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTmpSystemFiles.RightToLeft")));
			this.labelTmpSystemFiles.Size = ((System.Drawing.Size)(resources.GetObject("labelTmpSystemFiles.Size")));
			this.labelTmpSystemFiles.TabIndex = ((int)(resources.GetObject("labelTmpSystemFiles.TabIndex")));
			this.labelTmpSystemFiles.Text = resources.GetString("labelTmpSystemFiles.Text");
			this.labelTmpSystemFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTmpSystemFiles.TextAlign")));
			this.labelTmpSystemFiles.Visible = ((bool)(resources.GetObject("labelTmpSystemFiles.Visible")));
			// 
			// labelInternetCookies
			// 
			this.labelInternetCookies.AccessibleDescription = resources.GetString("labelInternetCookies.AccessibleDescription");
			this.labelInternetCookies.AccessibleName = resources.GetString("labelInternetCookies.AccessibleName");
			this.labelInternetCookies.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelInternetCookies.Anchor")));
			this.labelInternetCookies.AutoSize = ((bool)(resources.GetObject("labelInternetCookies.AutoSize")));
			this.labelInternetCookies.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelInternetCookies.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelInternetCookies.Dock")));
			this.labelInternetCookies.Enabled = ((bool)(resources.GetObject("labelInternetCookies.Enabled")));
			this.labelInternetCookies.Font = ((System.Drawing.Font)(resources.GetObject("labelInternetCookies.Font")));
			this.labelInternetCookies.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelInternetCookies.Image = ((System.Drawing.Image)(resources.GetObject("labelInternetCookies.Image")));
			this.labelInternetCookies.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelInternetCookies.ImageAlign")));
			this.labelInternetCookies.ImageIndex = ((int)(resources.GetObject("labelInternetCookies.ImageIndex")));
			this.labelInternetCookies.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelInternetCookies.ImeMode")));
			this.labelInternetCookies.Location = ((System.Drawing.Point)(resources.GetObject("labelInternetCookies.Location")));
			this.labelInternetCookies.Name = "labelInternetCookies";
			this.labelInternetCookies.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelInternetCookies.RightToLeft")));
			this.labelInternetCookies.Size = ((System.Drawing.Size)(resources.GetObject("labelInternetCookies.Size")));
			this.labelInternetCookies.TabIndex = ((int)(resources.GetObject("labelInternetCookies.TabIndex")));
			this.labelInternetCookies.Text = resources.GetString("labelInternetCookies.Text");
			this.labelInternetCookies.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelInternetCookies.TextAlign")));
			this.labelInternetCookies.Visible = ((bool)(resources.GetObject("labelInternetCookies.Visible")));
			// 
			// labelRecycleBinFiles
			// 
			this.labelRecycleBinFiles.AccessibleDescription = resources.GetString("labelRecycleBinFiles.AccessibleDescription");
			this.labelRecycleBinFiles.AccessibleName = resources.GetString("labelRecycleBinFiles.AccessibleName");
			this.labelRecycleBinFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRecycleBinFiles.Anchor")));
			this.labelRecycleBinFiles.AutoSize = ((bool)(resources.GetObject("labelRecycleBinFiles.AutoSize")));
			this.labelRecycleBinFiles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelRecycleBinFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRecycleBinFiles.Dock")));
			this.labelRecycleBinFiles.Enabled = ((bool)(resources.GetObject("labelRecycleBinFiles.Enabled")));
			this.labelRecycleBinFiles.Font = ((System.Drawing.Font)(resources.GetObject("labelRecycleBinFiles.Font")));
			this.labelRecycleBinFiles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelRecycleBinFiles.Image = ((System.Drawing.Image)(resources.GetObject("labelRecycleBinFiles.Image")));
			this.labelRecycleBinFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRecycleBinFiles.ImageAlign")));
			this.labelRecycleBinFiles.ImageIndex = ((int)(resources.GetObject("labelRecycleBinFiles.ImageIndex")));
			this.labelRecycleBinFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRecycleBinFiles.ImeMode")));
			this.labelRecycleBinFiles.Location = ((System.Drawing.Point)(resources.GetObject("labelRecycleBinFiles.Location")));
			this.labelRecycleBinFiles.Name = "labelRecycleBinFiles";
			this.labelRecycleBinFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRecycleBinFiles.RightToLeft")));
			this.labelRecycleBinFiles.Size = ((System.Drawing.Size)(resources.GetObject("labelRecycleBinFiles.Size")));
			this.labelRecycleBinFiles.TabIndex = ((int)(resources.GetObject("labelRecycleBinFiles.TabIndex")));
			this.labelRecycleBinFiles.Text = resources.GetString("labelRecycleBinFiles.Text");
			this.labelRecycleBinFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRecycleBinFiles.TextAlign")));
			this.labelRecycleBinFiles.Visible = ((bool)(resources.GetObject("labelRecycleBinFiles.Visible")));
			// 
			// labelRecentlyAccessedURLs
			// 
			this.labelRecentlyAccessedURLs.AccessibleDescription = resources.GetString("labelRecentlyAccessedURLs.AccessibleDescription");
			this.labelRecentlyAccessedURLs.AccessibleName = resources.GetString("labelRecentlyAccessedURLs.AccessibleName");
			this.labelRecentlyAccessedURLs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRecentlyAccessedURLs.Anchor")));
			this.labelRecentlyAccessedURLs.AutoSize = ((bool)(resources.GetObject("labelRecentlyAccessedURLs.AutoSize")));
			this.labelRecentlyAccessedURLs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelRecentlyAccessedURLs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRecentlyAccessedURLs.Dock")));
			this.labelRecentlyAccessedURLs.Enabled = ((bool)(resources.GetObject("labelRecentlyAccessedURLs.Enabled")));
			this.labelRecentlyAccessedURLs.Font = ((System.Drawing.Font)(resources.GetObject("labelRecentlyAccessedURLs.Font")));
			this.labelRecentlyAccessedURLs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelRecentlyAccessedURLs.Image = ((System.Drawing.Image)(resources.GetObject("labelRecentlyAccessedURLs.Image")));
			this.labelRecentlyAccessedURLs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRecentlyAccessedURLs.ImageAlign")));
			this.labelRecentlyAccessedURLs.ImageIndex = ((int)(resources.GetObject("labelRecentlyAccessedURLs.ImageIndex")));
			this.labelRecentlyAccessedURLs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRecentlyAccessedURLs.ImeMode")));
			this.labelRecentlyAccessedURLs.Location = ((System.Drawing.Point)(resources.GetObject("labelRecentlyAccessedURLs.Location")));
			this.labelRecentlyAccessedURLs.Name = "labelRecentlyAccessedURLs";
			this.labelRecentlyAccessedURLs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRecentlyAccessedURLs.RightToLeft")));
			this.labelRecentlyAccessedURLs.Size = ((System.Drawing.Size)(resources.GetObject("labelRecentlyAccessedURLs.Size")));
			this.labelRecentlyAccessedURLs.TabIndex = ((int)(resources.GetObject("labelRecentlyAccessedURLs.TabIndex")));
			this.labelRecentlyAccessedURLs.Text = resources.GetString("labelRecentlyAccessedURLs.Text");
			this.labelRecentlyAccessedURLs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRecentlyAccessedURLs.TextAlign")));
			this.labelRecentlyAccessedURLs.Visible = ((bool)(resources.GetObject("labelRecentlyAccessedURLs.Visible")));
			// 
			// labelSavedInternetPwds
			// 
			this.labelSavedInternetPwds.AccessibleDescription = resources.GetString("labelSavedInternetPwds.AccessibleDescription");
			this.labelSavedInternetPwds.AccessibleName = resources.GetString("labelSavedInternetPwds.AccessibleName");
			this.labelSavedInternetPwds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSavedInternetPwds.Anchor")));
			this.labelSavedInternetPwds.AutoSize = ((bool)(resources.GetObject("labelSavedInternetPwds.AutoSize")));
			this.labelSavedInternetPwds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.labelSavedInternetPwds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSavedInternetPwds.Dock")));
			this.labelSavedInternetPwds.Enabled = ((bool)(resources.GetObject("labelSavedInternetPwds.Enabled")));
			this.labelSavedInternetPwds.Font = ((System.Drawing.Font)(resources.GetObject("labelSavedInternetPwds.Font")));
			this.labelSavedInternetPwds.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.labelSavedInternetPwds.Image = ((System.Drawing.Image)(resources.GetObject("labelSavedInternetPwds.Image")));
			this.labelSavedInternetPwds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSavedInternetPwds.ImageAlign")));
			this.labelSavedInternetPwds.ImageIndex = ((int)(resources.GetObject("labelSavedInternetPwds.ImageIndex")));
			this.labelSavedInternetPwds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSavedInternetPwds.ImeMode")));
			this.labelSavedInternetPwds.Location = ((System.Drawing.Point)(resources.GetObject("labelSavedInternetPwds.Location")));
			this.labelSavedInternetPwds.Name = "labelSavedInternetPwds";
			this.labelSavedInternetPwds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSavedInternetPwds.RightToLeft")));
			this.labelSavedInternetPwds.Size = ((System.Drawing.Size)(resources.GetObject("labelSavedInternetPwds.Size")));
			this.labelSavedInternetPwds.TabIndex = ((int)(resources.GetObject("labelSavedInternetPwds.TabIndex")));
			this.labelSavedInternetPwds.Text = resources.GetString("labelSavedInternetPwds.Text");
			this.labelSavedInternetPwds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSavedInternetPwds.TextAlign")));
			this.labelSavedInternetPwds.Visible = ((bool)(resources.GetObject("labelSavedInternetPwds.Visible")));
			// 
			// DiskView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.labelSavedInternetPwds);
			this.Controls.Add(this.labelRecentlyAccessedURLs);
			this.Controls.Add(this.labelRecycleBinFiles);
			this.Controls.Add(this.labelInternetCookies);
			this.Controls.Add(this.labelTmpSystemFiles);
			this.Controls.Add(this.labelTmpInternetFiles);
			this.Controls.Add(this.lineBottom);
			this.Controls.Add(this.lineTop);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.checkBoxSavedInternetPwds);
			this.Controls.Add(this.checkBoxRecentlyAccessedURLs);
			this.Controls.Add(this.checkBoxRecycleBinFiles);
			this.Controls.Add(this.checkBoxInternetCookies);
			this.Controls.Add(this.checkBoxTmpSystemFiles);
			this.Controls.Add(this.checkBoxTmpInternetFiles);
			this.Controls.Add(this.label1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DiskView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.VisibleChanged += new System.EventHandler(this.DiskView_VisibleChanged);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Hiding the control pauses polling. Showing it creates the timer on the first show and
		/// restarts it after that. No update is requested here, so the first refresh comes one
		/// interval (30000 ms) after the control becomes visible.
		/// </summary>
		private void DiskView_VisibleChanged(object sender, System.EventArgs e)
		{
			if(!this.Visible)
			{
				if(myTimer != null)
					myTimer.Stop();
			}
			else
			{
				if(myTimer == null)
				{
					myTimer = new System.Windows.Forms.Timer();
					myTimer.Interval = 30000;
					myTimer.Tick += new System.EventHandler(myTimer_Tick);
					myTimer.Enabled = true;
				}
				else
					myTimer.Start();
			}			
		}

		private void myTimer_Tick(object sender, System.EventArgs e)
		{
			// Runs on the UI thread because this is a Windows Forms timer. It needs a non-null
			// presenter in Disk.
			disk.ViewWantUpdate();
		}

		public void SetTmpInternetFilesSize(long tmpInternetFilesSize)
		{
			// This changes both cultures of the calling thread, not just the formatting of this
			// one label. Any code that runs later on the same thread inherits the change.
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

			this.labelTmpInternetFiles.Text = Common.GetSizeString(tmpInternetFilesSize, null, 2);
		}

		public void SetTmpSystemFilesSize(long tmpSystemFilesSize)
		{
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

			this.labelTmpSystemFiles.Text = Common.GetSizeString(tmpSystemFilesSize, null, 2);
		}

		public void SetInternetCookiesNumber(long internetCookiesNumber)
		{
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			
			// The count is formatted with the thread culture set just above, and the localized
			// Record string is appended with no separator.
			this.labelInternetCookies.Text = internetCookiesNumber.ToString() + Resources.stringsResources.Record;
		}

		public void SetRecycleBinSize(long recycleBinSize)
		{
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

			this.labelRecycleBinFiles.Text = Common.GetSizeString(recycleBinSize, null, 2);
		}
		
		public void SetRecentlyAccessedURLsNumber(long recentlyAccessedURLsNumber)
		{
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

			this.labelRecentlyAccessedURLs.Text = recentlyAccessedURLsNumber.ToString() + Resources.stringsResources.Record;
		}

		public void SetSavedInternetPwdsNumber(long savedInternetPwdsNumber)
		{
			Thread.CurrentThread.CurrentCulture = currentCulture;
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

			this.labelSavedInternetPwds.Text = savedInternetPwdsNumber.ToString() + Resources.stringsResources.Record;
		}
		#endregion
		#region property
		public DiskPresenter Disk
		{
			get
			{
				return disk;
			}
			set
			{
				// A null value is stored but not attached. A non-null value is attached to this
				// view right away.
				disk = value;
				if (disk != null)
				{
					disk.AttachView(this);
				}
			}
		}
		#endregion


		/// <summary>
		/// Exposes the view as a plain Control so callers can host it without knowing its concrete
		/// type.
		/// </summary>
		public System.Windows.Forms.Control ControlObject
		{
			get
			{
				return this;
			}
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// The button is disabled first. Each box unchecked below fires checkBoxCheckedChanged,
			// which recomputes Enabled. For example, if only the cookie box was checked,
			// unchecking it leaves no box checked, so the button stays disabled.
			this.buttonClear.Enabled = false;

			if (checkBoxTmpInternetFiles.Checked)
			{
				disk.EmptyTmpInternetFiles(true);
				checkBoxTmpInternetFiles.Checked = false;
			}

			if (checkBoxTmpSystemFiles.Checked)
			{
				disk.EmptyTmpSystemFiles(true);
				checkBoxTmpSystemFiles.Checked = false;
			}
			
			if (checkBoxInternetCookies.Checked)
			{
				disk.EmptyInternetCookies(true);
				checkBoxInternetCookies.Checked = false;
			}

			if (checkBoxRecycleBinFiles.Checked)
			{
				disk.EmptyRecycleBin(true);
				checkBoxRecycleBinFiles.Checked = false;
			}

			if (checkBoxRecentlyAccessedURLs.Checked)
			{
				disk.EmptyRecentlyAccessedURLs(true);
				checkBoxRecentlyAccessedURLs.Checked = false;
			}

			if (checkBoxSavedInternetPwds.Checked)
			{
				disk.EmptySavedInternetPwds(true);
				checkBoxSavedInternetPwds.Checked = false;
			}
		}

		private void checkBoxCheckedChanged(object sender, System.EventArgs e)
		{
			// The non-short-circuit | reads all six boxes. The button is enabled when at least one
			// box is checked and disabled when none are.
			buttonClear.Enabled = checkBoxTmpInternetFiles.Checked | 
				checkBoxTmpSystemFiles.Checked | checkBoxInternetCookies.Checked  | 
				checkBoxRecycleBinFiles.Checked | checkBoxRecentlyAccessedURLs.Checked |
				checkBoxSavedInternetPwds.Checked;
		}

	}
}
