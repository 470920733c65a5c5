using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class PrintPreview
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                printDoc.Dispose();
                ViewImage?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            printDoc = new System.Drawing.Printing.PrintDocument();
            pnlTop = new PanelControl();
            btnPrint = new SimpleButton();
            btnPageSetup = new SimpleButton();
            ckLandscape = new CheckEdit();
            btnClose = new SimpleButton();
            pnlPage = new PanelControl();
            SuspendLayout();
            printDoc.DocumentName = "3D View";
            printDoc.PrintPage += printDoc_PrintPage;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 34;
            pnlTop.Name = "pnlTop";
            btnPrint.Location = new Point(6, 5);
            btnPrint.Name = "btnPrint";
            btnPrint.TabIndex = 0;
            btnPrint.Text = "Print";
            btnPrint.Click += btnPrint_Click;
            btnPageSetup.Location = new Point(87, 5);
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(90, 23);
            btnPageSetup.TabIndex = 1;
            btnPageSetup.Text = "Page setup";
            btnPageSetup.Click += btnPageSetup_Click;
            ckLandscape.Location = new Point(190, 7);
            ckLandscape.Name = "ckLandscape";
            ckLandscape.Size = new Size(110, 19);
            ckLandscape.TabIndex = 2;
            ckLandscape.Text = "Landscape";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(310, 5);
            btnClose.Name = "btnClose";
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            pnlTop.Controls.AddRange(new Control[] { btnPrint, btnPageSetup, ckLandscape, btnClose });
            pnlPage.Dock = DockStyle.Fill;
            pnlPage.Name = "pnlPage";
            pnlPage.Paint += pnlPage_Paint;
            pnlPage.Resize += (s, e) => pnlPage.Invalidate();
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            Controls.Add(pnlPage);
            Controls.Add(pnlTop);
            Name = "PrintPreview";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Print preview";
            Load += PrintPreview_Load;
            ResumeLayout(false);
        }

        private System.Drawing.Printing.PrintDocument printDoc;
        private PanelControl pnlTop;
        private SimpleButton btnPrint, btnPageSetup, btnClose;
        private CheckEdit ckLandscape;
        private PanelControl pnlPage;
    }
}
