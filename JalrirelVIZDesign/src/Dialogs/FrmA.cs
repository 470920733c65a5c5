using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// frmADesigner
    /// </summary>
    public class FrmA : Form
    {
        /// <summary>
        /// This can stay null, because the designer adds no components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// frmA
        /// </summary>
        public FrmA()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is always given the chance to release its own handles.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmA));
            this.SuspendLayout();
            //
            // frmA
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(292, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmA";
            this.Text = "FrmA";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
