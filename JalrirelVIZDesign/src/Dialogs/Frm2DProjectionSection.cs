/*
 * Collects the options for turning one section of a 3D viewer control into a 2D projection PNG,
 * then calls the export and handles the result. The two-argument constructor stores the viewer
 * control and section id, and the parameterless constructor builds the controls and runs
 * SetLanguage, which fills the captions, the coordinate-type combo and a default save path.
 * btnOK_Click reads every option, picks the output path, calls
 * Interface.IVIZZARD.Export2DByProjection, and uses the file's existence to decide whether to open
 * it, ask the user, or warn. The checkbox handlers enable or disable the controls that depend on
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class Frm2DProjectionSection : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        /// <summary>
        /// Viewer control passed as the first argument of the export call; it stays null unless the
        /// two-argument constructor is used.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Section id passed to the export; it stays 0 when only the parameterless constructor
        /// runs.
        /// </summary>
        public int SectionID;

        public void SetLanguage()
        {
            // If resources are not loaded, the captions keep their designer text, but the combo
            // items and the default save path are still filled so btnOK_Click has a value to cast.
            if (ResourceManager.IsLoaded)
            {

            this.Text = ResourceManager.GetResource("frm2DProjectionSection");
            this.groupControl1.Text = ResourceManager.GetResource("title");
            this.labelControl1.Text = ResourceManager.GetResource("labelControl1");
            this.labelControl2.Text = ResourceManager.GetResource("labelControl2");
            this.labelControl3.Text = ResourceManager.GetResource("labelControl3");
            this.labelControl4.Text = ResourceManager.GetResource("labelControl4");
            this.groupControl3.Text = ResourceManager.GetResource("viewTitle");
            this.ckViewName.Text = ResourceManager.GetResource("ckViewName");

            this.ckFaceColor.Text = ResourceManager.GetResource("faceColor");
            this.ckSectionColor.Text = ResourceManager.GetResource("ckSectionColor");
            this.ckCarLine.Text = ResourceManager.GetResource("ckCarLine");
            this.ckAllSection.Text = ResourceManager.GetResource("ckAllSection");
            this.ckPoint.Text = ResourceManager.GetResource("ckPoint");

            this.labelControl5.Text = ResourceManager.GetResource("labelControl5");
            this.groupControl4.Text = ResourceManager.GetResource("carlineTitle");
            this.labelControl11.Text = ResourceManager.GetResource("labelControl11");
            this.labelControl7.Text = ResourceManager.GetResource("labelControl7");
            this.labelControl8.Text = ResourceManager.GetResource("labelControl8");
            this.labelControl9.Text = ResourceManager.GetResource("labelControl9");
            this.labelControl10.Text = ResourceManager.GetResource("labelControl10");
            this.groupControl5.Text = ResourceManager.GetResource("saveFilePath");
            this.ckSaveFile.Text = ResourceManager.GetResource("ckSaveFile");

            this.btnSaveFileSearch.Text = ResourceManager.GetResource("btnSaveFileSearch");
            this.btnOK.Text = ResourceManager.GetResource("btnOK");
            this.btnCancel.Text = ResourceManager.GetResource("btnCancel");
            }

            this.cbCarLineType.Properties.Items.Clear();
            this.cbCarLineType.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("MM"), 0));
            this.cbCarLineType.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("Coord."), 1));

            this.cbCarLineType.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("Both."), 2));
            // Selecting index 0 ensures EditValue holds a CADVersion before OK is pressed.
            cbCarLineType.SelectedIndex = 0;

            try
            {
                // Stays empty when App.Current is null, or when building the path throws, so the
                // save box then starts blank.
                string saveFilePath = string.Empty;

                if (App.Current != null)
                {
                    try
                    {
                        // The default PNG goes next to the currently open file, named after a
                        // fixed base name.
                        string root = System.IO.Path.GetDirectoryName(App.Current.OpenFileName);
                        string fileName = "DefulatViewName";
                        saveFilePath = root + "\\" + fileName + ".png";

                        bool result = false;
                        int index = 1;

                        // Probes until a free name is found, for example if DefulatViewName.png
                        // exists, the next candidate is DefulatViewName(1.png, then
                        // DefulatViewName(2.png, with index counting up from 1.
                        do
                        {
                            result = false;
                            if (System.IO.File.Exists(saveFilePath))
                            {
                                result = true;
                                saveFilePath = root + "\\" + fileName + "(" + index.ToString() + ".png";
                                index++;
                            }
                        } while (result);
                    }
                    catch (Exception)
                    {
                        saveFilePath = string.Empty;
                    }
                }

                this.txtSaveFilePath.Text = saveFilePath;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// InitializeComponent must run before SetLanguage, because SetLanguage writes into the
        /// controls it creates.
        /// </summary>
        public Frm2DProjectionSection()
        {
            InitializeComponent();

            SetLanguage();
        }

        /// <summary>
        /// The same text fills the read-only title and the editable view name, and the view name
        /// later also names the temp PNG and seeds the SaveFileDialog file name.
        /// </summary>
        public void SetTitle(string str)
        {
            this.txtSectionName.Text = str;
            this.txtViewName.Text = str;
        }

        /// <summary>
        /// Sets the value that btnOK_Click casts to Color, and the designer starts it as
        /// Color.Empty. The editor stays disabled until ckSectionColor is checked.
        /// </summary>
        public void SetSectionCloor(Color color)
        {
            this.btnSectionColor.EditValue = color;
        }

        /// <summary>
        /// Chains to this() so the controls and resources exist before the viewer and section id
        /// are stored.
        /// </summary>
        public Frm2DProjectionSection(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int nSectionID) : this()
        {
            vizzard = ctrl;
            SectionID = nSectionID;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the export path, maps the dialog options onto the export arguments, and then
        /// branches on whether the PNG exists. The cursor is set back to Default on every path,
        /// including both catch blocks.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string exportFile = "";
                // In save mode the user's path is used as typed. For example, a.PNG is kept, a.jpg
                // becomes a.jpg.png, and a becomes a.png, because the extension check ignores
                // case.
                if (this.ckSaveFile.Checked)
                {
                    exportFile = this.txtSaveFilePath.Text;
                    System.IO.FileInfo fi = new System.IO.FileInfo(exportFile);

                    if (!fi.Extension.ToUpper().Equals(".PNG"))
                    {
                        exportFile += ".png";
                    }
                }
                else
                {
                    // Without a save path, each click gets a new folder under the temp root. The
                    // folder is named from the current UTC file time, for example
                    // Projection2DTempFilePath + number + \ + view name + .png.
                    string folder = System.DateTime.Now.ToFileTimeUtc().ToString();

                    if (!System.IO.Directory.Exists(Configuration.Projection2DTempFilePath + folder))
                    {
                        System.IO.Directory.CreateDirectory(Configuration.Projection2DTempFilePath + folder);
                    }

                    exportFile = Configuration.Projection2DTempFilePath + folder + "\\" + this.txtViewName.Text + ".png";
                    // The temp folder is recorded in the main form's TempfolderList, even if the
                    // export later produces no file.
                    App.frmMain.TempfolderList.Add(Configuration.Projection2DTempFilePath + folder);
                }

                VIZMConnector.OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE carlineShapeType;

                // ckViewType and ckViewType2 share RadioGroupIndex 1, so ckViewType unchecked
                // means the second radio is selected. The first radio gives SECST_ROUND, the
                // second SECST_TEXT, and ckViewType starts checked.
                if (this.ckViewType.Checked)
                {
                    carlineShapeType = VIZMConnector.OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE.SECST_ROUND;
                }
                else
                {
                    carlineShapeType = VIZMConnector.OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE.SECST_TEXT;
                }

                // Text-box values go through Convert.ToSingle, so their text must parse as a
                // number under the current culture. The combo's CADVersion.Value (0, 1 or 2) is
                // cast through Int16 to the carline coordinate enum, and the check edits'
                // EditValue is cast directly to bool.
                Interface.IVIZZARD.Export2DByProjection(vizzard
                    , VIZMConnector.OPENGL_EXPORT2D_VIEW_POS.SEVP_NONE
                    , null
                    , false
                    , false
                    , this.txtViewName.Text
                    , Convert.ToSingle(this.spScale.EditValue)
                    , Convert.ToSingle(this.spRotate.EditValue)
                    , (bool)this.ckViewName.EditValue
                    , (bool)this.ckFaceColor.EditValue
                    , (bool)this.ckCarLine.EditValue
                    , (VIZMConnector.OPENGL_EXPORT2D_CARLINE_COORD_TYPE)(Int16)((CADVersion)this.cbCarLineType.EditValue).Value
                    , carlineShapeType
                    , Convert.ToSingle(this.txtCarLineGap.EditValue)
                    , Convert.ToSingle(this.txtCarLineFontSize.EditValue)
                    , Convert.ToSingle(this.txtCircleSize.EditValue)
                    , (bool)this.ckPoint.EditValue
                    , VIZMConnector.OPENGL_EXPORT2D_ZERO_POINT_KIND.SEZPK_CROSSLINE
                    , 50
                    , Convert.ToSingle(this.txtFontSize.EditValue)
                    , exportFile
                    , false
                    , true
                    , this.SectionID
                    , (bool)this.ckAllSection.EditValue // all view 체크여부
                    , (bool)this.ckSectionColor.EditValue // 절단면 색상 체크여부
                    , (System.Drawing.Color)this.btnSectionColor.EditValue // 색상값
                );

                // A file at exportFile is the only success test used. If it is missing, both modes
                // show the same "input the save file path" warning.
                if (System.IO.File.Exists(exportFile))
                {
                    // In temp mode the PNG opens at once in the main form, and the current 2D
                    // view, if any, is flagged as coming from the 3D export.
                    if (!this.ckSaveFile.Checked)
                    {
                        App.frmMain.OpenFile(exportFile);
                        
                        if (App.IsCurrent2DView())
                        {
                            App.GetCurrent2DVIZDesignView().Is3DCoreFormExprotFile = true;
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        this.Close();
                    }
                    else
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        // In save mode the user chooses whether to open the file. On Yes the
                        // dialog closes first and then the file is opened and the view flagged,
                        // and on No it only closes.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("frm3DViewSave_Qustion1", "Open the saved file?"), ResourceManager.GetResource("CaptionInformation", "OK"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.Close();

                            App.frmMain.OpenFile(exportFile);

                            if (App.IsCurrent2DView())
                            {
                                App.GetCurrent2DVIZDesignView().Is3DCoreFormExprotFile = true;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("InputSaveFilePath", "Input the save file path."), ResourceManager.GetResource("CaptionWarning", "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (OutOfMemoryException ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.frmMain.ShowException(ex);
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.frmMain.ShowException(ex);
            }

        }

        /// <summary>
        /// The color editor is usable only while the checkbox is checked. The designer starts both
        /// off, and the handler runs only on a change, so their defaults must agree.
        /// </summary>
        private void ckSectionColor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ckSectionColor.Checked)
                {
                    this.btnSectionColor.Enabled = true;
                }
                else
                {
                    this.btnSectionColor.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Enables the whole carline group (type, shape, gap, sizes) together with the checkbox.
        /// The group starts disabled to match ckCarLine starting unchecked.
        /// </summary>
        private void ckCarLine_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ckCarLine.Checked)
                {
                    this.groupControl4.Enabled = true;
                }
                else
                {
                    this.groupControl4.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The file name starts as the current view name, and the filter comes from
        /// Configuration.Save2DProjectionFilter. On Cancel the path box keeps its previous text,
        /// and any extension the user omits is added later in btnOK_Click.
        /// </summary>
        private void btnSaveFileSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.RestoreDirectory = true;

                sfd.Filter = Configuration.Save2DProjectionFilter;
                sfd.FileName = this.txtViewName.Text;

                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.txtSaveFilePath.Text = sfd.FileName;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The path box and the browse button follow the checkbox. Both start disabled in the
        /// designer to match ckSaveFile starting unchecked.
        /// </summary>
        private void ckSaveFile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ckSaveFile.Checked)
                {
                    this.txtSaveFilePath.Enabled = true;
                    this.btnSaveFileSearch.Enabled = true;
                }
                else
                {
                    this.txtSaveFilePath.Enabled = false;
                    this.btnSaveFileSearch.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer's component container, if any, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 구성요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>

        #region 컨트롤 정의

        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Designer layout. The values set here are the export defaults: scale 1, rotate 0, carline
        /// gap "20", carline font "10", circle size "0.8", view font "10", and the first carline
        /// shape radio checked. The numeric text boxes hold strings that btnOK_Click converts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm2DProjectionSection));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveFileSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSaveFilePath = new DevExpress.XtraEditors.TextEdit();
            this.ckSaveFile = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCircleSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarLineFontSize = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtCarLineGap = new DevExpress.XtraEditors.TextEdit();
            this.ckViewType2 = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ckViewType = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbCarLineType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnSectionColor = new DevExpress.XtraEditors.ColorEdit();
            this.ckCarLine = new DevExpress.XtraEditors.CheckEdit();
            this.txtFontSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ckAllSection = new DevExpress.XtraEditors.CheckEdit();
            this.ckSectionColor = new DevExpress.XtraEditors.CheckEdit();
            this.ckViewName = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtViewName = new DevExpress.XtraEditors.TextEdit();
            this.spRotate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spScale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSectionName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ckFaceColor = new DevExpress.XtraEditors.CheckEdit();
            this.ckPoint = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSaveFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircleSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarLineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSectionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCarLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRotate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFaceColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPoint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl5);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtViewName);
            this.groupControl1.Controls.Add(this.spRotate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.spScale);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSectionName);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(370, 408);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "[3DView]";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnSaveFileSearch);
            this.groupControl5.Controls.Add(this.txtSaveFilePath);
            this.groupControl5.Controls.Add(this.ckSaveFile);
            this.groupControl5.Location = new System.Drawing.Point(5, 321);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(360, 80);
            this.groupControl5.TabIndex = 15;
            this.groupControl5.Text = "[Save]";
            // 
            // btnSaveFileSearch
            // 
            this.btnSaveFileSearch.Enabled = false;
            this.btnSaveFileSearch.Location = new System.Drawing.Point(280, 48);
            this.btnSaveFileSearch.Name = "btnSaveFileSearch";
            this.btnSaveFileSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSaveFileSearch.TabIndex = 20;
            this.btnSaveFileSearch.Text = "...";
            this.btnSaveFileSearch.Click += new System.EventHandler(this.btnSaveFileSearch_Click);
            // 
            // txtSaveFilePath
            // 
            this.txtSaveFilePath.Enabled = false;
            this.txtSaveFilePath.Location = new System.Drawing.Point(6, 51);
            this.txtSaveFilePath.Name = "txtSaveFilePath";
            this.txtSaveFilePath.Size = new System.Drawing.Size(268, 20);
            this.txtSaveFilePath.TabIndex = 19;
            // 
            // ckSaveFile
            // 
            this.ckSaveFile.Location = new System.Drawing.Point(6, 25);
            this.ckSaveFile.Name = "ckSaveFile";
            this.ckSaveFile.Properties.Caption = "";
            this.ckSaveFile.Size = new System.Drawing.Size(147, 20);
            this.ckSaveFile.TabIndex = 18;
            this.ckSaveFile.CheckedChanged += new System.EventHandler(this.ckSaveFile_CheckedChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.txtCircleSize);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.txtCarLineFontSize);
            this.groupControl4.Controls.Add(this.pictureEdit2);
            this.groupControl4.Controls.Add(this.txtCarLineGap);
            this.groupControl4.Controls.Add(this.ckViewType2);
            this.groupControl4.Controls.Add(this.pictureEdit1);
            this.groupControl4.Controls.Add(this.ckViewType);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.cbCarLineType);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Enabled = false;
            this.groupControl4.Location = new System.Drawing.Point(188, 106);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(177, 209);
            this.groupControl4.TabIndex = 14;
            this.groupControl4.Text = "[CarLine]";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 180);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(34, 14);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Shape :";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 154);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 14);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Font Size";
            // 
            // txtCircleSize
            // 
            this.txtCircleSize.EditValue = "0.8";
            this.txtCircleSize.Location = new System.Drawing.Point(101, 177);
            this.txtCircleSize.Name = "txtCircleSize";
            this.txtCircleSize.Properties.Mask.EditMask = "c";
            this.txtCircleSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCircleSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCircleSize.Size = new System.Drawing.Size(70, 20);
            this.txtCircleSize.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 128);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Size";
            // 
            // txtCarLineFontSize
            // 
            this.txtCarLineFontSize.EditValue = "10";
            this.txtCarLineFontSize.Location = new System.Drawing.Point(101, 151);
            this.txtCarLineFontSize.Name = "txtCarLineFontSize";
            this.txtCarLineFontSize.Properties.Mask.EditMask = "c";
            this.txtCarLineFontSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCarLineFontSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarLineFontSize.Size = new System.Drawing.Size(70, 20);
            this.txtCarLineFontSize.TabIndex = 16;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = global::Jalrirel.VIZDesign.Properties.Resources.카라인2_32;
            this.pictureEdit2.Location = new System.Drawing.Point(119, 87);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 5;
            // 
            // txtCarLineGap
            // 
            this.txtCarLineGap.EditValue = "20";
            this.txtCarLineGap.Location = new System.Drawing.Point(101, 125);
            this.txtCarLineGap.Name = "txtCarLineGap";
            this.txtCarLineGap.Properties.Mask.EditMask = "c";
            this.txtCarLineGap.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCarLineGap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarLineGap.Size = new System.Drawing.Size(70, 20);
            this.txtCarLineGap.TabIndex = 15;
            // 
            // ckViewType2
            // 
            this.ckViewType2.Location = new System.Drawing.Point(93, 98);
            this.ckViewType2.Name = "ckViewType2";
            this.ckViewType2.Properties.Caption = "";
            this.ckViewType2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckViewType2.Properties.RadioGroupIndex = 1;
            this.ckViewType2.Size = new System.Drawing.Size(20, 20);
            this.ckViewType2.TabIndex = 14;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Jalrirel.VIZDesign.Properties.Resources.카라인_32;
            this.pictureEdit1.Location = new System.Drawing.Point(31, 87);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 4;
            // 
            // ckViewType
            // 
            this.ckViewType.EditValue = true;
            this.ckViewType.Location = new System.Drawing.Point(5, 98);
            this.ckViewType.Name = "ckViewType";
            this.ckViewType.Properties.Caption = "";
            this.ckViewType.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckViewType.Properties.RadioGroupIndex = 1;
            this.ckViewType.Size = new System.Drawing.Size(20, 20);
            this.ckViewType.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Type";
            // 
            // cbCarLineType
            // 
            this.cbCarLineType.Location = new System.Drawing.Point(5, 50);
            this.cbCarLineType.Name = "cbCarLineType";
            this.cbCarLineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCarLineType.Size = new System.Drawing.Size(120, 20);
            this.cbCarLineType.TabIndex = 12;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(44, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Type :  ";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ckPoint);
            this.groupControl3.Controls.Add(this.ckFaceColor);
            this.groupControl3.Controls.Add(this.btnSectionColor);
            this.groupControl3.Controls.Add(this.ckCarLine);
            this.groupControl3.Controls.Add(this.txtFontSize);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.ckAllSection);
            this.groupControl3.Controls.Add(this.ckSectionColor);
            this.groupControl3.Controls.Add(this.ckViewName);
            this.groupControl3.Location = new System.Drawing.Point(5, 106);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(177, 209);
            this.groupControl3.TabIndex = 13;
            this.groupControl3.Text = "[View]";
            // 
            // btnSectionColor
            // 
            this.btnSectionColor.EditValue = System.Drawing.Color.Empty;
            this.btnSectionColor.Enabled = false;
            this.btnSectionColor.Location = new System.Drawing.Point(122, 77);
            this.btnSectionColor.Name = "btnSectionColor";
            this.btnSectionColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnSectionColor.Size = new System.Drawing.Size(50, 20);
            this.btnSectionColor.TabIndex = 12;
            // 
            // ckCarLine
            // 
            this.ckCarLine.Location = new System.Drawing.Point(6, 103);
            this.ckCarLine.Name = "ckCarLine";
            this.ckCarLine.Properties.Caption = "CarLine";
            this.ckCarLine.Size = new System.Drawing.Size(165, 20);
            this.ckCarLine.TabIndex = 7;
            this.ckCarLine.CheckedChanged += new System.EventHandler(this.ckCarLine_CheckedChanged);
            // 
            // txtFontSize
            // 
            this.txtFontSize.EditValue = "10";
            this.txtFontSize.Location = new System.Drawing.Point(102, 178);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Properties.Mask.EditMask = "c";
            this.txtFontSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFontSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFontSize.Size = new System.Drawing.Size(70, 20);
            this.txtFontSize.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 181);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Font Size";
            // 
            // ckAllSection
            // 
            this.ckAllSection.Location = new System.Drawing.Point(6, 128);
            this.ckAllSection.Name = "ckAllSection";
            this.ckAllSection.Properties.Caption = "All Section";
            this.ckAllSection.Size = new System.Drawing.Size(165, 20);
            this.ckAllSection.TabIndex = 9;
            // 
            // ckSectionColor
            // 
            this.ckSectionColor.Location = new System.Drawing.Point(6, 78);
            this.ckSectionColor.Name = "ckSectionColor";
            this.ckSectionColor.Properties.Caption = "Section Color";
            this.ckSectionColor.Size = new System.Drawing.Size(110, 20);
            this.ckSectionColor.TabIndex = 6;
            this.ckSectionColor.CheckedChanged += new System.EventHandler(this.ckSectionColor_CheckedChanged);
            // 
            // ckViewName
            // 
            this.ckViewName.Location = new System.Drawing.Point(6, 25);
            this.ckViewName.Name = "ckViewName";
            this.ckViewName.Properties.Caption = "ViewName";
            this.ckViewName.Size = new System.Drawing.Size(165, 20);
            this.ckViewName.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Name :";
            // 
            // txtViewName
            // 
            this.txtViewName.EditValue = "";
            this.txtViewName.Location = new System.Drawing.Point(76, 80);
            this.txtViewName.Name = "txtViewName";
            this.txtViewName.Size = new System.Drawing.Size(286, 20);
            this.txtViewName.TabIndex = 12;
            // 
            // spRotate
            // 
            this.spRotate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spRotate.Location = new System.Drawing.Point(262, 54);
            this.spRotate.Name = "spRotate";
            this.spRotate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spRotate.Size = new System.Drawing.Size(100, 20);
            this.spRotate.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(191, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Rotate";
            // 
            // spScale
            // 
            this.spScale.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spScale.Location = new System.Drawing.Point(76, 54);
            this.spScale.Name = "spScale";
            this.spScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spScale.Size = new System.Drawing.Size(100, 20);
            this.spScale.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Scale  :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Title :";
            // 
            // txtSectionName
            // 
            this.txtSectionName.EditValue = "";
            this.txtSectionName.Location = new System.Drawing.Point(76, 27);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Properties.ReadOnly = true;
            this.txtSectionName.Size = new System.Drawing.Size(286, 20);
            this.txtSectionName.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(217, 417);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(298, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckFaceColor
            // 
            this.ckFaceColor.Location = new System.Drawing.Point(6, 52);
            this.ckFaceColor.Name = "ckFaceColor";
            this.ckFaceColor.Properties.Caption = "FaceColor";
            this.ckFaceColor.Size = new System.Drawing.Size(165, 20);
            this.ckFaceColor.TabIndex = 13;
            // 
            // ckPoint
            // 
            this.ckPoint.Location = new System.Drawing.Point(6, 155);
            this.ckPoint.Name = "ckPoint";
            this.ckPoint.Properties.Caption = "Point";
            this.ckPoint.Size = new System.Drawing.Size(165, 20);
            this.ckPoint.TabIndex = 14;
            // 
            // Frm2DProjectionSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(376, 446);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Frm2DProjectionSection.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(387, 479);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(378, 478);
            this.Name = "Frm2DProjectionSection";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2D Projection";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSaveFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircleSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarLineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSectionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCarLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRotate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFaceColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPoint.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Designer-created controls. btnSectionColor is a ColorEdit, not a button, and its
        /// EditValue is read as a Color.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit spRotate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spScale;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSectionName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtViewName;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit ckCarLine;
        private DevExpress.XtraEditors.TextEdit txtFontSize;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ckSectionColor;
        private DevExpress.XtraEditors.CheckEdit ckViewName;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCircleSize;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCarLineFontSize;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.TextEdit txtCarLineGap;
        private DevExpress.XtraEditors.CheckEdit ckViewType2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Checked means the SECST_ROUND carline shape, and unchecked (ckViewType2 selected) means
        /// SECST_TEXT.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckViewType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Items are CADVersion objects with values 0, 1 and 2, added in SetLanguage, and that
        /// value becomes the carline coordinate type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbCarLineType;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ckAllSection;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ColorEdit btnSectionColor;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton btnSaveFileSearch;
        private DevExpress.XtraEditors.TextEdit txtSaveFilePath;
        private DevExpress.XtraEditors.CheckEdit ckSaveFile;
        private DevExpress.XtraEditors.CheckEdit ckPoint;
        private DevExpress.XtraEditors.CheckEdit ckFaceColor;
    }
}
