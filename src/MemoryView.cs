/*
 * A Windows Forms user control that shows physical memory use and lets the user free memory, ask
 * whether an upgrade is advised, and switch two automatic options, all through a MemoryPresenter.
 * Setting the Memory property attaches this view to the presenter, and Dispose detaches it. A
 * one-second timer polls the presenter's available and total memory and writes the bar and the
 * used and free labels directly, while the IMemoryView methods let the presenter push the bar
 * value and the option states. The two option check boxes exist only when the library reports
 * admin rights, so code that touches them checks for null or matches the sender against them.
 */
namespace Alririo.Empowering.ePerformance.Views
{
    using Alririo.Empowering.Shared;
    using Alririo.Empowering.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    using Alririo.Empowering.ePerformance.Presenters;
    using Alririo.Empowering.ePerformance.PresenterInterfaces;

    /// <summary>
    /// Summary description for MemoryView.
    /// </summary>
    public class MemoryView : Alririo.Empowering.Windows.Forms.UserControl, Alririo.Empowering.ePerformance.PresenterInterfaces.IMemoryView
    {
        Panel lineBottom;
        Panel lineTop;
        Panel panel1;
        Panel panel2;
        Alririo.Empowering.Windows.Forms.Label lblTitle1;
        Alririo.Empowering.Windows.Forms.Label lbl1;
        Alririo.Empowering.Windows.Forms.Button btnOptimize;
        Alririo.Empowering.Windows.Forms.Label lblTitle2;
        Alririo.Empowering.Windows.Forms.Label lbl2;
        Alririo.Empowering.Windows.Forms.CheckBox chkOpt;
        Alririo.Empowering.Windows.Forms.Label lbl3;
        Alririo.Empowering.Windows.Forms.Button btnCheck;
        Alririo.Empowering.Windows.Forms.CheckBox chkInform;

        Alririo.Empowering.Windows.Forms.ProgressBar pgbMemory;
        Alririo.Empowering.Windows.Forms.ValueLabel lblUsed;
        Alririo.Empowering.Windows.Forms.ValueLabel lblFree;
        /// <summary>
        /// Read in a field initializer, so it is set before the constructor calls
        /// InitializeComponent; it decides whether chkOpt and chkInform are created, wired and
        /// added.
        /// </summary>
        private bool isAdmin = Alririo.Empowering.ePerformance.ePerformanceLibrary.Library.IsAdmin;
        Alririo.Empowering.ePerformance.Presenters.MemoryPresenter memory = null;
        private System.ComponentModel.Container components = null;

        System.Windows.Forms.Timer updateMemoryTimer = new System.Windows.Forms.Timer();        

		public MemoryView()
		{
			InitializeComponent();
            // The presenter is attached only after the controls exist, so any view method it calls
            // during attach finds them ready. The direct call at the end fills the display before
            // the first tick, one second later.
            Memory = new MemoryPresenter();
            this.updateMemoryTimer.Interval = 1000;
            this.updateMemoryTimer.Tick += new System.EventHandler(this.updateMemoryProc);
            this.updateMemoryTimer.Enabled = true;
            this.updateMemoryTimer.Start();
            updateMemoryProc(this, null);
        }

        /// <summary>
        /// The presenter must be non-null, because updateMemoryProc dereferences it before this
        /// constructor returns.
        /// </summary>
        public MemoryView(MemoryPresenter presenter)
        {
            InitializeComponent();            
            Memory = presenter;            
            this.updateMemoryTimer.Interval = 1000;
            this.updateMemoryTimer.Tick += new System.EventHandler(this.updateMemoryProc);
            this.updateMemoryTimer.Enabled = true;
            this.updateMemoryTimer.Start();
            updateMemoryProc(this, null);
        }

        /// <summary>
        /// The used percentage is derived from the truncated free percentage. For example, 512 free
        /// of 2048 total gives 512*100/2048 = 25, so the bar shows 75 and the labels show 1536 used
        /// (75%) and 512 free (25%). Multiplying before dividing keeps the integer percentage exact
        /// to the unit, and a total of zero would throw DivideByZeroException.
        /// </summary>
        private void updateMemoryProc(object sender, EventArgs e)
        {
            long availMem = memory.AvailPhysicalMemory;
            int availMemPercentage = (int)(availMem * 100 / memory.TotalPhysicalMemory);

            pgbMemory.Value = 100 - availMemPercentage;            
            lblUsed.Text = Common.GetSizeString(memory.TotalPhysicalMemory - availMem, "MB", 0) + " (" + (100 - availMemPercentage).ToString() + "%)";
            lblFree.Text = Common.GetSizeString(availMem, "MB", 0) + " (" + availMemPercentage.ToString() + "%)";
        }

        /// <summary>
        /// Releases the resources used.
        /// </summary>
        /// <param name="disposing">True releases both managed and unmanaged resources; false releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {            
            // The presenter and the designer components are released only on an explicit dispose.
            // The timer is released on both paths and then set to null, so a second Dispose skips
            // it.
            if (disposing)
            {
                if (Memory != null)
                {
                    Memory.DetachView(this);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            if (this.updateMemoryTimer != null) { this.updateMemoryTimer.Dispose(); this.updateMemoryTimer = null; }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MemoryView));
            this.lineBottom = new System.Windows.Forms.Panel();
            this.lineTop = new System.Windows.Forms.Panel();
            this.lblTitle1 = new Alririo.Empowering.Windows.Forms.Label();
            this.lbl1 = new Alririo.Empowering.Windows.Forms.Label();
            this.pgbMemory = new Alririo.Empowering.Windows.Forms.ProgressBar();
            this.btnOptimize = new Alririo.Empowering.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitle2 = new Alririo.Empowering.Windows.Forms.Label();
            this.lbl2 = new Alririo.Empowering.Windows.Forms.Label();
            if (isAdmin)
            {
                this.chkOpt = new Alririo.Empowering.Windows.Forms.CheckBox();
            }
            this.lbl3 = new Alririo.Empowering.Windows.Forms.Label();
            this.btnCheck = new Alririo.Empowering.Windows.Forms.Button();
            if (isAdmin)
            {
                this.chkInform = new Alririo.Empowering.Windows.Forms.CheckBox();
            }
            this.lblUsed = new Alririo.Empowering.Windows.Forms.ValueLabel();
            this.lblFree = new Alririo.Empowering.Windows.Forms.ValueLabel();
            
            this.SuspendLayout();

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
            
            this.lblTitle1.AccessibleDescription = resources.GetString("lblTitle1.AccessibleDescription");
            this.lblTitle1.AccessibleName = resources.GetString("lblTitle1.AccessibleName");
            this.lblTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTitle1.Anchor")));
            this.lblTitle1.AutoSize = ((bool)(resources.GetObject("lblTitle1.AutoSize")));
            this.lblTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTitle1.Dock")));
            this.lblTitle1.DrawLine = false;
            this.lblTitle1.Enabled = ((bool)(resources.GetObject("lblTitle1.Enabled")));
            this.lblTitle1.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle1.Font")));
            this.lblTitle1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
            this.lblTitle1.Image = ((System.Drawing.Image)(resources.GetObject("lblTitle1.Image")));
            this.lblTitle1.Image2 = null;
            this.lblTitle1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTitle1.ImageAlign")));
            this.lblTitle1.ImageCount = 0;
            this.lblTitle1.ImageIndex = ((int)(resources.GetObject("lblTitle1.ImageIndex")));
            this.lblTitle1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTitle1.ImeMode")));
            this.lblTitle1.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle1.Location")));
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTitle1.RightToLeft")));
            this.lblTitle1.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle1.Size")));
            this.lblTitle1.TabIndex = ((int)(resources.GetObject("lblTitle1.TabIndex")));
            this.lblTitle1.Text = resources.GetString("lblTitle1.Text");
            this.lblTitle1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTitle1.TextAlign")));
            this.lblTitle1.Visible = ((bool)(resources.GetObject("lblTitle1.Visible")));
            
            this.lbl1.AccessibleDescription = resources.GetString("lbl1.AccessibleDescription");
            this.lbl1.AccessibleName = resources.GetString("lbl1.AccessibleName");
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl1.Anchor")));
            this.lbl1.AutoSize = ((bool)(resources.GetObject("lbl1.AutoSize")));
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl1.Dock")));
            this.lbl1.DrawLine = false;
            this.lbl1.Enabled = ((bool)(resources.GetObject("lbl1.Enabled")));
            this.lbl1.Font = ((System.Drawing.Font)(resources.GetObject("lbl1.Font")));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbl1.Image = ((System.Drawing.Image)(resources.GetObject("lbl1.Image")));
            this.lbl1.Image2 = null;
            this.lbl1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl1.ImageAlign")));
            this.lbl1.ImageCount = 0;
            this.lbl1.ImageIndex = ((int)(resources.GetObject("lbl1.ImageIndex")));
            this.lbl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl1.ImeMode")));
            this.lbl1.Location = ((System.Drawing.Point)(resources.GetObject("lbl1.Location")));
            this.lbl1.Name = "lbl1";
            this.lbl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl1.RightToLeft")));
            this.lbl1.Size = ((System.Drawing.Size)(resources.GetObject("lbl1.Size")));
            this.lbl1.TabIndex = ((int)(resources.GetObject("lbl1.TabIndex")));
            this.lbl1.Text = resources.GetString("lbl1.Text");
            this.lbl1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl1.TextAlign")));
            this.lbl1.Visible = ((bool)(resources.GetObject("lbl1.Visible")));
            
            this.pgbMemory.AccessibleDescription = resources.GetString("pgbMemory.AccessibleDescription");
            this.pgbMemory.AccessibleName = resources.GetString("pgbMemory.AccessibleName");
            this.pgbMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pgbMemory.Anchor")));
            this.pgbMemory.AutoScroll = ((bool)(resources.GetObject("pgbMemory.AutoScroll")));
            this.pgbMemory.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pgbMemory.AutoScrollMargin")));
            this.pgbMemory.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pgbMemory.AutoScrollMinSize")));
            this.pgbMemory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pgbMemory.BackgroundImage")));
            this.pgbMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pgbMemory.Dock")));
            this.pgbMemory.Enabled = ((bool)(resources.GetObject("pgbMemory.Enabled")));
            this.pgbMemory.Font = ((System.Drawing.Font)(resources.GetObject("pgbMemory.Font")));
            this.pgbMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pgbMemory.ImeMode")));
            this.pgbMemory.Location = ((System.Drawing.Point)(resources.GetObject("pgbMemory.Location")));
            this.pgbMemory.Maximum = 100;
            this.pgbMemory.Name = "pgbMemory";
            this.pgbMemory.Percentage = 0;
            this.pgbMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pgbMemory.RightToLeft")));
            this.pgbMemory.Size = ((System.Drawing.Size)(resources.GetObject("pgbMemory.Size")));
            this.pgbMemory.Step = 1;
            this.pgbMemory.TabIndex = ((int)(resources.GetObject("pgbMemory.TabIndex")));
            this.pgbMemory.Value = 0;
            this.pgbMemory.Visible = ((bool)(resources.GetObject("pgbMemory.Visible")));
            
            this.btnOptimize.AccessibleDescription = resources.GetString("btnOptimize.AccessibleDescription");
            this.btnOptimize.AccessibleName = resources.GetString("btnOptimize.AccessibleName");
            this.btnOptimize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOptimize.Anchor")));
            this.btnOptimize.AutoResizeWithText = false;
            this.btnOptimize.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.btnOptimize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOptimize.BackgroundImage")));
            this.btnOptimize.DisableTextColor = System.Drawing.Color.FromArgb(231, 242, 247);
            this.btnOptimize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOptimize.Dock")));
            this.btnOptimize.Enabled = ((bool)(resources.GetObject("btnOptimize.Enabled")));
            this.btnOptimize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnOptimize.FlatStyle")));
            this.btnOptimize.Font = ((System.Drawing.Font)(resources.GetObject("btnOptimize.Font")));
            this.btnOptimize.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnOptimize.Image = ((System.Drawing.Image)(resources.GetObject("btnOptimize.Image")));
            this.btnOptimize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOptimize.ImageAlign")));
            this.btnOptimize.ImageIndex = ((int)(resources.GetObject("btnOptimize.ImageIndex")));
            this.btnOptimize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOptimize.ImeMode")));
            this.btnOptimize.Location = ((System.Drawing.Point)(resources.GetObject("btnOptimize.Location")));
            this.btnOptimize.Name = "btnOptimize";
            this.btnOptimize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOptimize.RightToLeft")));
            this.btnOptimize.Size = ((System.Drawing.Size)(resources.GetObject("btnOptimize.Size")));
            this.btnOptimize.TabIndex = ((int)(resources.GetObject("btnOptimize.TabIndex")));
            this.btnOptimize.Text = resources.GetString("btnOptimize.Text");
            this.btnOptimize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOptimize.TextAlign")));
            this.btnOptimize.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnOptimize.Visible = ((bool)(resources.GetObject("btnOptimize.Visible")));
            this.btnOptimize.Click += new System.EventHandler(this.btnOptimize_Click);
            
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(236)), ((System.Byte)(240)));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            
            this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
            this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(80)), ((System.Byte)(108)), ((System.Byte)(124)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            
            this.lblTitle2.AccessibleDescription = resources.GetString("lblTitle2.AccessibleDescription");
            this.lblTitle2.AccessibleName = resources.GetString("lblTitle2.AccessibleName");
            this.lblTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTitle2.Anchor")));
            this.lblTitle2.AutoSize = ((bool)(resources.GetObject("lblTitle2.AutoSize")));
            this.lblTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTitle2.Dock")));
            this.lblTitle2.DrawLine = false;
            this.lblTitle2.Enabled = ((bool)(resources.GetObject("lblTitle2.Enabled")));
            this.lblTitle2.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle2.Font")));
            this.lblTitle2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
            this.lblTitle2.Image = ((System.Drawing.Image)(resources.GetObject("lblTitle2.Image")));
            this.lblTitle2.Image2 = null;
            this.lblTitle2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTitle2.ImageAlign")));
            this.lblTitle2.ImageCount = 0;
            this.lblTitle2.ImageIndex = ((int)(resources.GetObject("lblTitle2.ImageIndex")));
            this.lblTitle2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTitle2.ImeMode")));
            this.lblTitle2.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle2.Location")));
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTitle2.RightToLeft")));
            this.lblTitle2.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle2.Size")));
            this.lblTitle2.TabIndex = ((int)(resources.GetObject("lblTitle2.TabIndex")));
            this.lblTitle2.Text = resources.GetString("lblTitle2.Text");
            this.lblTitle2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTitle2.TextAlign")));
            this.lblTitle2.Visible = ((bool)(resources.GetObject("lblTitle2.Visible")));
            
            this.lbl2.AccessibleDescription = resources.GetString("lbl2.AccessibleDescription");
            this.lbl2.AccessibleName = resources.GetString("lbl2.AccessibleName");
            this.lbl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl2.Anchor")));
            this.lbl2.AutoSize = ((bool)(resources.GetObject("lbl2.AutoSize")));
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl2.Dock")));
            this.lbl2.DrawLine = false;
            this.lbl2.Enabled = ((bool)(resources.GetObject("lbl2.Enabled")));
            this.lbl2.Font = ((System.Drawing.Font)(resources.GetObject("lbl2.Font")));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbl2.Image = ((System.Drawing.Image)(resources.GetObject("lbl2.Image")));
            this.lbl2.Image2 = null;
            this.lbl2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl2.ImageAlign")));
            this.lbl2.ImageCount = 0;
            this.lbl2.ImageIndex = ((int)(resources.GetObject("lbl2.ImageIndex")));
            this.lbl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl2.ImeMode")));
            this.lbl2.Location = ((System.Drawing.Point)(resources.GetObject("lbl2.Location")));
            this.lbl2.Name = "lbl2";
            this.lbl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl2.RightToLeft")));
            this.lbl2.Size = ((System.Drawing.Size)(resources.GetObject("lbl2.Size")));
            this.lbl2.TabIndex = ((int)(resources.GetObject("lbl2.TabIndex")));
            this.lbl2.Text = resources.GetString("lbl2.Text");
            this.lbl2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl2.TextAlign")));
            this.lbl2.Visible = ((bool)(resources.GetObject("lbl2.Visible")));
            if (isAdmin)
            {
                this.chkOpt.AccessibleDescription = resources.GetString("chkOpt.AccessibleDescription");
                this.chkOpt.AccessibleName = resources.GetString("chkOpt.AccessibleName");
                this.chkOpt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkOpt.Anchor")));
                this.chkOpt.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkOpt.Appearance")));
                this.chkOpt.AutoResize = false;
                this.chkOpt.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
                this.chkOpt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkOpt.BackgroundImage")));
                this.chkOpt.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkOpt.CheckAlign")));
                this.chkOpt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkOpt.Dock")));
                this.chkOpt.Enabled = ((bool)(resources.GetObject("chkOpt.Enabled")));
                this.chkOpt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkOpt.FlatStyle")));
                this.chkOpt.Font = ((System.Drawing.Font)(resources.GetObject("chkOpt.Font")));
                this.chkOpt.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
                this.chkOpt.Image = ((System.Drawing.Image)(resources.GetObject("chkOpt.Image")));
                this.chkOpt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkOpt.ImageAlign")));
                this.chkOpt.ImageIndex = ((int)(resources.GetObject("chkOpt.ImageIndex")));
                this.chkOpt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkOpt.ImeMode")));
                this.chkOpt.Location = ((System.Drawing.Point)(resources.GetObject("chkOpt.Location")));
                this.chkOpt.Name = "chkOpt";
                this.chkOpt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkOpt.RightToLeft")));
                this.chkOpt.Size = ((System.Drawing.Size)(resources.GetObject("chkOpt.Size")));
                this.chkOpt.TabIndex = ((int)(resources.GetObject("chkOpt.TabIndex")));
                this.chkOpt.Text = resources.GetString("chkOpt.Text");
                this.chkOpt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkOpt.TextAlign")));
                this.chkOpt.Visible = ((bool)(resources.GetObject("chkOpt.Visible")));
                this.chkOpt.CheckedChanged += new System.EventHandler(this.checkedChanged);
            }
            this.lbl3.AccessibleDescription = resources.GetString("lbl3.AccessibleDescription");
            this.lbl3.AccessibleName = resources.GetString("lbl3.AccessibleName");
            this.lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl3.Anchor")));
            this.lbl3.AutoSize = ((bool)(resources.GetObject("lbl3.AutoSize")));
            this.lbl3.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbl3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl3.Dock")));
            this.lbl3.DrawLine = false;
            this.lbl3.Enabled = ((bool)(resources.GetObject("lbl3.Enabled")));
            this.lbl3.Font = ((System.Drawing.Font)(resources.GetObject("lbl3.Font")));
            this.lbl3.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbl3.Image = ((System.Drawing.Image)(resources.GetObject("lbl3.Image")));
            this.lbl3.Image2 = null;
            this.lbl3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl3.ImageAlign")));
            this.lbl3.ImageCount = 0;
            this.lbl3.ImageIndex = ((int)(resources.GetObject("lbl3.ImageIndex")));
            this.lbl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl3.ImeMode")));
            this.lbl3.Location = ((System.Drawing.Point)(resources.GetObject("lbl3.Location")));
            this.lbl3.Name = "lbl3";
            this.lbl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl3.RightToLeft")));
            this.lbl3.Size = ((System.Drawing.Size)(resources.GetObject("lbl3.Size")));
            this.lbl3.TabIndex = ((int)(resources.GetObject("lbl3.TabIndex")));
            this.lbl3.Text = resources.GetString("lbl3.Text");
            this.lbl3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl3.TextAlign")));
            this.lbl3.Visible = ((bool)(resources.GetObject("lbl3.Visible")));
            
            this.btnCheck.AccessibleDescription = resources.GetString("btnCheck.AccessibleDescription");
            this.btnCheck.AccessibleName = resources.GetString("btnCheck.AccessibleName");
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCheck.Anchor")));
            this.btnCheck.AutoResizeWithText = false;
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.btnCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.BackgroundImage")));
            this.btnCheck.DisableTextColor = System.Drawing.Color.FromArgb(231, 242, 247);
            this.btnCheck.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCheck.Dock")));
            this.btnCheck.Enabled = ((bool)(resources.GetObject("btnCheck.Enabled")));
            this.btnCheck.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCheck.FlatStyle")));
            this.btnCheck.Font = ((System.Drawing.Font)(resources.GetObject("btnCheck.Font")));
            this.btnCheck.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCheck.Image")));
            this.btnCheck.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCheck.ImageAlign")));
            this.btnCheck.ImageIndex = ((int)(resources.GetObject("btnCheck.ImageIndex")));
            this.btnCheck.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCheck.ImeMode")));
            this.btnCheck.Location = ((System.Drawing.Point)(resources.GetObject("btnCheck.Location")));
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCheck.RightToLeft")));
            this.btnCheck.Size = ((System.Drawing.Size)(resources.GetObject("btnCheck.Size")));
            this.btnCheck.TabIndex = ((int)(resources.GetObject("btnCheck.TabIndex")));
            this.btnCheck.Text = resources.GetString("btnCheck.Text");
            this.btnCheck.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCheck.TextAlign")));
            this.btnCheck.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnCheck.Visible = ((bool)(resources.GetObject("btnCheck.Visible")));
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            
            if (isAdmin)
            {
                this.chkInform.AccessibleDescription = resources.GetString("chkInform.AccessibleDescription");
                this.chkInform.AccessibleName = resources.GetString("chkInform.AccessibleName");
                this.chkInform.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkInform.Anchor")));
                this.chkInform.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkInform.Appearance")));
                this.chkInform.AutoResize = false;
                this.chkInform.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
                this.chkInform.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkInform.BackgroundImage")));
                this.chkInform.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkInform.CheckAlign")));
                this.chkInform.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkInform.Dock")));
                this.chkInform.Enabled = ((bool)(resources.GetObject("chkInform.Enabled")));
                this.chkInform.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkInform.FlatStyle")));
                this.chkInform.Font = ((System.Drawing.Font)(resources.GetObject("chkInform.Font")));
                this.chkInform.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
                this.chkInform.Image = ((System.Drawing.Image)(resources.GetObject("chkInform.Image")));
                this.chkInform.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkInform.ImageAlign")));
                this.chkInform.ImageIndex = ((int)(resources.GetObject("chkInform.ImageIndex")));
                this.chkInform.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkInform.ImeMode")));
                this.chkInform.Location = ((System.Drawing.Point)(resources.GetObject("chkInform.Location")));
                this.chkInform.Name = "chkInform";
                this.chkInform.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkInform.RightToLeft")));
                this.chkInform.Size = ((System.Drawing.Size)(resources.GetObject("chkInform.Size")));
                this.chkInform.TabIndex = ((int)(resources.GetObject("chkInform.TabIndex")));
                this.chkInform.Text = resources.GetString("chkInform.Text");
                this.chkInform.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkInform.TextAlign")));
                this.chkInform.Visible = ((bool)(resources.GetObject("chkInform.Visible")));
                this.chkInform.CheckedChanged += new System.EventHandler(this.checkedChanged);
            }
            
            this.lblUsed.AccessibleDescription = resources.GetString("lblUsed.AccessibleDescription");
            this.lblUsed.AccessibleName = resources.GetString("lblUsed.AccessibleName");
            this.lblUsed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblUsed.Anchor")));
            this.lblUsed.AutoSize = ((bool)(resources.GetObject("lblUsed.AutoSize")));
            this.lblUsed.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lblUsed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblUsed.Dock")));
            this.lblUsed.Enabled = ((bool)(resources.GetObject("lblUsed.Enabled")));
            this.lblUsed.Font = ((System.Drawing.Font)(resources.GetObject("lblUsed.Font")));
            this.lblUsed.ForeColor = System.Drawing.Color.White;
            this.lblUsed.Image = ((System.Drawing.Image)(resources.GetObject("lblUsed.Image")));
            this.lblUsed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUsed.ImageAlign")));
            this.lblUsed.ImageIndex = ((int)(resources.GetObject("lblUsed.ImageIndex")));
            this.lblUsed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblUsed.ImeMode")));
            this.lblUsed.Location = ((System.Drawing.Point)(resources.GetObject("lblUsed.Location")));
            this.lblUsed.Name = "lblUsed";
            this.lblUsed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblUsed.RightToLeft")));
            this.lblUsed.Size = ((System.Drawing.Size)(resources.GetObject("lblUsed.Size")));
            this.lblUsed.TabIndex = ((int)(resources.GetObject("lblUsed.TabIndex")));
            this.lblUsed.Text = resources.GetString("lblUsed.Text");
            this.lblUsed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUsed.TextAlign")));
            this.lblUsed.Visible = ((bool)(resources.GetObject("lblUsed.Visible")));
            
            this.lblFree.AccessibleDescription = resources.GetString("lblFree.AccessibleDescription");
            this.lblFree.AccessibleName = resources.GetString("lblFree.AccessibleName");
            this.lblFree.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFree.Anchor")));
            this.lblFree.AutoSize = ((bool)(resources.GetObject("lblFree.AutoSize")));
            this.lblFree.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lblFree.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFree.Dock")));
            this.lblFree.Enabled = ((bool)(resources.GetObject("lblFree.Enabled")));
            this.lblFree.Font = ((System.Drawing.Font)(resources.GetObject("lblFree.Font")));
            this.lblFree.ForeColor = System.Drawing.Color.White;
            this.lblFree.Image = ((System.Drawing.Image)(resources.GetObject("lblFree.Image")));
            this.lblFree.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFree.ImageAlign")));
            this.lblFree.ImageIndex = ((int)(resources.GetObject("lblFree.ImageIndex")));
            this.lblFree.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFree.ImeMode")));
            this.lblFree.Location = ((System.Drawing.Point)(resources.GetObject("lblFree.Location")));
            this.lblFree.Name = "lblFree";
            this.lblFree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFree.RightToLeft")));
            this.lblFree.Size = ((System.Drawing.Size)(resources.GetObject("lblFree.Size")));
            this.lblFree.TabIndex = ((int)(resources.GetObject("lblFree.TabIndex")));
            this.lblFree.Text = resources.GetString("lblFree.Text");
            this.lblFree.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFree.TextAlign")));
            this.lblFree.Visible = ((bool)(resources.GetObject("lblFree.Visible")));
            
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblFree);
            this.Controls.Add(this.lblUsed);
            if (isAdmin)
            {
                this.Controls.Add(this.chkInform);
            }
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lbl3);
            if (isAdmin)
            {
                this.Controls.Add(this.chkOpt);
            }
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnOptimize);
            this.Controls.Add(this.pgbMemory);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lineBottom);
            this.Controls.Add(this.lineTop);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.lblTitle2);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MemoryView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }

        #region IMemoryView Members

        public void SetAvailMemory(long availMem)
        {
        }

        public void SetAvailMemoryPercentage(int availMemPercentage)
        {
        }

        public void SetUsedMemory(long usedMem)
        {
        }
        
        /// <summary>
        /// The timer overwrites this value on its next tick.
        /// </summary>
        public void SetUsedMemoryPercentage(int usedMemPercentage)
        {
            pgbMemory.Value = usedMemPercentage;
        }

        public void SetTotalMemory(long totalMem)
        {
        }

        /// <summary>
        /// chkOpt is null when the user is not an admin. Setting Checked may raise CheckedChanged,
        /// which writes the state back to the presenter.
        /// </summary>
        public void SetAutoMemOptState(bool state)
        {
            if (chkOpt != null)
            {
                chkOpt.Checked = state;
            }
        }

        public void SetAutoInformState(bool state)
        {
            if (chkInform != null)
            {
                chkInform.Checked = state;
            }
        }

        #endregion

        /// <summary>
        /// Assigning null clears the reference without attaching anything. Dispose detaches
        /// whichever presenter is current at that time.
        /// </summary>
        public MemoryPresenter Memory
        {
            set
            {
                memory = value;
                if (memory != null)
                {
                    memory.AttachView(this);
                }
            }
            get
            {
                return memory;
            }
        }

        #region IView Members

        public System.Windows.Forms.Control ControlObject
        {
            get
            {
                return this;
            }
        }

        #endregion

        private void btnOptimize_Click(object sender, EventArgs e)
        {
            memory.FreeMemory(true);           
        }
        /// <summary>
        /// The dialog text depends on MemoryUpgradeSuggestion. The dialog is shown modally, owned
        /// by this control, and is disposed once it closes.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            DiskDialog diag = new DiskDialog();
            if (memory.MemoryUpgradeSuggestion())
            {
                diag.InfoText = ePerformance.Views.Resources.stringsResources.NeedMemoryUpgrade;
            }
            else
            {
                diag.InfoText = ePerformance.Views.Resources.stringsResources.NoNeedMemoryUpgrade;
            }
            diag.ShowDialog(this);  
            diag.Dispose();
        }

        /// <summary>
        /// A single handler is shared by both check boxes. It finds the sender by comparing it with
        /// each field and ignores any other sender.
        /// </summary>
        private void checkedChanged(object sender, EventArgs e)
        {
            Alririo.Empowering.Windows.Forms.CheckBox chk = sender as Alririo.Empowering.Windows.Forms.CheckBox;

            if (chk != null)
            {
                if (chk.Equals(this.chkOpt))
                {
                    memory.AutoMemOptEnabled = chk.Checked;
                }
                else if (chk.Equals(this.chkInform))
                {
                    memory.AutoInformEnabled = chk.Checked;
                }
            }
        }
    }
}
