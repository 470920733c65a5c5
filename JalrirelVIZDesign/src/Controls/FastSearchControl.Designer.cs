using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Controls
{
    partial class FastSearchControl
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtSearch = new TextEdit();
            btnSearch = new SimpleButton();
            ckMatchCase = new CheckEdit();
            ckWholeName = new CheckEdit();
            lblCount = new LabelControl();
            lstResult = new ListBoxControl();
            btnShowAll = new SimpleButton();
            btnExport = new SimpleButton();
            SuspendLayout();
            txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSearch.Location = new Point(6, 6);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(214, 20);
            txtSearch.TabIndex = 0;
            txtSearch.KeyDown += txtSearch_KeyDown;
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSearch.Location = new Point(226, 5);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(68, 22);
            btnSearch.TabIndex = 1;
            btnSearch.Text = "Search";
            btnSearch.Click += btnSearch_Click;
            ckMatchCase.Location = new Point(6, 32);
            ckMatchCase.Name = "ckMatchCase";
            ckMatchCase.Size = new Size(100, 19);
            ckMatchCase.TabIndex = 2;
            ckMatchCase.Text = "Match case";
            ckWholeName.Location = new Point(112, 32);
            ckWholeName.Name = "ckWholeName";
            ckWholeName.Size = new Size(110, 19);
            ckWholeName.TabIndex = 3;
            ckWholeName.Text = "Whole name";
            lblCount.Location = new Point(6, 58);
            lblCount.Name = "lblCount";
            lstResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstResult.Location = new Point(6, 76);
            lstResult.Name = "lstResult";
            lstResult.Size = new Size(288, 240);
            lstResult.TabIndex = 4;
            lstResult.SelectedIndexChanged += lstResult_SelectedIndexChanged;
            btnShowAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnShowAll.Location = new Point(152, 322);
            btnShowAll.Name = "btnShowAll";
            btnShowAll.Size = new Size(68, 22);
            btnShowAll.TabIndex = 5;
            btnShowAll.Text = "Show all";
            btnShowAll.Click += btnShowAll_Click;
            btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExport.Location = new Point(226, 322);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(68, 22);
            btnExport.TabIndex = 6;
            btnExport.Text = "Export";
            btnExport.Click += btnExport_Click;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.AddRange(new Control[] { txtSearch, btnSearch, ckMatchCase, ckWholeName, lblCount, lstResult, btnShowAll, btnExport });
            Name = "FastSearchControl";
            Size = new Size(300, 350);
            ResumeLayout(false);
        }

        private TextEdit txtSearch;
        private SimpleButton btnSearch, btnShowAll, btnExport;
        private CheckEdit ckMatchCase, ckWholeName;
        private LabelControl lblCount;
        private ListBoxControl lstResult;
    }
}
