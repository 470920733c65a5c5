/*
 * A modal dialog that edits how user view items are drawn: font color, font size, line color, line
 * width, and solid or dashed line type. FrmShowDialog raises the shown flag and calls LoadOption,
 * which fills the editors from UserConf or defaults and applies them to the 3D control through
 * SetEnv, then opens the form. OK applies the editor values again with rendering paused, saves
 * them to UserConf and closes; Cancel only closes. The vizzard field is handed to each IVIZZARD
 * call, including the one LoadOption makes before the form appears.
 */
using System;
using System.Windows.Forms;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class FrmUserViewDrawOption : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        /// <summary>
        /// Target 3D control for every IVIZZARD call here; the caller assigns it after
        /// construction.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard = null;
        /// <summary>
        /// Gates SaveOption: it is true only from FrmShowDialog until OK or Cancel, so SaveOption
        /// called at any other time writes nothing.
        /// </summary>
        bool IsFrmShow { get; set; }
        SCAD3D_USERVIEW_ITEM_DRAW_STATE _state = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.RadioGroup rgDrawLinetype;
        private DevExpress.XtraEditors.SpinEdit seDrawLineWidth;
        private DevExpress.XtraEditors.ColorEdit ceDrawLineColor;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDrawLineOption;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawLineColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawLineWidth;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawLinetype;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlItem lciOK;
        private DevExpress.XtraLayout.LayoutControlItem lciCancel;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDrawFontOption;
        private DevExpress.XtraEditors.ColorEdit ceDrawFontColor;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawFontColor;
        private DevExpress.XtraEditors.ComboBoxEdit cbDrawFontSize;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawFontSize;

        public  FrmUserViewDrawOption()
        {
            InitializeComponent();
            _state = new SCAD3D_USERVIEW_ITEM_DRAW_STATE();
            IsFrmShow = false;
        }

        /// <summary>
        /// LoadOption runs before ShowDialog so the editors hold values when the form appears; it
        /// also reapplies the stored settings to the control even if the user then cancels.
        /// </summary>
        public  void FrmShowDialog()
        {
            IsFrmShow = true;
            LoadOption();

            ShowDialog();
        }

        /// <summary>
        /// When resources are not loaded this returns at once, and the English captions set in
        /// InitializeComponent stay.
        /// </summary>
        public  void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.Caption");//"사용자 보기 그리기 설정";

            // 글꼴 설정
            lcgDrawFontOption.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.GroupDrawFontSet");//"글꼴 옵션";
            lciDrawFontColor.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.FontColor");//"글꼴 색상";
            lciDrawFontSize.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.FontSize");//"글꼴 크기";

            // 선 설정
            lcgDrawLineOption.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.GroupDrawLineSet");//"선 옵션";
            lciDrawLineColor.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.LineColor");//"선 색상";
            lciDrawLineWidth.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.LineWidth");//"선 굵기";
            lciDrawLinetype.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.GroupDrawLinetype");//"선 종류";

            // Indexes 0 and 1 follow the radio items' order, whose values are 0 for solid and 1
            // for dashed.
            rgDrawLinetype.Properties.Items[0].Description = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.SolidLine");//"실선";
            rgDrawLinetype.Properties.Items[1].Description = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.DashLine");//"파선";

            btnOK.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.Ok");//"확인";
            btnCancel.Text = ResourceManager.GetResource("CMarkupApp.UserViewDrawOption.Cancel");//"취소";
        }

        /// <summary>
        /// Maps a point size to the enum; the accepted sizes are the same nine entries listed in
        /// the font size combo, e.g. 14 gives Size_14.
        /// </summary>
        public  VIZMConnector.FontSize2 GetFont2Size(int nSize)
        {
            if (nSize == 8)
                return FontSize2.Size_8;
            else if (nSize == 10)
                return FontSize2.Size_10;
            else if (nSize == 12)
                return FontSize2.Size_12;
            else if (nSize == 14)
                return FontSize2.Size_14;
            else if (nSize == 18)
                return FontSize2.Size_18;
            else if (nSize == 24)
                return FontSize2.Size_24;
            else if (nSize == 36)
                return FontSize2.Size_36;
            else if (nSize == 48)
                return FontSize2.Size_48;
            else if (nSize == 72)
                return FontSize2.Size_72;

            // Any other size, e.g. 11 or 0, falls back to Size_8.
            return FontSize2.Size_8;
        }

        /// <summary>
        /// Persists all five settings as strings; colors are stored as the number
        /// IVIZZARD.GetOleColor returns, not as a .NET color.
        /// </summary>
        public  void SaveOption()
        {
            if (!IsFrmShow)
                return;

            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWFONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)ceDrawFontColor.EditValue).ToString());
            // Convert.ToInt32 accepts both the int that LoadOption sets and the string item picked
            // in the combo, e.g. "24" becomes 24.
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWFONTSIZE.ToString(), Convert.ToInt32(cbDrawFontSize.EditValue).ToString());

            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)ceDrawLineColor.EditValue).ToString());
            // The spin edit holds a decimal, which Convert.ToInt32 rounds to the nearest integer
            // with ties to even, so 2.5 is saved as 2.
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINEWIDTH.ToString(), Convert.ToInt32(seDrawLineWidth.EditValue).ToString());

            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINETYPE.ToString(), Convert.ToInt32(rgDrawLinetype.EditValue).ToString());
        }

        /// <summary>
        /// Each key that is missing or empty gets a default: white font, size 12, white line, width
        /// 2, solid type. A stored value that is not numeric makes Convert throw. SetEnv at the end
        /// keeps the control matching the editors.
        /// </summary>
        public  void LoadOption()
        {
            string strOption = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWFONTCOLOR.ToString());
            if (!string.IsNullOrEmpty(strOption))
            {
                // The stored number is parsed as Int64 and then cast to uint, so values above
                // Int32.MaxValue still load.
                ceDrawFontColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(strOption));
            }
            else
            {
                ceDrawFontColor.EditValue = System.Drawing.Color.White;
            }

            strOption = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWFONTSIZE.ToString());
            if (!string.IsNullOrEmpty(strOption))
            {
                cbDrawFontSize.EditValue = Convert.ToInt32(strOption);
            }
            else
            {
                cbDrawFontSize.EditValue = 12;
            }

            strOption = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINECOLOR.ToString());
            if (!string.IsNullOrEmpty(strOption))
            {
                ceDrawLineColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(strOption));
            }
            else
            {
                ceDrawLineColor.EditValue = System.Drawing.Color.White;
            }

            strOption = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINEWIDTH.ToString());
            if (!string.IsNullOrEmpty(strOption))
            {
                seDrawLineWidth.EditValue = Convert.ToInt32(strOption);
            }
            else
            {
                seDrawLineWidth.EditValue = 2;
            }

            strOption = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_DRAWLINETYPE.ToString());
            if (!string.IsNullOrEmpty(strOption))
            {
                rgDrawLinetype.EditValue = Convert.ToInt32(strOption);
            }
            else
            {
                rgDrawLinetype.EditValue = 0; // 0 실선 1 파선
            }

            SetEnv();
        }

        /// <summary>
        /// Reads the editors straight into the control; line type value 1 becomes the dashed flag,
        /// and any other value counts as solid.
        /// </summary>
        void SetEnv()
        {
            IVIZZARD.SetUserViewDrawItemState(vizzard, GetFont2Size(Convert.ToInt32(cbDrawFontSize.EditValue)), 
                                                    (System.Drawing.Color)ceDrawFontColor.EditValue,
                                                    Convert.ToInt32(seDrawLineWidth.EditValue), 
                                                    Convert.ToInt32(rgDrawLinetype.EditValue) == 1 ? true : false,
                                                    (System.Drawing.Color)ceDrawLineColor.EditValue);
        }
    
        /// <summary>
        /// Rendering is switched off while the settings are applied and saved, and on again
        /// afterwards. If SetEnv or SaveOption throws, the later steps, including the re-enable and
        /// Close, are skipped, the error goes to the main form, and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.EnableRender(vizzard, false);
                SetEnv();
                // Must run before IsFrmShow is cleared, or SaveOption would return without saving.
                SaveOption();
                IVIZZARD.EnableRender(vizzard, true);

                IsFrmShow = false;
                Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Nothing is reverted or saved: the control keeps the settings LoadOption applied, and
        /// edits made in the form are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                IsFrmShow = false;
                Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo's size items must stay in step with GetFont2Size, and the radio values 0 and 1
        /// with the dashed check in SetEnv.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserViewDrawOption));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbDrawFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceDrawFontColor = new DevExpress.XtraEditors.ColorEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.rgDrawLinetype = new DevExpress.XtraEditors.RadioGroup();
            this.seDrawLineWidth = new DevExpress.XtraEditors.SpinEdit();
            this.ceDrawLineColor = new DevExpress.XtraEditors.ColorEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDrawLineOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDrawLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDrawLineWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDrawLinetype = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDrawFontOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDrawFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDrawFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrawFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDrawFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDrawLinetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDrawLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDrawLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDrawLineOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLinetype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDrawFontOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbDrawFontSize);
            this.layoutControl1.Controls.Add(this.ceDrawFontColor);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.rgDrawLinetype);
            this.layoutControl1.Controls.Add(this.seDrawLineWidth);
            this.layoutControl1.Controls.Add(this.ceDrawLineColor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(853, 122, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(273, 247);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbDrawFontSize
            // 
            this.cbDrawFontSize.Location = new System.Drawing.Point(56, 54);
            this.cbDrawFontSize.Name = "cbDrawFontSize";
            this.cbDrawFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDrawFontSize.Properties.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "18",
            "24",
            "36",
            "48",
            "72"});
            this.cbDrawFontSize.Size = new System.Drawing.Size(208, 20);
            this.cbDrawFontSize.StyleController = this.layoutControl1;
            this.cbDrawFontSize.TabIndex = 10;
            // 
            // ceDrawFontColor
            // 
            this.ceDrawFontColor.EditValue = System.Drawing.Color.Empty;
            this.ceDrawFontColor.Location = new System.Drawing.Point(56, 30);
            this.ceDrawFontColor.Name = "ceDrawFontColor";
            this.ceDrawFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceDrawFontColor.Size = new System.Drawing.Size(208, 20);
            this.ceDrawFontColor.StyleController = this.layoutControl1;
            this.ceDrawFontColor.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(182, 211);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(85, 211);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rgDrawLinetype
            // 
            this.rgDrawLinetype.Location = new System.Drawing.Point(56, 157);
            this.rgDrawLinetype.Name = "rgDrawLinetype";
            this.rgDrawLinetype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Solid line", true, null, "rgiSolidLine"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dash line", true, null, "rgiDashLine")});
            this.rgDrawLinetype.Size = new System.Drawing.Size(208, 45);
            this.rgDrawLinetype.StyleController = this.layoutControl1;
            this.rgDrawLinetype.TabIndex = 6;
            // 
            // seDrawLineWidth
            // 
            this.seDrawLineWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDrawLineWidth.Location = new System.Drawing.Point(56, 133);
            this.seDrawLineWidth.Name = "seDrawLineWidth";
            this.seDrawLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDrawLineWidth.Size = new System.Drawing.Size(208, 20);
            this.seDrawLineWidth.StyleController = this.layoutControl1;
            this.seDrawLineWidth.TabIndex = 5;
            // 
            // ceDrawLineColor
            // 
            this.ceDrawLineColor.EditValue = System.Drawing.Color.Empty;
            this.ceDrawLineColor.Location = new System.Drawing.Point(56, 109);
            this.ceDrawLineColor.Name = "ceDrawLineColor";
            this.ceDrawLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceDrawLineColor.Size = new System.Drawing.Size(208, 20);
            this.ceDrawLineColor.StyleController = this.layoutControl1;
            this.ceDrawLineColor.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgDrawLineOption,
            this.emptySpaceItem1,
            this.lciOK,
            this.lciCancel,
            this.lcgDrawFontOption,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(273, 247);
            this.Root.TextVisible = false;
            // 
            // lcgDrawLineOption
            // 
            this.lcgDrawLineOption.CustomizationFormText = "Line Option";
            this.lcgDrawLineOption.ExpandButtonVisible = true;
            this.lcgDrawLineOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDrawLineColor,
            this.lciDrawLineWidth,
            this.lciDrawLinetype});
            this.lcgDrawLineOption.Location = new System.Drawing.Point(0, 79);
            this.lcgDrawLineOption.Name = "lcgDrawLineOption";
            this.lcgDrawLineOption.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgDrawLineOption.Size = new System.Drawing.Size(269, 128);
            this.lcgDrawLineOption.Text = "Line";
            // 
            // lciDrawLineColor
            // 
            this.lciDrawLineColor.Control = this.ceDrawLineColor;
            this.lciDrawLineColor.Location = new System.Drawing.Point(0, 0);
            this.lciDrawLineColor.Name = "lciDrawLineColor";
            this.lciDrawLineColor.Size = new System.Drawing.Size(259, 24);
            this.lciDrawLineColor.Text = "Color";
            this.lciDrawLineColor.TextSize = new System.Drawing.Size(44, 14);
            // 
            // lciDrawLineWidth
            // 
            this.lciDrawLineWidth.Control = this.seDrawLineWidth;
            this.lciDrawLineWidth.Location = new System.Drawing.Point(0, 24);
            this.lciDrawLineWidth.Name = "lciDrawLineWidth";
            this.lciDrawLineWidth.Size = new System.Drawing.Size(259, 24);
            this.lciDrawLineWidth.Text = "Width";
            this.lciDrawLineWidth.TextSize = new System.Drawing.Size(44, 14);
            // 
            // lciDrawLinetype
            // 
            this.lciDrawLinetype.Control = this.rgDrawLinetype;
            this.lciDrawLinetype.Location = new System.Drawing.Point(0, 48);
            this.lciDrawLinetype.Name = "lciDrawLinetype";
            this.lciDrawLinetype.Size = new System.Drawing.Size(259, 49);
            this.lciDrawLinetype.Text = "Type";
            this.lciDrawLinetype.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 207);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(81, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciOK
            // 
            this.lciOK.Control = this.btnOK;
            this.lciOK.Location = new System.Drawing.Point(81, 207);
            this.lciOK.Name = "lciOK";
            this.lciOK.Size = new System.Drawing.Size(97, 26);
            this.lciOK.TextSize = new System.Drawing.Size(0, 0);
            this.lciOK.TextVisible = false;
            // 
            // lciCancel
            // 
            this.lciCancel.Control = this.btnCancel;
            this.lciCancel.Location = new System.Drawing.Point(178, 207);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new System.Drawing.Size(91, 26);
            this.lciCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancel.TextVisible = false;
            // 
            // lcgDrawFontOption
            // 
            this.lcgDrawFontOption.CustomizationFormText = "Font Option";
            this.lcgDrawFontOption.ExpandButtonVisible = true;
            this.lcgDrawFontOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDrawFontColor,
            this.lciDrawFontSize});
            this.lcgDrawFontOption.Location = new System.Drawing.Point(0, 0);
            this.lcgDrawFontOption.Name = "lcgDrawFontOption";
            this.lcgDrawFontOption.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgDrawFontOption.Size = new System.Drawing.Size(269, 79);
            this.lcgDrawFontOption.Text = "Font";
            // 
            // lciDrawFontColor
            // 
            this.lciDrawFontColor.Control = this.ceDrawFontColor;
            this.lciDrawFontColor.Location = new System.Drawing.Point(0, 0);
            this.lciDrawFontColor.Name = "lciDrawFontColor";
            this.lciDrawFontColor.Size = new System.Drawing.Size(259, 24);
            this.lciDrawFontColor.Text = "Color";
            this.lciDrawFontColor.TextSize = new System.Drawing.Size(44, 14);
            // 
            // lciDrawFontSize
            // 
            this.lciDrawFontSize.Control = this.cbDrawFontSize;
            this.lciDrawFontSize.Location = new System.Drawing.Point(0, 24);
            this.lciDrawFontSize.Name = "lciDrawFontSize";
            this.lciDrawFontSize.Size = new System.Drawing.Size(259, 24);
            this.lciDrawFontSize.Text = "Size";
            this.lciDrawFontSize.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(269, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmUserViewDrawOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(273, 247);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FrmUserViewDrawOption.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserViewDrawOption";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User View Draw Option";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDrawFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDrawFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDrawLinetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDrawLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDrawLineColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDrawLineOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawLinetype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDrawFontOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawFontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
