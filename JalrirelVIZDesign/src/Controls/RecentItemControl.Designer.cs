using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Controls
{
    partial class RecentItemControl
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
            tableLayoutPanel1 = new TableLayoutPanel();
            gcFiles = new DevExpress.XtraEditors.GroupControl();
            lvFiles = new ListView();
            chFileName = new ColumnHeader();
            chFilePath = new ColumnHeader();
            gcFolders = new DevExpress.XtraEditors.GroupControl();
            lvFolders = new ListView();
            chFolderName = new ColumnHeader();
            chFolderPath = new ColumnHeader();
            tableLayoutPanel1.SuspendLayout();
            gcFiles.SuspendLayout();
            gcFolders.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(gcFiles, 0, 0);
            tableLayoutPanel1.Controls.Add(gcFolders, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            gcFiles.Controls.Add(lvFiles);
            gcFiles.Dock = DockStyle.Fill;
            gcFiles.Name = "gcFiles";
            gcFiles.Text = "Recent Files";
            lvFiles.CheckBoxes = true;
            lvFiles.Columns.AddRange(new ColumnHeader[] { chFileName, chFilePath });
            lvFiles.Dock = DockStyle.Fill;
            lvFiles.FullRowSelect = true;
            lvFiles.MultiSelect = false;
            lvFiles.Name = "lvFiles";
            lvFiles.View = View.Details;
            lvFiles.ItemActivate += lvFiles_ItemActivate;
            lvFiles.ItemChecked += lvFiles_ItemChecked;
            chFileName.Text = "Name";
            chFileName.Width = 160;
            chFilePath.Text = "Path";
            chFilePath.Width = 300;
            gcFolders.Controls.Add(lvFolders);
            gcFolders.Dock = DockStyle.Fill;
            gcFolders.Name = "gcFolders";
            gcFolders.Text = "Recent Folders";
            lvFolders.CheckBoxes = true;
            lvFolders.Columns.AddRange(new ColumnHeader[] { chFolderName, chFolderPath });
            lvFolders.Dock = DockStyle.Fill;
            lvFolders.FullRowSelect = true;
            lvFolders.MultiSelect = false;
            lvFolders.Name = "lvFolders";
            lvFolders.View = View.Details;
            lvFolders.ItemActivate += lvFolders_ItemActivate;
            lvFolders.ItemChecked += lvFolders_ItemChecked;
            chFolderName.Text = "Name";
            chFolderName.Width = 160;
            chFolderPath.Text = "Path";
            chFolderPath.Width = 300;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "RecentItemControl";
            Size = new Size(800, 400);
            gcFiles.ResumeLayout(false);
            gcFolders.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gcFiles;
        private ListView lvFiles;
        private ColumnHeader chFileName;
        private ColumnHeader chFilePath;
        private DevExpress.XtraEditors.GroupControl gcFolders;
        private ListView lvFolders;
        private ColumnHeader chFolderName;
        private ColumnHeader chFolderPath;
    }
}
