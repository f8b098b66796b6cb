/*
 * Shows whatever text the caller sets in InfoText above an OK button, in a fixed-size modal dialog
 * centred on its parent; the constructor builds the controls, then takes the caption and button
 * text from the string resources, and OK or Enter closes the dialog with DialogResult.OK.
 */
namespace Alririo.Empowering.ePerformance.Views
{
    using Alririo.Empowering.ePerformance.Views.Resources;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// A small modal dialog that shows InfoText with an OK button that closes it.
    /// </summary>
    public class DiskDialog : Form
    {
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonOK;

        private Container components = null;

        public DiskDialog()
        {
            this.InitializeComponent();
            this.Text = stringsResources.MemUsageCheckDialogCaption;
            // buttonOK only exists once InitializeComponent has run, so its text can only be set
            // after that call.
            this.buttonOK.Text = stringsResources.OK;
        }

        public string InfoText
        {
            get
            {
                return this.labelInfo.Text;
            }
            set
            {
                this.labelInfo.Text = value;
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
          this.labelInfo = new System.Windows.Forms.Label();
          this.buttonOK = new System.Windows.Forms.Button();
          this.SuspendLayout();
          // 
          // labelInfo
          // 
          this.labelInfo.Location = new System.Drawing.Point(12, 12);
          this.labelInfo.Name = "labelInfo";
          this.labelInfo.Size = new System.Drawing.Size(296, 60);
          this.labelInfo.TabIndex = 0;
          // 
          // buttonOK
          // 
          this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
          this.buttonOK.Location = new System.Drawing.Point(233, 80);
          this.buttonOK.Name = "buttonOK";
          this.buttonOK.Size = new System.Drawing.Size(75, 25);
          this.buttonOK.TabIndex = 1;
          // 
          // DiskDialog
          // 
          this.AcceptButton = this.buttonOK;
          this.ClientSize = new System.Drawing.Size(320, 117);
          this.Controls.Add(this.buttonOK);
          this.Controls.Add(this.labelInfo);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "DiskDialog";
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.ResumeLayout(false);
        }
    }
}
