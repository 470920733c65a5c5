/*
 * Shows one docked hole-measure editing control in a dialog of nearly fixed size. Callers hand the
 * list over through SetList, and the form clears the control when it closes.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class frmHoleMeasureEditor : XtraForm, Jalrirel.VIZDesign.Util.SHResouce
    {
        private IContainer components;
        private Jalrirel.VIZDesign.Controls.HoleMeasureEditControl holeMeasureEditControl1;

        public frmHoleMeasureEditor()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because SetLanguage uses
            // holeMeasureEditControl1, which is null until then.
            this.SetLanguage();
        }

        public void SetLanguage()
        {
            // If resources aren't loaded, the designer caption stays and the child control keeps
            // its own text.
            if (!Jalrirel.VIZDesign.Util.ResourceManager.IsLoaded)
                return;

            this.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("HOLEMEASURE_EDITOR");
            this.holeMeasureEditControl1.SetLanguage();
        }

        public void SetList(List<HoleMeasureVO> source)
        {
            // The form keeps no reference to the list; the child control receives it directly.
            this.holeMeasureEditControl1.SetList(source);
        }

        void frmHoleMeasureEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.holeMeasureEditControl1.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check stops Dispose from
            // throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize differ by one pixel, and MaximizeBox is off, so the window
        /// size is in effect fixed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmHoleMeasureEditor));
            this.holeMeasureEditControl1 = new Jalrirel.VIZDesign.Controls.HoleMeasureEditControl();
            this.SuspendLayout();
            // 
            // holeMeasureEditControl1
            // 
            this.holeMeasureEditControl1.Dock = DockStyle.Fill;
            this.holeMeasureEditControl1.Location = new Point(0, 0);
            this.holeMeasureEditControl1.Margin = new Padding(7, 8, 7, 8);
            this.holeMeasureEditControl1.Name = "holeMeasureEditControl1";
            this.holeMeasureEditControl1.Size = new Size(743, 413);
            this.holeMeasureEditControl1.TabIndex = 0;
            // 
            // frmHoleMeasureEditor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(743, 413);
            this.Controls.Add(this.holeMeasureEditControl1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(754, 446);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(753, 445);
            this.Name = "frmHoleMeasureEditor";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "frmHoleMeasureEditor";
            this.FormClosing += new FormClosingEventHandler(this.frmHoleMeasureEditor_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
