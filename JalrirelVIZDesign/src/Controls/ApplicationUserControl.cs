/*
 * A user control that finds the DevExpress ribbon BackstageViewControl that hosts it.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Controls
{
    public class ApplicationUserControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        public ApplicationUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks two levels up, returning null when there is no parent or when the grandparent is
        /// not a BackstageViewControl.
        /// </summary>
        public BackstageViewControl BackstageView
        {
            get
            {
                if (Parent == null) return null;
                return (Parent.Parent as BackstageViewControl);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
