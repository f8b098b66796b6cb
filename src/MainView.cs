/*
 * Hosts a row of image radio buttons (express, memory, disk and, for admins, speed) and turns each
 * button's CheckedChanged into an EnterPage call on the ePerformancePresenter it builds with
 * itself. For that presenter it offers factory methods for the page views and
 * LoadControl/RemoveControl for swapping them in as child controls. Library.IsAdmin decides
 * whether the speed button and presenter exist, so every use of speedIcon is guarded. The memory,
 * disk and speed buttons are shown only while the express view reports AdvanceMode.
 */
namespace Alririo.Empowering.ePerformance.Views
{
    using Alririo.Empowering.ePerformance.PresenterInterfaces;
    using Alririo.Empowering.ePerformance.ePerformanceLibrary;
    using Alririo.Empowering.ePerformance.Presenters;
    using Alririo.Empowering.ePerformance.Views.Resources;
    using Alririo.Empowering.Windows.Forms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class MainView : Alririo.Empowering.Windows.Forms.UserControl, IMainView
    {
        private ImageRadio expressIcon;
        private ImageRadio memoryIcon;
        private ImageRadio diskIcon;
        private ImageRadio speedIcon;

        /// <summary>
        /// Read in the field initializer, before the constructor body runs, so InitializeComponent
        /// already sees it; when false, speedIcon stays null.
        /// </summary>
        private bool isAdmin = Library.IsAdmin;

        private PictureBox appIcon;
        private PictureBox appTextImage;

        private ePerformancePresenter presenter = null;
        private MemoryPresenter memory = null;
        private DiskPresenter disk = null;
        private SpeedPresenter speed = null;

        /// <summary>
        /// Buttons in order express, memory, disk, then speed for admins; each is removed as it is
        /// disposed, and the list becomes null once empty.
        /// </summary>
        private ArrayList pageSwitches = null;

        private Container components = null;

        public ePerformancePresenter Presenter
        {
            get
            {
                return this.presenter;
            }
        }

        public MainView(MemoryPresenter memory, DiskPresenter disk, SpeedPresenter speed)
        {
            this.memory = memory;
            this.disk = disk;
            // Non-admins keep this field null.
            if (this.isAdmin)
            {
                this.speed = speed;
            }

            // Must run before the list, texts and Disposed hooks below, which all dereference the
            // icons it creates.
            this.InitializeComponent();

            // Built after InitializeComponent but before any button is checked, since every
            // CheckedChanged handler calls into it.
            this.presenter = new ePerformancePresenter(this);

            this.pageSwitches = new ArrayList();
            this.pageSwitches.Add(this.expressIcon);
            this.pageSwitches.Add(this.memoryIcon);
            this.pageSwitches.Add(this.diskIcon);
            if (this.isAdmin)
            {
                this.pageSwitches.Add(this.speedIcon);
            }

            this.expressIcon.Text = stringsResources.ExpressIconText;
            this.memoryIcon.Text = stringsResources.MemoryIconText;
            this.diskIcon.Text = stringsResources.DiskIconText;
            if (this.isAdmin)
            {
                this.speedIcon.Text = stringsResources.SpeedIconText;
            }

            this.expressIcon.Disposed += new EventHandler(iconDispose);
            this.memoryIcon.Disposed += new EventHandler(iconDispose);
            this.diskIcon.Disposed += new EventHandler(iconDispose);
            if (this.isAdmin)
            {
                this.speedIcon.Disposed += new EventHandler(iconDispose);
            }

            // Done last, once the presenter exists, because the express button's handler calls
            // presenter.EnterPage.
            this.expressIcon.Checked = true;
        }

        public void ImageRadioReset()
        {
            // Casts the presenter's express view to the concrete ExpressView to read AdvanceMode.
            this.memoryIcon.Visible = this.diskIcon.Visible = ((ExpressView)this.presenter.ExpressView).AdvanceMode;
            if (this.isAdmin)
            {
                this.speedIcon.Visible = ((ExpressView)this.presenter.ExpressView).AdvanceMode;
            }
        }

        /// <summary>
        /// After the list goes null, later disposals return early, and PageSwitches returns null.
        /// </summary>
        private void iconDispose(object sender, EventArgs e)
        {
            if (this.pageSwitches == null)
            {
                return;
            }
            // ArrayList.Remove ignores a sender that is not in the list.
            this.pageSwitches.Remove(sender);
            if (this.pageSwitches.Count == 0)
            {
                this.pageSwitches = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainView));
          this.memoryIcon = new Alririo.Empowering.Windows.Forms.ImageRadio();
          this.diskIcon = new Alririo.Empowering.Windows.Forms.ImageRadio();
          if (this.isAdmin)
          {
            this.speedIcon = new Alririo.Empowering.Windows.Forms.ImageRadio();
          }
          this.appIcon = new System.Windows.Forms.PictureBox();
          this.appTextImage = new System.Windows.Forms.PictureBox();
          this.expressIcon = new Alririo.Empowering.Windows.Forms.ImageRadio();
          this.SuspendLayout();
          // 
          // memoryIcon
          // 
          this.memoryIcon.BackColor = System.Drawing.Color.Transparent;
          this.memoryIcon.CheckedDisabledImage = null;
          this.memoryIcon.CheckedHoveredImage = null;
          this.memoryIcon.CheckedNormalImage = null;
          this.memoryIcon.CheckedPressedImage = null;
          this.memoryIcon.Cursor = System.Windows.Forms.Cursors.Hand;
          this.memoryIcon.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("memoryIcon.DisabledImage")));
          this.memoryIcon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.memoryIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(63)))), ((int)(((byte)(104)))));
          this.memoryIcon.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("memoryIcon.HoveredImage")));
          this.memoryIcon.ImgTextDis = ((short)(0));
          this.memoryIcon.Location = new System.Drawing.Point(48, 392);
          this.memoryIcon.Name = "memoryIcon";
          this.memoryIcon.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("memoryIcon.NormalImage")));
          this.memoryIcon.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("memoryIcon.PressedImage")));
          this.memoryIcon.Size = new System.Drawing.Size(27, 23);
          this.memoryIcon.Strechable = false;
          this.memoryIcon.TabIndex = 1;
          this.memoryIcon.TextVisiable = true;
          this.memoryIcon.CheckedChanged += new System.EventHandler(this.memoryIcon_CheckedChanged);
          // 
          // diskIcon
          // 
          this.diskIcon.BackColor = System.Drawing.Color.Transparent;
          this.diskIcon.CheckedDisabledImage = null;
          this.diskIcon.CheckedHoveredImage = null;
          this.diskIcon.CheckedNormalImage = null;
          this.diskIcon.CheckedPressedImage = null;
          this.diskIcon.Cursor = System.Windows.Forms.Cursors.Hand;
          this.diskIcon.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("diskIcon.DisabledImage")));
          this.diskIcon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.diskIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(63)))), ((int)(((byte)(104)))));
          this.diskIcon.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("diskIcon.HoveredImage")));
          this.diskIcon.ImgTextDis = ((short)(0));
          this.diskIcon.Location = new System.Drawing.Point(75, 392);
          this.diskIcon.Name = "diskIcon";
          this.diskIcon.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("diskIcon.NormalImage")));
          this.diskIcon.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("diskIcon.PressedImage")));
          this.diskIcon.Size = new System.Drawing.Size(27, 23);
          this.diskIcon.Strechable = false;
          this.diskIcon.TabIndex = 2;
          this.diskIcon.TextVisiable = true;
          this.diskIcon.CheckedChanged += new System.EventHandler(this.diskIcon_CheckedChanged);
          // 
          // speedIcon
          // 
          if (this.isAdmin)
          {
            this.speedIcon.BackColor = System.Drawing.Color.Transparent;
            this.speedIcon.CheckedDisabledImage = null;
            this.speedIcon.CheckedHoveredImage = null;
            this.speedIcon.CheckedNormalImage = null;
            this.speedIcon.CheckedPressedImage = null;
            this.speedIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.speedIcon.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("speedIcon.DisabledImage")));
            this.speedIcon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.speedIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(63)))), ((int)(((byte)(104)))));
            this.speedIcon.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("speedIcon.HoveredImage")));
            this.speedIcon.ImgTextDis = ((short)(0));
            this.speedIcon.Location = new System.Drawing.Point(102, 392);
            this.speedIcon.Name = "speedIcon";
            this.speedIcon.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("speedIcon.NormalImage")));
            this.speedIcon.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("speedIcon.PressedImage")));
            this.speedIcon.Size = new System.Drawing.Size(27, 23);
            this.speedIcon.Strechable = false;
            this.speedIcon.TabIndex = 3;
            this.speedIcon.TextVisiable = true;
            this.speedIcon.CheckedChanged += new System.EventHandler(this.speedIcon_CheckedChanged);
          }
          // 
          // appIcon
          // 
          this.appIcon.Image = ((System.Drawing.Image)(resources.GetObject("appIcon.Image")));
          this.appIcon.Location = new System.Drawing.Point(424, 376);
          this.appIcon.Name = "appIcon";
          this.appIcon.Size = new System.Drawing.Size(48, 48);
          this.appIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
          this.appIcon.TabIndex = 8;
          this.appIcon.TabStop = false;
          this.appIcon.Visible = false;
          // 
          // appTextImage
          // 
          this.appTextImage.Image = ((System.Drawing.Image)(resources.GetObject("appTextImage.Image")));
          this.appTextImage.Location = new System.Drawing.Point(176, 400);
          this.appTextImage.Name = "appTextImage";
          this.appTextImage.Size = new System.Drawing.Size(290, 27);
          this.appTextImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
          this.appTextImage.TabIndex = 9;
          this.appTextImage.TabStop = false;
          this.appTextImage.Visible = false;
          // 
          // expressIcon
          // 
          this.expressIcon.BackColor = System.Drawing.Color.Transparent;
          this.expressIcon.CheckedDisabledImage = null;
          this.expressIcon.CheckedHoveredImage = null;
          this.expressIcon.CheckedNormalImage = null;
          this.expressIcon.CheckedPressedImage = null;
          this.expressIcon.Cursor = System.Windows.Forms.Cursors.Hand;
          this.expressIcon.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("expressIcon.DisabledImage")));
          this.expressIcon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.expressIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(63)))), ((int)(((byte)(104)))));
          this.expressIcon.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("expressIcon.HoveredImage")));
          this.expressIcon.ImgTextDis = ((short)(0));
          this.expressIcon.Location = new System.Drawing.Point(21, 392);
          this.expressIcon.Name = "expressIcon";
          this.expressIcon.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("expressIcon.NormalImage")));
          this.expressIcon.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("expressIcon.PressedImage")));
          this.expressIcon.Size = new System.Drawing.Size(27, 23);
          this.expressIcon.Strechable = false;
          this.expressIcon.TabIndex = 0;
          this.expressIcon.TextVisiable = true;
          this.expressIcon.CheckedChanged += new System.EventHandler(this.expressIcon_CheckedChanged);
          // 
          // MainView
          // 
          this.Controls.Add(this.appTextImage);
          this.Controls.Add(this.appIcon);
          this.Controls.Add(this.expressIcon);
          this.Controls.Add(this.memoryIcon);
          this.Controls.Add(this.diskIcon);
          if (this.isAdmin)
          {
            this.Controls.Add(this.speedIcon);
          }
          this.Name = "MainView";
          this.Size = new System.Drawing.Size(506, 435);
          this.ResumeLayout(false);

        }

        public ArrayList PageSwitches
        {
            get
            {
                return this.pageSwitches;
            }
        }

        public void expressIcon_CheckedChanged(object sender, EventArgs e)
        {
          this.presenter.EnterPage(EPerformancePage.Express);
        }

        private void memoryIcon_CheckedChanged(object sender, EventArgs e)
        {
          this.presenter.EnterPage(EPerformancePage.Memory);
        }

        private void diskIcon_CheckedChanged(object sender, EventArgs e)
        {
          this.presenter.EnterPage(EPerformancePage.Disk);
        }

        private void speedIcon_CheckedChanged(object sender, EventArgs e)
        {
          this.presenter.EnterPage(EPerformancePage.Speed);
        }

        public Image AppIcon
        {
            get
            {
                return this.appIcon.Image;
            }
        }

        public Image AppTextImage
        {
            get
            {
                return this.appTextImage.Image;
            }
        }

        public void LoadControl(Control control)
        {
            control.Visible = true;
            // Copies the TabIndex of the last child control; with the add order above that is
            // speedIcon (3) for admins or diskIcon (2) otherwise, and after one load the loaded
            // control itself is last, so the next one gets the same index. Needs at least one
            // existing child.
            control.TabIndex = this.Controls[this.Controls.Count - 1].TabIndex;
            control.TabStop = false;
            control.Visible = true;
            this.Controls.Add(control);
        }

        public void RemoveControl(Control control)
        {
            this.Controls.Remove(control);
        }

        public IExpressView CreateExpressView()
        {
            ExpressView expressView = new ExpressView();
            expressView.Memory = this.memory;
            expressView.Disk = this.disk;
            // Keeps button visibility in step when the express view's mode switches later.
            expressView.OnSwitch += new PresenterInterfaces.AdvancedSwitchDelegate.SwitchHandler(this.OnSwitchHandler);

            // Reads the new view directly rather than through presenter.ExpressView.
            this.memoryIcon.Visible = this.diskIcon.Visible = expressView.AdvanceMode;
            if (this.isAdmin)
            {
                this.speedIcon.Visible = expressView.AdvanceMode;
            }

            return expressView;
        }

        public IMemoryView CreateMemoryView()
        {
            return new MemoryView(this.memory);
        }

        public IDiskView CreateDiskView()
        {
            return new DiskView(this.disk);
        }

        public ISpeedView CreateSpeedView()
        {
            return new SpeedView(this.speed);
        }

        /// <summary>
        /// Same visibility rule as ImageRadioReset; sender is not used.
        /// </summary>
        public void OnSwitchHandler(object sender)
        {
            this.memoryIcon.Visible = this.diskIcon.Visible = ((ExpressView)this.presenter.ExpressView).AdvanceMode;
            if (this.isAdmin)
            {
                this.speedIcon.Visible = ((ExpressView)this.presenter.ExpressView).AdvanceMode;
            }
        }
    }
}
