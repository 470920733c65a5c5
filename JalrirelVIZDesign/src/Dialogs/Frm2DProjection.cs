// Recreated from its caller (MainForm.ProjectionDisassembly.cs btn2DProjection), beside its sibling Frm2DProjectionSection: projects the
// whole model, as the 3D view shows it now, to a 2D PNG drawing (IVIZZARD.Export2DByProjection): view name, scale,
// rotation, hidden lines, face colours, zero point, text size. The drawing opens as a 2D document, or is saved to a
// chosen path and opened on request.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Frm2DProjection : XtraForm, SHResouce
    {
        public AxVIZCore3DM vizzard;

        public Frm2DProjection(AxVIZCore3DM ctrl)
        {
            vizzard = ctrl;
            InitializeComponent();
            SetLanguage();
            // The proposed path uses the view name as the text box holds it now, in the open
            // model's folder. With no open model, App.Current is null, DefaultSavePath gets null,
            // and the box stays empty.
            txtSaveFilePath.Text = DefaultSavePath(App.Current?.OpenFileName, txtViewName.Text);
            // Called directly once so that the path box and the browse button start enabled or
            // disabled to match the save check box.
            ckSaveFile_CheckedChanged(this, EventArgs.Empty);
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("frm2DProjection", "2D projection");
            // labels[0] to labels[3] take these keys in this order, and each falls back to its
            // current text when a key is missing.
            string[] keys = { "viewTitle", "Scale", "Rotate", "FontSize" };
            for (int i = 0; i < keys.Length; i++)
                labels[i].Text = ResourceManager.GetResource(keys[i], labels[i].Text);
            ckViewName.Text = ResourceManager.GetResource("ckViewName", ckViewName.Text);
            ckFaceColor.Text = ResourceManager.GetResource("faceColor", ckFaceColor.Text);
            ckRemoveHiddenLine.Text = ResourceManager.GetResource("RemoveHiddenLine", ckRemoveHiddenLine.Text);
            ckShowHiddenLine.Text = ResourceManager.GetResource("ShowHiddenLine", ckShowHiddenLine.Text);
            ckPoint.Text = ResourceManager.GetResource("ckPoint", ckPoint.Text);
            ckSaveFile.Text = ResourceManager.GetResource("ckSaveFile", ckSaveFile.Text);
            btnSaveFileSearch.Text = ResourceManager.GetResource("btnSaveFileSearch", btnSaveFileSearch.Text);
            btnOK.Text = ResourceManager.GetResource("btnOK", "OK");
            btnCancel.Text = ResourceManager.GetResource("btnCancel", "Cancel");
        }

        // name.png beside the model, or name(n).png with the first free n; empty without a model file.
        public static string DefaultSavePath(string modelFile, string name)
        {
            // Example: a model in folder D with the name Top gives D\Top.png. If that exists, it
            // tries D\Top(1).png, then Top(2).png, and so on until a name is free. A path with no
            // directory, or any exception from the path calls, gives an empty string.
            try
            {
                string root = Path.GetDirectoryName(modelFile);
                if (string.IsNullOrEmpty(root))
                    return string.Empty;
                string path = Path.Combine(root, name + ".png");
                for (int i = 1; File.Exists(path); i++)
                    path = Path.Combine(root, name + "(" + i + ").png");
                return path;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private void ckSaveFile_CheckedChanged(object sender, EventArgs e)
        {
            txtSaveFilePath.Enabled = btnSaveFileSearch.Enabled = ckSaveFile.Checked;
        }

        private void btnSaveFileSearch_Click(object sender, EventArgs e)
        {
            // Suggests the view name as the file name and offers only PNG; cancelling leaves the
            // current path as it was.
            using (var sfd = new SaveFileDialog { RestoreDirectory = true, Filter = "PNG (*.png)|*.png", FileName = txtViewName.Text })
                if (sfd.ShowDialog(this) == DialogResult.OK)
                    txtSaveFilePath.Text = sfd.FileName;
        }

        private void Open(string file)
        {
            // Opens the PNG through the main form; if the active view is then a 2D view, its
            // Is3DCoreFormExprotFile flag is set.
            App.frmMain.OpenFile(file);
            if (App.IsCurrent2DView())
                App.GetCurrent2DVIZDesignView().Is3DCoreFormExprotFile = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // && binds tighter than ||, so this stops when the view name is blank, or when
                // saving is checked and the path is blank. The view name is needed in both cases,
                // as the export's view name and as the temp file's name.
                if (string.IsNullOrWhiteSpace(txtViewName.Text) || ckSaveFile.Checked && string.IsNullOrWhiteSpace(txtSaveFilePath.Text))
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("InputSaveFilePath", "Input the save file path."), Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                string exportFile;
                if (ckSaveFile.Checked)
                {
                    exportFile = txtSaveFilePath.Text;
                    // A missing or different extension gets .png appended rather than replaced:
                    // plan becomes plan.png, and plan.jpg becomes plan.jpg.png.
                    if (!Path.GetExtension(exportFile).Equals(".png", StringComparison.OrdinalIgnoreCase))
                        exportFile += ".png";
                }
                else
                {
                    // Without a chosen path, the PNG goes into a new subfolder of
                    // Projection2DTempFilePath named after the current UTC file time, and the
                    // folder is recorded in the main form's TempfolderList.
                    string folder = Path.Combine(Configuration.Projection2DTempFilePath, DateTime.Now.ToFileTimeUtc().ToString());
                    Directory.CreateDirectory(folder);
                    App.frmMain.TempfolderList.Add(folder);
                    exportFile = Path.Combine(folder, txtViewName.Text + ".png");
                }
                // Only the hidden-line, name, scale, rotation, face colour, zero point, font size,
                // path and show-hidden-line arguments come from the dialog; the spinner values are
                // converted to float, the zero point is drawn as a cross line, and the other
                // arguments are fixed.
                IVIZZARD.Export2DByProjection(vizzard, OPENGL_EXPORT2D_VIEW_POS.SEVP_NONE, null, ckRemoveHiddenLine.Checked, false, txtViewName.Text,
                    Convert.ToSingle(seScale.Value), Convert.ToSingle(seRotate.Value), ckViewName.Checked, ckFaceColor.Checked,
                    false, default(OPENGL_EXPORT2D_CARLINE_COORD_TYPE), OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE.SECST_ROUND, 0f, 0f, 0f,
                    ckPoint.Checked, OPENGL_EXPORT2D_ZERO_POINT_KIND.SEZPK_CROSSLINE, 50, Convert.ToSingle(seFontSize.Value), exportFile,
                    ckShowHiddenLine.Checked, false, -1, false, false, Color.Empty);
                Cursor = Cursors.Default;
                // Success is judged only by whether the file exists after the call; if it does
                // not, a warning is shown and the dialog stays open.
                if (!File.Exists(exportFile))
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("InputSaveFilePath", "Input the save file path."), ResourceManager.GetResource("CaptionWarning", "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Setting DialogResult closes the modal dialog only after this handler returns, so
                // the question below still has the dialog as its owner.
                DialogResult = DialogResult.OK;
                // A temp export is always opened; a file saved to a chosen path is opened only on
                // Yes.
                if (!ckSaveFile.Checked || XtraMessageBox.Show(this, ResourceManager.GetResource("frm3DViewSave_Qustion1", "Open the saved file?"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Open(exportFile);
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because an exception from the export skips the
                // reset above.
                Cursor = Cursors.Default;
                App.frmMain.ShowException(ex);
            }
        }
    }
}
