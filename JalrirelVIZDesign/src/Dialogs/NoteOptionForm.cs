/*
 * A modal dialog edits how markup notes look in the 3D view: text background, text color and size,
 * leader line and arrow, and an optional symbol badge. The editors are filled either from saved
 * user configuration by LoadOption, or from the engine for one existing item by GetNoteOption with
 * an id of zero or more. SetEnv pushes the editors into the engine through IVIZZARD and copies the
 * symbol settings into private snapshot fields. The symbol and connect-line property getters read
 * those fields, so they lag the editors until SetEnv runs. OK either applies the settings to the
 * selected item and reverts the engine to saved defaults, or applies them and saves them as new
 * defaults through DirectSave. Cancel reloads the saved configuration, and closing a dialog opened
 * by FrmShowDialog hands over to the Cancel button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// Works in two modes, switched by SelectNoteOption: editing the user's default note style, or
    /// editing the style of one existing item picked by id.
    /// </summary>
    public class NoteOptionForm : DevExpress.XtraEditors.XtraForm, Jalrirel.VIZDesign.Util.SHResouce
    {
        /// <summary>
        /// Engine control passed to every IVIZZARD call in this class. It has to be assigned before
        /// LoadOption, GetNoteOption or OK run, since each of them either reaches SetEnv or reads
        /// from the engine.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
         /// <summary>
         /// Set only by FrmShowDialog. NoteOptionForm_FormClosed uses it to decide whether closing
         /// goes through the Cancel button.
         /// </summary>
         private bool IsFrmShow = false;
        /// <summary>
        /// True from a GetNoteOption call with a non-negative id until the next OK or Cancel. While
        /// it is set, SetEnv also rewrites the selected item's symbol style, and OK rebuilds that
        /// item instead of saving defaults.
        /// </summary>
        public bool SelectNoteOption = false;

        /// <summary>
        /// Snapshot of the last applied symbol and connect-line settings, written by SetEnv;
        /// LoadOption also writes the connect flag and the position directly. The matching property
        /// getters return these fields rather than the editors, and GetNoteOption copies them back
        /// into the editors when an item has no extended style.
        /// </summary>
        private bool _MarkupConnectMiddleLine;
        private int _MarkupSymbalPositionType;
        private System.Drawing.Color _MarkupSymbalFontColor;
        private System.Drawing.Color _MarkupSymbalBackgroundColor;
        private int _MarkupSymbalFontSize;
        private int _MarkupSymbalSymbalSize;

        #region 多语言

        /// <summary>
        /// Returns without changes when the resource table is not loaded, which leaves the designer
        /// captions in place; most of those are empty strings.
        /// </summary>
        public void SetLanguage()
        {
            if (ResourceManager.IsLoaded == false)
                return;
            this.Text = ResourceManager.GetResource("NoteOptionForm_Title");// 注解选项


            lcgNoteOption.Text = ResourceManager.GetResource("lcgNoteOption_Text"); // 注解文字选项
            lciHideNoteBackground.Text = ResourceManager.GetResource("lciHideNoteBackground_Text"); // 隐藏文字背景
            lciControlMarkupFontColor.Text = ResourceManager.GetResource("lciControlMarkupFontColor_Text"); // 注写颜色
            lciControlMarkupBackgroundColor.Text = ResourceManager.GetResource("lciControlMarkupBackgroundColor_Text"); // 背景颜色
            lciControlMarkupFontSize.Text = ResourceManager.GetResource("lciControlMarkupFontSize_Text"); // 文字大小
            // This caption is a fixed literal rather than a resource lookup. The constructor hides
            // its row in any case.
            lciControlMarkupBackBoxSmooth.Text = "底色框平滑度(0~5)"; // 上下边矩形背景圆角幅度

            lcgLineOption.Text = ResourceManager.GetResource("lcgLineOption_Text"); // 标注线条选项
            lciControlMarkupConnectMiddleLine.Text = ResourceManager.GetResource("lciControlMarkupConnectMiddleLine_Text"); // 连接底板中间点
            lciControlMarkupNoteLineColor.Text = ResourceManager.GetResource("lciControlMarkupNoteLineColor_Text"); // 线条颜色
            lciControlMarkupNoteArrowColor.Text = ResourceManager.GetResource("lciControlMarkupNoteArrowColor_Text"); // 箭头颜色
            lciControlMarkupNoteLineWidth.Text = ResourceManager.GetResource("lciControlMarkupNoteLineWidth_Text"); // 线条宽度
            lciControlMarkupNoteArrowSize.Text = ResourceManager.GetResource("lciControlMarkupNoteArrowSize_Text"); // 箭头大小


            lcgSymbalOption.Text = ResourceManager.GetResource("lcgSymbalOption_Text"); // 标注符号语句
            lciControlMarkupSymbalFontColor.Text = ResourceManager.GetResource("lciControlMarkupSymbalFontColor_Text"); // 符号字颜色
            lciControlMarkupSymbalFontSize.Text = ResourceManager.GetResource("lciControlMarkupSymbalFontSize_Text"); // 符号高度
            lciControlMarkupSymbalBackgroundColor.Text = ResourceManager.GetResource("lciControlMarkupSymbalBackgroundColor_Text"); // 符号背景色
            lciControlMarkupSymbalSymbalSize.Text = ResourceManager.GetResource("lciControlMarkupSymbalSymbalSize_Text"); // 符号大小
            lciMarkupSymbalPosition.Text = ResourceManager.GetResource("lciMarkupSymbalPosition_Text"); // 符号位置
            
            // Radio item 0 carries value 0 and item 1 carries value 1 (see InitializeComponent),
            // so 0 gets the left caption and 1 the right. The same 0/1 is what SetEnv caches and
            // DirectSave stores as the symbol position.
            rgMarkupSymbalPosition.Properties.Items[0].Description = ResourceManager.GetResource("lciMarkupSymbalPosition_Text_rgMarkupSymbalPosition_Left"); // 左边
            rgMarkupSymbalPosition.Properties.Items[1].Description = ResourceManager.GetResource("lciMarkupSymbalPosition_Text_rgMarkupSymbalPosition_Right"); // 右边

            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK"); // 对话框.确定
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel"); // 对话框.取消
            return;
        }

        #endregion

        #region construct and method


        public NoteOptionForm()
        {
            InitializeComponent();

            // Hides the back-box smoothness row and its filler item, then shrinks the form by that
            // row's height (24 in the layout). Minimum and maximum are pinned to the same size, so
            // the dialog cannot be resized.
            lciControlMarkupBackBoxSmooth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            var minSize = this.Size;
            var minHeight = minSize.Height - lciControlMarkupBackBoxSmooth.Size.Height;
            minSize.Height = minHeight;
            this.MinimumSize = minSize;
            this.MaximumSize = minSize;
        }

        public void FrmShowDialog()
        {
            // The flag must be set before ShowDialog so that closing the dialog later runs the
            // Cancel handler (see NoteOptionForm_FormClosed).
            this.IsFrmShow = true;
            this.ShowDialog();
        }

        /// <summary>
        /// A negative id means no item is selected: the editors get the saved defaults through
        /// LoadOption, and the symbol group is opened. Otherwise the engine is switched to that
        /// item's setup and every editor is read back from it.
        /// </summary>
        public void GetNoteOption(int nID)
        {
            if (nID < 0)
            {
                SelectNoteOption = false;
                LoadOption();
                if (!lcgSymbalOption.Expanded)
                {
                    lcgSymbalOption.Expanded = true;
                }
                return;
            }
            SelectNoteOption = true;
            // The getters that follow take no item id, so they depend on this call having run for
            // nID first.
            IVIZZARD.ChangeOptionReviewItemSetup(vizzard, nID);
            btnHideNoteBackground.Checked = IVIZZARD.GetReviewNoteItemTextBackTransparent(vizzard);
            btnControlMarkupBackgroundColor.EditValue = IVIZZARD.GetMarkupBackColor(vizzard);
            btnControlMarkupFontColor.EditValue = IVIZZARD.GetMarkupFontColor(vizzard);
            // Font size, line width and arrow size are written as strings here. The properties
            // read them back with Convert.ToInt32 or Convert.ToInt64, which parse text such as
            // "24".
            btnControlMarkupFontSize.EditValue = IVIZZARD.GetMarkupFontSize(vizzard).ToString();
            seControlMarkupBackBoxSmooth.EditValue = IVIZZARD.GetNoteBackBoxSmooth(vizzard);
            // Loads the cached flag into the checkbox. The extended style read just below
            // overwrites it with the item's own FrontBack value.
            MarkupConnectMiddleLine = _MarkupConnectMiddleLine;
            btnControlMarkupNoteLineColor.EditValue = IVIZZARD.GetReviewNoteItemLineColor(vizzard);
            btnControlMarkupNoteArrowColor.EditValue = IVIZZARD.GetReviewNoteItemArrowHeadColor(vizzard);
            btnControlMarkupNoteLineWidth.EditValue = IVIZZARD.GetReviewNoteItemLineWidth(vizzard).ToString();
            btnControlMarkupNoteArrowSize.EditValue = IVIZZARD.GetReviewNoteItemArrowHeadSize(vizzard).ToString();
            SCRMCAD3D_REVIEW_EXT_STYLE_1 ExtStyle = IVIZZARD.GetReviewItemExtStyle(vizzard, nID);

            // The setter only ticks the checkbox. The MarkupConnectMiddleLine getter keeps
            // returning the cached field until SetEnv or LoadOption copies the checkbox.
            MarkupConnectMiddleLine = ExtStyle.FrontBack;
            // With an extended style, the symbol group is opened and filled from the item. For
            // example, a FontSize of Size_24 becomes 24 through GetFontSize2Int, and RoundRadius
            // is converted to an int with Convert.ToInt32.
            if (ExtStyle.UseExtStyle)
            {
                lcgSymbalOption.Expanded = true;
                MarkupSymbalBackgroundColor = ExtStyle.RoundBackColor;
                MarkupSymbalSymbalSize = Convert.ToInt32(ExtStyle.RoundRadius);
                MarkupSymbalFontColor = ExtStyle.RoundTextColor;
                MarkupSymbalFontSize = GetFontSize2Int(ExtStyle.FontSize);
                rgMarkupSymbalPosition.EditValue = ExtStyle.RoundTextPositionType;
            }
            else
            {
                // Without an extended style, the group is collapsed and the editors get the
                // snapshot from the last SetEnv. The symbol setters write only the editors, so the
                // snapshot fields themselves stay unchanged.
                lcgSymbalOption.Expanded = false;
                MarkupSymbalBackgroundColor = _MarkupSymbalBackgroundColor;
                MarkupSymbalSymbalSize = _MarkupSymbalSymbalSize;
                MarkupSymbalFontColor = _MarkupSymbalFontColor;
                MarkupSymbalFontSize = _MarkupSymbalFontSize;
                rgMarkupSymbalPosition.EditValue = _MarkupSymbalPositionType;
            }
        }

        /// <summary>
        /// Resets every editor to built-in defaults, then overrides each one that has a non-empty
        /// stored user setting. It finishes with SetEnv, so the engine and the snapshot fields end
        /// up matching the editors.
        /// </summary>
        public void LoadOption()
        {
            // Built-in defaults used when a key has no stored value: text background
            // RGB(255,51,51), white text of size 24, white line, red arrow, line width 1, arrow
            // size 10, black symbol text on yellow, and symbol size 10.
            System.Drawing.Color background = Color.FromArgb(Convert.ToInt32(255), Convert.ToInt32(51), Convert.ToInt32(51));
            btnControlMarkupBackgroundColor.EditValue = background;
            System.Drawing.Color markupFrontColor = Color.FromArgb(Convert.ToInt32(255), Convert.ToInt32(255), Convert.ToInt32(255));
            btnControlMarkupFontColor.EditValue = markupFrontColor;
            btnControlMarkupFontSize.EditValue = "24";
            btnControlMarkupNoteLineColor.EditValue = Color.White;
            btnControlMarkupNoteArrowColor.EditValue = Color.Red;
            btnControlMarkupNoteLineWidth.EditValue = 1;
            btnControlMarkupNoteArrowSize.EditValue = 10;
            ckControlMarkupConnectMiddleLine.Checked = false;
            btnControlMarkupSymbalFontColor.EditValue = Color.Black;
            btnControlMarkupSymbalBackgroundColor.EditValue = Color.Yellow; ;
            btnControlMarkupSymbalFontSize.EditValue = "24";
            btnControlMarkupSymbalSymbalSize.EditValue = 10F;


            String _result; //返回信息

            String _arg = USERCONFIGURATION_KEYS.MARKUP_SET_HIDENOTEBACKGROUND.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (_result.Equals("1"))
            {
                HideNoteBackground = true;
            }
            else
            {
                HideNoteBackground = false;
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDCOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                // Colors are stored as the number written by DirectSave from IVIZZARD.GetOleColor.
                // The text is parsed as a 64-bit number and narrowed to uint before
                // IVIZZARD.GetNetColor turns it back into a Color.
                MarkupBackgroundColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKBOXSMOOTH.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            // A stored value goes through MarkupBackBoxSmooth, which raises negative values to 0.
            // A missing value resets the editor to 0 instead of keeping its previous value.
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupBackBoxSmooth = Convert.ToInt32(_result);
            } else {
                seControlMarkupBackBoxSmooth.EditValue = 0;
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTCOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupFontColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTSIZE.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupFontSize = Convert.ToInt32(_result); ;
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTELINECOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupNoteLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTEARROWCOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupNoteArrowColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTELINEWIDTH.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupNoteLineWidth = Convert.ToInt64(_result);
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTEARROWSIZE.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                MarkupNoteArrowSize = Convert.ToInt64(_result);
            }


            // Sets both the checkbox and the cached field, so the MarkupConnectMiddleLine getter
            // agrees with the editor even before SetEnv runs.
            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPCONNECT_MIDDLELINE.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (_result.Equals("1"))
            {
                ckControlMarkupConnectMiddleLine.Checked = true;
                _MarkupConnectMiddleLine = true;
            }
            else
            {
                ckControlMarkupConnectMiddleLine.Checked = false;
                _MarkupConnectMiddleLine = false;
            }


            // The symbol editors are written directly rather than through the symbol properties.
            // Either way, the snapshot fields only change when SetEnv runs at the end.
            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTSIZE.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                btnControlMarkupSymbalFontSize.EditValue = Convert.ToInt64(_result);
            }


            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALSIZE.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                btnControlMarkupSymbalSymbalSize.EditValue = Convert.ToInt64(_result);
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTCOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                btnControlMarkupSymbalFontColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_BACKGROUNDCOLOR.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                btnControlMarkupSymbalBackgroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(_result));
            }

            _arg = USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALPOSITION.ToString(); //读取参数名称
            _result = UserConf.Get(_arg); //读取参数值           
            if (!string.IsNullOrEmpty(_result))
            {
                // The chained assignment sets the cached position through the property and puts
                // the same int into the radio group. SetEnv later unboxes the radio value with an
                // (int) cast, so it has to be an int.
                rgMarkupSymbalPosition.EditValue = MarkupSymbalPositionType = Convert.ToInt32(_result);
            } else
            {
                rgMarkupSymbalPosition.EditValue = MarkupSymbalPositionType = 0;
            }

            // Must run last. It applies everything above to the engine and copies the symbol
            // editors into the snapshot fields that DirectSave and GetReviewStyle read.
            SetEnv();
        }

        public void DirectSave()
        {
            // Flags are saved as "1" or "0", since LoadOption treats only "1" as set. The
            // same applies to the connect-middle-line flag below.
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_HIDENOTEBACKGROUND.ToString(), this.btnHideNoteBackground.Checked ? "1" : "0");
            // Each value is written under the same key LoadOption reads, in the form LoadOption
            // parses: colors as IVIZZARD.GetOleColor numbers, sizes as the editor's text. No
            // engine call is made in this method.
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupBackgroundColor.EditValue).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKBOXSMOOTH.ToString(), this.seControlMarkupBackBoxSmooth.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupFontColor.EditValue).ToString());
            // An empty font-size combo is saved as "24", which matches LoadOption's built-in
            // default.
            if (this.btnControlMarkupFontSize.EditValue == null)
            {
                UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTSIZE.ToString(), "24");
            }
            else
            {
                UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTSIZE.ToString(), this.btnControlMarkupFontSize.EditValue.ToString());
            }

            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTELINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupNoteLineColor.EditValue).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTEARROWCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupNoteArrowColor.EditValue).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTELINEWIDTH.ToString(), this.btnControlMarkupNoteLineWidth.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPNOTEARROWSIZE.ToString(), this.btnControlMarkupNoteArrowSize.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPCONNECT_MIDDLELINE.ToString(), this.ckControlMarkupConnectMiddleLine.Checked ? "1" : "0");
            
            if (this.btnControlMarkupSymbalFontSize.EditValue == null)
            {
                UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTSIZE.ToString(), "24");
            }
            else
            {
                UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTSIZE.ToString(), this.btnControlMarkupSymbalFontSize.EditValue.ToString());
            }

            
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALSIZE.ToString(), this.btnControlMarkupSymbalSymbalSize.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_BACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue).ToString());
            // The position comes from the snapshot field, not the radio group, so it is the value
            // from the last SetEnv. The OK defaults path runs SetEnv just before this method,
            // which keeps the two equal.
            UserConf.Save(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALPOSITION.ToString(), this._MarkupSymbalPositionType.ToString());
        }

        /// <summary>
        /// Maps the engine's font-size enum to points for the 16 listed members. Any other enum
        /// value returns the initial 10.
        /// </summary>
        public int GetFontSize2Int(VIZMConnector.FontSize size)
        {
            int fontSize = 10;

            switch (size)
            {
                case VIZMConnector.FontSize.Size_8:
                    fontSize = 8;
                    break;
                case VIZMConnector.FontSize.Size_9:
                    fontSize = 9;
                    break;
                case VIZMConnector.FontSize.Size_10:
                    fontSize = 10;
                    break;
                case VIZMConnector.FontSize.Size_11:
                    fontSize = 11;
                    break;
                case VIZMConnector.FontSize.Size_12:
                    fontSize = 12;
                    break;
                case VIZMConnector.FontSize.Size_14:
                    fontSize = 14;
                    break;
                case VIZMConnector.FontSize.Size_16:
                    fontSize = 16;
                    break;
                case VIZMConnector.FontSize.Size_18:
                    fontSize = 18;
                    break;
                case VIZMConnector.FontSize.Size_20:
                    fontSize = 20;
                    break;
                case VIZMConnector.FontSize.Size_22:
                    fontSize = 22;
                    break;
                case VIZMConnector.FontSize.Size_24:
                    fontSize = 24;
                    break;
                case VIZMConnector.FontSize.Size_26:
                    fontSize = 26;
                    break;
                case VIZMConnector.FontSize.Size_28:
                    fontSize = 28;
                    break;
                case VIZMConnector.FontSize.Size_36:
                    fontSize = 36;
                    break;
                case VIZMConnector.FontSize.Size_48:
                    fontSize = 48;
                    break;
                case VIZMConnector.FontSize.Size_72:
                    fontSize = 72;
                    break;

            }

            return fontSize;

        }

        /// <summary>
        /// Reverse of GetFontSize2Int for the same 16 sizes. Any other number falls back to Size_8;
        /// for example, 13 or 0 gives Size_8, while the reverse mapping falls back to 10.
        /// </summary>
        public FontSize GetFontSize(int nSize)
        {
            if (nSize == 8)
                return  FontSize.Size_8;
            if (nSize == 9)
                return  FontSize.Size_9;
            if (nSize == 10)
                return  FontSize.Size_10;
            if (nSize == 11)
                return  FontSize.Size_11;
            if (nSize == 12)
                return  FontSize.Size_12;
            if (nSize == 14)
                return  FontSize.Size_14;
            if (nSize == 16)
                return  FontSize.Size_16;
            if (nSize == 18)
                return  FontSize.Size_18;
            if (nSize == 20)
                return  FontSize.Size_20;
            if (nSize == 22)
                return  FontSize.Size_22;
            if (nSize == 24)
                return  FontSize.Size_24;
            if (nSize == 26)
                return  FontSize.Size_26;
            if (nSize == 28)
                return  FontSize.Size_28;
            if (nSize == 36)
                return  FontSize.Size_36;
            if (nSize == 48)
                return  FontSize.Size_48;
            if (nSize == 72)
                return  FontSize.Size_72;

            return FontSize.Size_8;
        }

        public FontSize GetSymbolFontSize()
        {
            // Reads the snapshot field, not the combo, so a size picked since the last SetEnv is
            // not reflected yet.
            int nSize = _MarkupSymbalFontSize;
            return GetFontSize(nSize);
        }

        /// <summary>
        /// Builds an extended style from the snapshot values, with UseTextRectangle always true.
        /// Call it after SetEnv or LoadOption so the snapshot matches the editors.
        /// </summary>
        public SCRMCAD3D_REVIEW_EXT_STYLE_1 GetReviewStyle()
        {
            SCRMCAD3D_REVIEW_EXT_STYLE_1 ExtStyl = new SCRMCAD3D_REVIEW_EXT_STYLE_1();
            ExtStyl.FontSize = GetSymbolFontSize();
            ExtStyl.RoundRadius = MarkupSymbalSymbalSize;
            ExtStyl.RoundTextColor = MarkupSymbalFontColor;
            ExtStyl.RoundBackColor = MarkupSymbalBackgroundColor;
            ExtStyl.UseTextRectangle = true;
            ExtStyl.FrontBack = MarkupConnectMiddleLine;
            ExtStyl.RoundTextPositionType = MarkupSymbalPositionType;
            return ExtStyl;
        }

        #endregion

        #region CS event
        private void btnHideNoteBackground_CheckedChanged(object sender, EventArgs e)
        {
            // Pushes the checkbox state through HideNoteBackground. The setter skips the write
            // when the state already matches, so this does not re-trigger itself.
            HideNoteBackground = (bool)this.btnHideNoteBackground.EditValue;
        }

        /// <summary>
        /// Backed by the checkbox alone, with no cached copy.
        /// </summary>
        public bool HideNoteBackground
        {
            get
            {
                return btnHideNoteBackground.Checked;
            }
            set
            {
                if (btnHideNoteBackground.Checked != value)
                {
                    btnHideNoteBackground.Checked = value;
                }
            }
        }

        private void btnControlMarkupBackgroundColor_EditValueChanged(object sender, EventArgs e)
        {
            // Routes the picked color through MarkupBackgroundColor. The setter compares first, so
            // the same value is not written back.
            MarkupBackgroundColor = (System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue;
        }

        /// <summary>
        /// The getter unboxes EditValue as a Color, so the editor must hold one. LoadOption,
        /// GetNoteOption and the layout code all assign Color values.
        /// </summary>
        public System.Drawing.Color MarkupBackgroundColor
        {
            get
            {
                return (System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue != value)
                {
                    btnControlMarkupBackgroundColor.EditValue = value;
                }
            }
        }

        public int MarkupBackBoxSmooth
        {
            get
            {
                return Convert.ToInt32(seControlMarkupBackBoxSmooth.EditValue);
            }
            set
            {
                // Clamping happens only after the comparison. With the editor at 0 and value -3, 0
                // != -3 holds, value becomes 0, and 0 is written again.
                if (Convert.ToInt32(seControlMarkupBackBoxSmooth.EditValue) != value)
                {
                    if (value < 0)
                    {
                       value = 0;
                    }
                    seControlMarkupBackBoxSmooth.EditValue = value;
                }
            }
        }
        private void btnControlMarkupFontColor_EditValueChanged(object sender, EventArgs e)
        {
            MarkupFontColor = (System.Drawing.Color)btnControlMarkupFontColor.EditValue;
        }

        public System.Drawing.Color MarkupFontColor
        {
            get
            {
                return (System.Drawing.Color)btnControlMarkupFontColor.EditValue;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupFontColor.EditValue != value)
                {
                    btnControlMarkupFontColor.EditValue = value;
                }
            }
        }

        private void btnControlMarkupFontSize_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 accepts both a string item of the combo, such as "24", and an int
            // written by the setter.
            MarkupFontSize = Convert.ToInt32(btnControlMarkupFontSize.EditValue);
        }

        /// <summary>
        /// Both getter and setter convert, so a string "24" in the editor compares equal to 24 and
        /// is left as the string.
        /// </summary>
        public int MarkupFontSize
        {
            get
            {
                return Convert.ToInt32(btnControlMarkupFontSize.EditValue);
            }
            set
            {
                if (Convert.ToInt32(btnControlMarkupFontSize.EditValue) != value)
                {
                    btnControlMarkupFontSize.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Get returns the snapshot field while set only ticks the checkbox. A value just set is
        /// therefore not returned until SetEnv or LoadOption copies the checkbox into the field.
        /// </summary>
        public bool MarkupConnectMiddleLine
        {
            get
            {
                return this._MarkupConnectMiddleLine;
            }
            set
            {
                ckControlMarkupConnectMiddleLine.Checked = value;
            }
        }

        private void btnControlMarkupNoteLineColor_EditValueChanged(object sender, EventArgs e)
        {
            MarkupNoteLineColor = (System.Drawing.Color)btnControlMarkupNoteLineColor.EditValue;
        }

        public System.Drawing.Color MarkupNoteLineColor
        {
            get
            {
                return (System.Drawing.Color)btnControlMarkupNoteLineColor.EditValue;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupNoteLineColor.EditValue != value)
                {
                    btnControlMarkupNoteLineColor.EditValue = value;
                }
            }
        }

        private void btnControlMarkupNoteArrowColor_EditValueChanged(object sender, EventArgs e)
        {
            MarkupNoteArrowColor = (System.Drawing.Color)btnControlMarkupNoteArrowColor.EditValue;
        }

        public System.Drawing.Color MarkupNoteArrowColor
        {
            get
            {
                return (System.Drawing.Color)btnControlMarkupNoteArrowColor.EditValue;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupNoteArrowColor.EditValue != value)
                {
                    btnControlMarkupNoteArrowColor.EditValue = value;
                }
            }
        }

        private void btnControlMarkupNoteLineWidth_EditValueChanged(object sender, EventArgs e)
        {
            // The value is rounded to a whole number before the float cast, so any fraction is
            // lost.
            MarkupNoteLineWidth = (float)Convert.ToInt64(btnControlMarkupNoteLineWidth.EditValue);
        }

        /// <summary>
        /// For a decimal spin value, Convert.ToInt64 rounds to the nearest whole number with ties
        /// to even, so 1.6 gives 2 and 2.5 gives 2. The float result therefore never has a
        /// fraction.
        /// </summary>
        public float MarkupNoteLineWidth
        {
            get
            {
                return Convert.ToInt64(btnControlMarkupNoteLineWidth.EditValue);
            }
            set
            {
                if (Convert.ToInt64(btnControlMarkupNoteLineWidth.EditValue) != value)
                {
                    btnControlMarkupNoteLineWidth.EditValue = value;
                }
            }
        }

        private void btnControlMarkupNoteArrowSize_EditValueChanged(object sender, EventArgs e)
        {
            MarkupNoteArrowSize = (float)Convert.ToInt64(btnControlMarkupNoteArrowSize.EditValue);
        }

        /// <summary>
        /// Uses the same whole-number conversion as MarkupNoteLineWidth. SetEnv, however, parses
        /// the arrow size with float.Parse and keeps its fraction.
        /// </summary>
        public float MarkupNoteArrowSize
        {
            get
            {
                return Convert.ToInt64(btnControlMarkupNoteArrowSize.EditValue);
            }
            set
            {
                if (Convert.ToInt64(btnControlMarkupNoteArrowSize.EditValue) != value)
                {
                    btnControlMarkupNoteArrowSize.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other symbol properties, this one reads and writes the snapshot field itself
        /// and never touches the radio group.
        /// </summary>
        public int MarkupSymbalPositionType
        {
            get
            {
                return _MarkupSymbalPositionType;
            }
            set
            {
                if (_MarkupSymbalPositionType != value)
                {
                    _MarkupSymbalPositionType = value;
                }
            }
        }

        private void btnControlMarkupSymbalFontColor_EditValueChanged(object sender, EventArgs e)
        {
            // The setter compares against the same editor this value was read from, so nothing is
            // written. The snapshot field is left for SetEnv to update.
            MarkupSymbalFontColor = (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue;
        }

        /// <summary>
        /// Get returns the snapshot, while set writes only the color editor.
        /// </summary>
        public System.Drawing.Color MarkupSymbalFontColor
        {
            get
            {
                return this._MarkupSymbalFontColor;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue != value)
                {
                    btnControlMarkupSymbalFontColor.EditValue = value;
                }
            }
        }

        private void btnControlMarkupSymbalBackgroundColor_EditValueChanged(object sender, EventArgs e)
        {
            MarkupSymbalBackgroundColor = (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue;
        }

        public System.Drawing.Color MarkupSymbalBackgroundColor
        {
            get
            {
                return this._MarkupSymbalBackgroundColor;
            }
            set
            {
                if ((System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue != value)
                {
                    btnControlMarkupSymbalBackgroundColor.EditValue = value;
                }
            }
        }

        private void btnControlMarkupSymbalFontSize_EditValueChanged(object sender, EventArgs e)
        {
            MarkupSymbalFontSize = Convert.ToInt32(btnControlMarkupSymbalFontSize.EditValue); ;
        }

        /// <summary>
        /// Get returns the snapshot. Set compares with the combo and writes an int into it, leaving
        /// the snapshot unchanged.
        /// </summary>
        public int MarkupSymbalFontSize
        {
            get
            {
                return this._MarkupSymbalFontSize;
            }
            set
            {
                if (Convert.ToInt32(btnControlMarkupSymbalFontSize.EditValue) != value)
                {
                    btnControlMarkupSymbalFontSize.EditValue = value;
                }
            }
        }

        private void btnControlMarkupSymbalSymbalSize_EditValueChanged(object sender, EventArgs e)
        {
            MarkupSymbalSymbalSize = Convert.ToInt32(btnControlMarkupSymbalSymbalSize.EditValue); ;

        }

        /// <summary>
        /// Get returns the snapshot. Set writes an int into the spin editor and leaves the snapshot
        /// for SetEnv.
        /// </summary>
        public int MarkupSymbalSymbalSize
        {
            get
            {
                return this._MarkupSymbalSymbalSize;
            }
            set
            {
                if (Convert.ToInt32(btnControlMarkupSymbalSymbalSize.EditValue) != value)
                {
                    btnControlMarkupSymbalSymbalSize.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Pushes the text and line editors to the engine and copies the symbol editors into the
        /// snapshot fields. It may then add a surface note or restyle the selected item. The
        /// snapshot copy must come before those two IVIZZARD calls, because the MarkupSymbal
        /// getters they use return the snapshot fields.
        /// </summary>
        private void SetEnv()
        {
            IVIZZARD.SetReviewNoteItemTextBackTransparent(vizzard, btnHideNoteBackground.Checked);
            IVIZZARD.SetMarkupBackColor(vizzard, (System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue);
            IVIZZARD.SetNoteBackBoxSmooth(vizzard, Convert.ToInt32(seControlMarkupBackBoxSmooth.EditValue));
            IVIZZARD.SetMarkupFontColor(vizzard, (System.Drawing.Color)btnControlMarkupFontColor.EditValue);
            IVIZZARD.SetMarkupFontSize(vizzard, Convert.ToInt32(btnControlMarkupFontSize.EditValue));

            IVIZZARD.SetReviewNoteItemLineColor(vizzard, (System.Drawing.Color)btnControlMarkupNoteLineColor.EditValue);
            IVIZZARD.SetReviewNoteItemArrowHeadColor(vizzard, (System.Drawing.Color)btnControlMarkupNoteArrowColor.EditValue);
            // The line width goes through Convert.ToInt64, so a fractional width reaches the
            // engine rounded. An exception in this call or in the arrow-size call is discarded, so
            // the remaining settings are still applied.
            try
            {
                IVIZZARD.SetReviewNoteItemLineWidth(vizzard, (float)Convert.ToInt64(btnControlMarkupNoteLineWidth.EditValue));
            }
            catch (System.Exception ex)
            {
            }
            try
            {
                // float.Parse on the editor text keeps a fraction, so 10.5 stays 10.5. It uses the
                // current culture's number format.
                IVIZZARD.SetReviewNoteItemArrowHeadSize(vizzard, float.Parse(btnControlMarkupNoteArrowSize.EditValue.ToString()));
            }
            catch (System.Exception ex)
            {
            }

            _MarkupSymbalBackgroundColor = (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue;
            _MarkupSymbalSymbalSize = Convert.ToInt32(btnControlMarkupSymbalSymbalSize.EditValue);
            _MarkupSymbalFontColor = (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue;
            _MarkupSymbalFontSize = Convert.ToInt32(btnControlMarkupSymbalFontSize.EditValue);
            _MarkupConnectMiddleLine = ckControlMarkupConnectMiddleLine.Checked;
            // The radio value must be a boxed int, as LoadOption and the layout items supply; any
            // other boxed type makes this cast throw.
            _MarkupSymbalPositionType = (int)rgMarkupSymbalPosition.EditValue;

            // When the main form is in surface-model markup selection, a note is added for the
            // picked node using the main form's symbol text. Its position type is forced to 0 when
            // MainForm.CanSymbal is false.
            if (MainForm.IsMarkupSurfaceModelSelection == true)
            {
                FontSize FontSize = GetSymbolFontSize();
                IVIZZARD.AddSurfaceNoteWithPickNodeName(vizzard
                    , MainForm.CanSymbal
                    , (MainForm.CanSymbal)?MarkupSymbalPositionType: 0
                    , MainForm.SymballText
                    , FontSize
                    , MarkupSymbalSymbalSize
                    , MarkupSymbalFontColor
                    , MarkupSymbalBackgroundColor
                    , true
                    , MarkupConnectMiddleLine);
            }

            // While an existing item is being edited, its extended style is rewritten from the
            // snapshot values, with an empty text argument.
            if (SelectNoteOption == true)
            {
                FontSize FontSize = GetSymbolFontSize();
                IVIZZARD.SetSurfaceNoteExtStyle(vizzard
                       , true
                       , MarkupSymbalPositionType
                       , ""
                       , FontSize
                       , MarkupSymbalSymbalSize
                       , MarkupSymbalFontColor
                       , MarkupSymbalBackgroundColor
                       , true
                       , MarkupConnectMiddleLine);
            }
        }

        /// <summary>
        /// Rendering is switched off while settings are applied. If anything throws, the catch
        /// switches rendering back on and shows the error.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.EnableRender(vizzard, false);

                // Selected-item path: apply the settings, rebuild the item, then clear the flag
                // before LoadOption. That way the SetEnv inside LoadOption restores the saved
                // defaults to the engine without restyling the item again. Nothing is written to
                // user configuration on this path.
                if (SelectNoteOption == true)
                {
                    SetEnv();
                    IVIZZARD.SetSelectReviewRebuild(vizzard);
                    SelectNoteOption = false;
                    LoadOption();
                }
                else
                {
                    // Defaults path: SetEnv runs before DirectSave, so the saved symbol position,
                    // which is read from the snapshot field, matches the radio group.
                    SelectNoteOption = false;
                    SetEnv();
                    DirectSave();
                }

                IVIZZARD.EnableRender(vizzard, true);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure Close is skipped, so the dialog stays open after the error is shown.
                IVIZZARD.EnableRender(vizzard, true);
                App.frmMain.ShowException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Discards edits by reloading the saved configuration, which also re-applies it to
                // the engine through SetEnv. The flag is cleared first so that SetEnv does not
                // restyle the selected item.
                SelectNoteOption = false;
                LoadOption();
                this.Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void NoteOptionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
                // FormClosed follows every close, including the Close calls in the OK and Cancel
                // handlers. For a dialog opened by FrmShowDialog, it calls PerformClick on the
                // Cancel button, whose handler reloads the saved settings.
                if (this.IsFrmShow == false)
                {
                    this.Close();
                }
                else
                {
                    this.btnCancel.PerformClick();
                }
            
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three expandable groups (note text, line, symbol) above the OK and Cancel
        /// buttons. It also sets editor starting values, such as symbol size 10 and line width and
        /// arrow size 0, which LoadOption overwrites. The font-size combos hide their text editor,
        /// so a size is picked from the item list or set by code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteOptionForm));
            this.btnControlMarkupFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.seControlMarkupBackBoxSmooth = new DevExpress.XtraEditors.SpinEdit();
            this.rgMarkupSymbalPosition = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlMarkupSymbalSymbalSize = new DevExpress.XtraEditors.SpinEdit();
            this.btnControlMarkupSymbalBackgroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnControlMarkupNoteArrowColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnControlMarkupSymbalFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnControlMarkupSymbalFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnControlMarkupNoteArrowSize = new DevExpress.XtraEditors.SpinEdit();
            this.btnControlMarkupNoteLineWidth = new DevExpress.XtraEditors.SpinEdit();
            this.btnControlMarkupNoteLineColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnControlMarkupBackgroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnHideNoteBackground = new DevExpress.XtraEditors.CheckEdit();
            this.btnControlMarkupFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ckControlMarkupConnectMiddleLine = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgNoteOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciHideNoteBackground = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupBackBoxSmooth = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgLineOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControlMarkupConnectMiddleLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupNoteLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupNoteArrowColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupNoteLineWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupNoteArrowSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSymbalOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControlMarkupSymbalFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupSymbalFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupSymbalBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlMarkupSymbalSymbalSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarkupSymbalPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seControlMarkupBackBoxSmooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMarkupSymbalPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalSymbalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteArrowColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteArrowSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHideNoteBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckControlMarkupConnectMiddleLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNoteOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideNoteBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupBackBoxSmooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLineOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupConnectMiddleLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteArrowColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteArrowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSymbalOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalSymbalSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarkupSymbalPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnControlMarkupFontSize
            // 
            this.btnControlMarkupFontSize.Location = new System.Drawing.Point(317, 52);
            this.btnControlMarkupFontSize.Name = "btnControlMarkupFontSize";
            this.btnControlMarkupFontSize.Properties.Appearance.Options.UseTextOptions = true;
            this.btnControlMarkupFontSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnControlMarkupFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupFontSize.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "24",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.btnControlMarkupFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnControlMarkupFontSize.Size = new System.Drawing.Size(50, 20);
            this.btnControlMarkupFontSize.StyleController = this.layoutControl1;
            this.btnControlMarkupFontSize.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.seControlMarkupBackBoxSmooth);
            this.layoutControl1.Controls.Add(this.rgMarkupSymbalPosition);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.btnControlMarkupSymbalSymbalSize);
            this.layoutControl1.Controls.Add(this.btnControlMarkupFontSize);
            this.layoutControl1.Controls.Add(this.btnControlMarkupSymbalBackgroundColor);
            this.layoutControl1.Controls.Add(this.btnControlMarkupNoteArrowColor);
            this.layoutControl1.Controls.Add(this.btnControlMarkupSymbalFontColor);
            this.layoutControl1.Controls.Add(this.btnControlMarkupSymbalFontSize);
            this.layoutControl1.Controls.Add(this.btnControlMarkupNoteArrowSize);
            this.layoutControl1.Controls.Add(this.btnControlMarkupNoteLineWidth);
            this.layoutControl1.Controls.Add(this.btnControlMarkupNoteLineColor);
            this.layoutControl1.Controls.Add(this.btnControlMarkupBackgroundColor);
            this.layoutControl1.Controls.Add(this.btnHideNoteBackground);
            this.layoutControl1.Controls.Add(this.btnControlMarkupFontColor);
            this.layoutControl1.Controls.Add(this.ckControlMarkupConnectMiddleLine);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(771, 99, 872, 614);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(374, 366);
            this.layoutControl1.TabIndex = 55;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // seControlMarkupBackBoxSmooth
            // 
            this.seControlMarkupBackBoxSmooth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seControlMarkupBackBoxSmooth.Location = new System.Drawing.Point(88, 76);
            this.seControlMarkupBackBoxSmooth.Name = "seControlMarkupBackBoxSmooth";
            this.seControlMarkupBackBoxSmooth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seControlMarkupBackBoxSmooth.Size = new System.Drawing.Size(144, 20);
            this.seControlMarkupBackBoxSmooth.StyleController = this.layoutControl1;
            this.seControlMarkupBackBoxSmooth.TabIndex = 56;
            // 
            // rgMarkupSymbalPosition
            // 
            this.rgMarkupSymbalPosition.Location = new System.Drawing.Point(88, 230);
            this.rgMarkupSymbalPosition.Name = "rgMarkupSymbalPosition";
            this.rgMarkupSymbalPosition.Properties.Columns = 2;
            this.rgMarkupSymbalPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "")});
            this.rgMarkupSymbalPosition.Size = new System.Drawing.Size(275, 25);
            this.rgMarkupSymbalPosition.StyleController = this.layoutControl1;
            this.rgMarkupSymbalPosition.TabIndex = 55;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 321);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 321);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 53;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnControlMarkupSymbalSymbalSize
            // 
            this.btnControlMarkupSymbalSymbalSize.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.btnControlMarkupSymbalSymbalSize.Location = new System.Drawing.Point(317, 283);
            this.btnControlMarkupSymbalSymbalSize.Name = "btnControlMarkupSymbalSymbalSize";
            this.btnControlMarkupSymbalSymbalSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupSymbalSymbalSize.Size = new System.Drawing.Size(50, 20);
            this.btnControlMarkupSymbalSymbalSize.StyleController = this.layoutControl1;
            this.btnControlMarkupSymbalSymbalSize.TabIndex = 5;
            // 
            // btnControlMarkupSymbalBackgroundColor
            // 
            this.btnControlMarkupSymbalBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupSymbalBackgroundColor.Location = new System.Drawing.Point(88, 283);
            this.btnControlMarkupSymbalBackgroundColor.Name = "btnControlMarkupSymbalBackgroundColor";
            this.btnControlMarkupSymbalBackgroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupSymbalBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupSymbalBackgroundColor.Size = new System.Drawing.Size(144, 20);
            this.btnControlMarkupSymbalBackgroundColor.StyleController = this.layoutControl1;
            this.btnControlMarkupSymbalBackgroundColor.TabIndex = 7;
            // 
            // btnControlMarkupNoteArrowColor
            // 
            this.btnControlMarkupNoteArrowColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupNoteArrowColor.Location = new System.Drawing.Point(88, 177);
            this.btnControlMarkupNoteArrowColor.Name = "btnControlMarkupNoteArrowColor";
            this.btnControlMarkupNoteArrowColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupNoteArrowColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupNoteArrowColor.Size = new System.Drawing.Size(144, 20);
            this.btnControlMarkupNoteArrowColor.StyleController = this.layoutControl1;
            this.btnControlMarkupNoteArrowColor.TabIndex = 9;
            // 
            // btnControlMarkupSymbalFontColor
            // 
            this.btnControlMarkupSymbalFontColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupSymbalFontColor.Location = new System.Drawing.Point(88, 259);
            this.btnControlMarkupSymbalFontColor.Name = "btnControlMarkupSymbalFontColor";
            this.btnControlMarkupSymbalFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupSymbalFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupSymbalFontColor.Size = new System.Drawing.Size(144, 20);
            this.btnControlMarkupSymbalFontColor.StyleController = this.layoutControl1;
            this.btnControlMarkupSymbalFontColor.TabIndex = 6;
            // 
            // btnControlMarkupSymbalFontSize
            // 
            this.btnControlMarkupSymbalFontSize.Location = new System.Drawing.Point(317, 259);
            this.btnControlMarkupSymbalFontSize.Name = "btnControlMarkupSymbalFontSize";
            this.btnControlMarkupSymbalFontSize.Properties.Appearance.Options.UseTextOptions = true;
            this.btnControlMarkupSymbalFontSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnControlMarkupSymbalFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupSymbalFontSize.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "24",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.btnControlMarkupSymbalFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnControlMarkupSymbalFontSize.Size = new System.Drawing.Size(0, 20);
            this.btnControlMarkupSymbalFontSize.StyleController = this.layoutControl1;
            this.btnControlMarkupSymbalFontSize.TabIndex = 4;
            // 
            // btnControlMarkupNoteArrowSize
            // 
            this.btnControlMarkupNoteArrowSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.btnControlMarkupNoteArrowSize.Location = new System.Drawing.Point(317, 177);
            this.btnControlMarkupNoteArrowSize.Name = "btnControlMarkupNoteArrowSize";
            this.btnControlMarkupNoteArrowSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupNoteArrowSize.Size = new System.Drawing.Size(50, 20);
            this.btnControlMarkupNoteArrowSize.StyleController = this.layoutControl1;
            this.btnControlMarkupNoteArrowSize.TabIndex = 6;
            // 
            // btnControlMarkupNoteLineWidth
            // 
            this.btnControlMarkupNoteLineWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.btnControlMarkupNoteLineWidth.Location = new System.Drawing.Point(317, 153);
            this.btnControlMarkupNoteLineWidth.Name = "btnControlMarkupNoteLineWidth";
            this.btnControlMarkupNoteLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupNoteLineWidth.Size = new System.Drawing.Size(0, 20);
            this.btnControlMarkupNoteLineWidth.StyleController = this.layoutControl1;
            this.btnControlMarkupNoteLineWidth.TabIndex = 7;
            // 
            // btnControlMarkupNoteLineColor
            // 
            this.btnControlMarkupNoteLineColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupNoteLineColor.Location = new System.Drawing.Point(88, 153);
            this.btnControlMarkupNoteLineColor.Name = "btnControlMarkupNoteLineColor";
            this.btnControlMarkupNoteLineColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupNoteLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupNoteLineColor.Size = new System.Drawing.Size(144, 20);
            this.btnControlMarkupNoteLineColor.StyleController = this.layoutControl1;
            this.btnControlMarkupNoteLineColor.TabIndex = 8;
            // 
            // btnControlMarkupBackgroundColor
            // 
            this.btnControlMarkupBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupBackgroundColor.Location = new System.Drawing.Point(88, 52);
            this.btnControlMarkupBackgroundColor.Name = "btnControlMarkupBackgroundColor";
            this.btnControlMarkupBackgroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupBackgroundColor.Size = new System.Drawing.Size(144, 20);
            this.btnControlMarkupBackgroundColor.StyleController = this.layoutControl1;
            this.btnControlMarkupBackgroundColor.TabIndex = 2;
            // 
            // btnHideNoteBackground
            // 
            this.btnHideNoteBackground.Location = new System.Drawing.Point(88, 28);
            this.btnHideNoteBackground.Name = "btnHideNoteBackground";
            this.btnHideNoteBackground.Properties.Caption = "";
            this.btnHideNoteBackground.Size = new System.Drawing.Size(144, 20);
            this.btnHideNoteBackground.StyleController = this.layoutControl1;
            this.btnHideNoteBackground.TabIndex = 0;
            // 
            // btnControlMarkupFontColor
            // 
            this.btnControlMarkupFontColor.EditValue = System.Drawing.Color.Empty;
            this.btnControlMarkupFontColor.Location = new System.Drawing.Point(317, 28);
            this.btnControlMarkupFontColor.Name = "btnControlMarkupFontColor";
            this.btnControlMarkupFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnControlMarkupFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnControlMarkupFontColor.Size = new System.Drawing.Size(0, 20);
            this.btnControlMarkupFontColor.StyleController = this.layoutControl1;
            this.btnControlMarkupFontColor.TabIndex = 1;
            // 
            // ckControlMarkupConnectMiddleLine
            // 
            this.ckControlMarkupConnectMiddleLine.Location = new System.Drawing.Point(88, 129);
            this.ckControlMarkupConnectMiddleLine.Name = "ckControlMarkupConnectMiddleLine";
            this.ckControlMarkupConnectMiddleLine.Properties.Caption = "";
            this.ckControlMarkupConnectMiddleLine.Size = new System.Drawing.Size(279, 20);
            this.ckControlMarkupConnectMiddleLine.StyleController = this.layoutControl1;
            this.ckControlMarkupConnectMiddleLine.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgNoteOption,
            this.lcgLineOption,
            this.lcgSymbalOption,
            this.lciOK,
            this.lciCancel,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(374, 366);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgNoteOption
            // 
            this.lcgNoteOption.CustomizationFormText = "";
            this.lcgNoteOption.ExpandButtonVisible = true;
            this.lcgNoteOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHideNoteBackground,
            this.lciControlMarkupFontColor,
            this.lciControlMarkupBackgroundColor,
            this.lciControlMarkupFontSize,
            this.lciControlMarkupBackBoxSmooth,
            this.emptySpaceItem4});
            this.lcgNoteOption.Location = new System.Drawing.Point(0, 0);
            this.lcgNoteOption.Name = "lcgNoteOption";
            this.lcgNoteOption.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgNoteOption.Size = new System.Drawing.Size(372, 101);
            this.lcgNoteOption.Text = "";
            // 
            // lciHideNoteBackground
            // 
            this.lciHideNoteBackground.Control = this.btnHideNoteBackground;
            this.lciHideNoteBackground.Location = new System.Drawing.Point(0, 0);
            this.lciHideNoteBackground.Name = "lciHideNoteBackground";
            this.lciHideNoteBackground.Size = new System.Drawing.Size(229, 24);
            this.lciHideNoteBackground.Text = "";
            this.lciHideNoteBackground.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupFontColor
            // 
            this.lciControlMarkupFontColor.Control = this.btnControlMarkupFontColor;
            this.lciControlMarkupFontColor.Location = new System.Drawing.Point(229, 0);
            this.lciControlMarkupFontColor.MaxSize = new System.Drawing.Size(75, 0);
            this.lciControlMarkupFontColor.MinSize = new System.Drawing.Size(75, 9);
            this.lciControlMarkupFontColor.Name = "lciControlMarkupFontColor";
            this.lciControlMarkupFontColor.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupFontColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciControlMarkupFontColor.Text = "";
            this.lciControlMarkupFontColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupBackgroundColor
            // 
            this.lciControlMarkupBackgroundColor.Control = this.btnControlMarkupBackgroundColor;
            this.lciControlMarkupBackgroundColor.Location = new System.Drawing.Point(0, 24);
            this.lciControlMarkupBackgroundColor.Name = "lciControlMarkupBackgroundColor";
            this.lciControlMarkupBackgroundColor.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupBackgroundColor.Text = "";
            this.lciControlMarkupBackgroundColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupFontSize
            // 
            this.lciControlMarkupFontSize.Control = this.btnControlMarkupFontSize;
            this.lciControlMarkupFontSize.Location = new System.Drawing.Point(229, 24);
            this.lciControlMarkupFontSize.Name = "lciControlMarkupFontSize";
            this.lciControlMarkupFontSize.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupFontSize.Text = "";
            this.lciControlMarkupFontSize.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupBackBoxSmooth
            // 
            this.lciControlMarkupBackBoxSmooth.Control = this.seControlMarkupBackBoxSmooth;
            this.lciControlMarkupBackBoxSmooth.CustomizationFormText = "底色框平滑度(0~5)";
            this.lciControlMarkupBackBoxSmooth.Location = new System.Drawing.Point(0, 48);
            this.lciControlMarkupBackBoxSmooth.Name = "lciControlMarkupBackBoxSmooth";
            this.lciControlMarkupBackBoxSmooth.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupBackBoxSmooth.Text = "底色框平滑度(0~5)";
            this.lciControlMarkupBackBoxSmooth.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(229, 48);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(75, 9);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(75, 9);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(135, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgLineOption
            // 
            this.lcgLineOption.CustomizationFormText = "";
            this.lcgLineOption.ExpandButtonVisible = true;
            this.lcgLineOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControlMarkupConnectMiddleLine,
            this.lciControlMarkupNoteLineColor,
            this.lciControlMarkupNoteArrowColor,
            this.lciControlMarkupNoteLineWidth,
            this.lciControlMarkupNoteArrowSize});
            this.lcgLineOption.Location = new System.Drawing.Point(0, 101);
            this.lcgLineOption.Name = "lcgLineOption";
            this.lcgLineOption.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgLineOption.Size = new System.Drawing.Size(372, 101);
            this.lcgLineOption.Text = "";
            // 
            // lciControlMarkupConnectMiddleLine
            // 
            this.lciControlMarkupConnectMiddleLine.Control = this.ckControlMarkupConnectMiddleLine;
            this.lciControlMarkupConnectMiddleLine.Location = new System.Drawing.Point(0, 0);
            this.lciControlMarkupConnectMiddleLine.Name = "lciControlMarkupConnectMiddleLine";
            this.lciControlMarkupConnectMiddleLine.Size = new System.Drawing.Size(364, 24);
            this.lciControlMarkupConnectMiddleLine.Text = "";
            this.lciControlMarkupConnectMiddleLine.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupNoteLineColor
            // 
            this.lciControlMarkupNoteLineColor.Control = this.btnControlMarkupNoteLineColor;
            this.lciControlMarkupNoteLineColor.Location = new System.Drawing.Point(0, 24);
            this.lciControlMarkupNoteLineColor.Name = "lciControlMarkupNoteLineColor";
            this.lciControlMarkupNoteLineColor.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupNoteLineColor.Text = "";
            this.lciControlMarkupNoteLineColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupNoteArrowColor
            // 
            this.lciControlMarkupNoteArrowColor.Control = this.btnControlMarkupNoteArrowColor;
            this.lciControlMarkupNoteArrowColor.Location = new System.Drawing.Point(0, 48);
            this.lciControlMarkupNoteArrowColor.Name = "lciControlMarkupNoteArrowColor";
            this.lciControlMarkupNoteArrowColor.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupNoteArrowColor.Text = "";
            this.lciControlMarkupNoteArrowColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupNoteLineWidth
            // 
            this.lciControlMarkupNoteLineWidth.Control = this.btnControlMarkupNoteLineWidth;
            this.lciControlMarkupNoteLineWidth.Location = new System.Drawing.Point(229, 24);
            this.lciControlMarkupNoteLineWidth.MaxSize = new System.Drawing.Size(75, 0);
            this.lciControlMarkupNoteLineWidth.MinSize = new System.Drawing.Size(75, 9);
            this.lciControlMarkupNoteLineWidth.Name = "lciControlMarkupNoteLineWidth";
            this.lciControlMarkupNoteLineWidth.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupNoteLineWidth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciControlMarkupNoteLineWidth.Text = "";
            this.lciControlMarkupNoteLineWidth.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupNoteArrowSize
            // 
            this.lciControlMarkupNoteArrowSize.Control = this.btnControlMarkupNoteArrowSize;
            this.lciControlMarkupNoteArrowSize.Location = new System.Drawing.Point(229, 48);
            this.lciControlMarkupNoteArrowSize.Name = "lciControlMarkupNoteArrowSize";
            this.lciControlMarkupNoteArrowSize.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupNoteArrowSize.Text = "";
            this.lciControlMarkupNoteArrowSize.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lcgSymbalOption
            // 
            this.lcgSymbalOption.CustomizationFormText = "";
            this.lcgSymbalOption.ExpandButtonVisible = true;
            this.lcgSymbalOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControlMarkupSymbalFontColor,
            this.lciControlMarkupSymbalFontSize,
            this.lciControlMarkupSymbalBackgroundColor,
            this.lciControlMarkupSymbalSymbalSize,
            this.lciMarkupSymbalPosition});
            this.lcgSymbalOption.Location = new System.Drawing.Point(0, 202);
            this.lcgSymbalOption.Name = "lcgSymbalOption";
            this.lcgSymbalOption.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgSymbalOption.Size = new System.Drawing.Size(372, 106);
            this.lcgSymbalOption.Text = "";
            // 
            // lciControlMarkupSymbalFontColor
            // 
            this.lciControlMarkupSymbalFontColor.Control = this.btnControlMarkupSymbalFontColor;
            this.lciControlMarkupSymbalFontColor.Location = new System.Drawing.Point(0, 29);
            this.lciControlMarkupSymbalFontColor.Name = "lciControlMarkupSymbalFontColor";
            this.lciControlMarkupSymbalFontColor.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupSymbalFontColor.Text = "";
            this.lciControlMarkupSymbalFontColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupSymbalFontSize
            // 
            this.lciControlMarkupSymbalFontSize.Control = this.btnControlMarkupSymbalFontSize;
            this.lciControlMarkupSymbalFontSize.CustomizationFormText = "";
            this.lciControlMarkupSymbalFontSize.Location = new System.Drawing.Point(229, 29);
            this.lciControlMarkupSymbalFontSize.MaxSize = new System.Drawing.Size(75, 0);
            this.lciControlMarkupSymbalFontSize.MinSize = new System.Drawing.Size(75, 9);
            this.lciControlMarkupSymbalFontSize.Name = "lciControlMarkupSymbalFontSize";
            this.lciControlMarkupSymbalFontSize.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupSymbalFontSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciControlMarkupSymbalFontSize.Text = "";
            this.lciControlMarkupSymbalFontSize.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupSymbalBackgroundColor
            // 
            this.lciControlMarkupSymbalBackgroundColor.Control = this.btnControlMarkupSymbalBackgroundColor;
            this.lciControlMarkupSymbalBackgroundColor.Location = new System.Drawing.Point(0, 53);
            this.lciControlMarkupSymbalBackgroundColor.Name = "lciControlMarkupSymbalBackgroundColor";
            this.lciControlMarkupSymbalBackgroundColor.Size = new System.Drawing.Size(229, 24);
            this.lciControlMarkupSymbalBackgroundColor.Text = "";
            this.lciControlMarkupSymbalBackgroundColor.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciControlMarkupSymbalSymbalSize
            // 
            this.lciControlMarkupSymbalSymbalSize.Control = this.btnControlMarkupSymbalSymbalSize;
            this.lciControlMarkupSymbalSymbalSize.Location = new System.Drawing.Point(229, 53);
            this.lciControlMarkupSymbalSymbalSize.Name = "lciControlMarkupSymbalSymbalSize";
            this.lciControlMarkupSymbalSymbalSize.Size = new System.Drawing.Size(135, 24);
            this.lciControlMarkupSymbalSymbalSize.Text = "";
            this.lciControlMarkupSymbalSymbalSize.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciMarkupSymbalPosition
            // 
            this.lciMarkupSymbalPosition.Control = this.rgMarkupSymbalPosition;
            this.lciMarkupSymbalPosition.CustomizationFormText = "";
            this.lciMarkupSymbalPosition.Location = new System.Drawing.Point(0, 0);
            this.lciMarkupSymbalPosition.MaxSize = new System.Drawing.Size(360, 29);
            this.lciMarkupSymbalPosition.MinSize = new System.Drawing.Size(360, 29);
            this.lciMarkupSymbalPosition.Name = "lciMarkupSymbalPosition";
            this.lciMarkupSymbalPosition.Size = new System.Drawing.Size(364, 29);
            this.lciMarkupSymbalPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarkupSymbalPosition.Text = "";
            this.lciMarkupSymbalPosition.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lciOK
            // 
            this.lciOK.Control = this.btnOK;
            this.lciOK.Location = new System.Drawing.Point(183, 318);
            this.lciOK.Name = "lciOK";
            this.lciOK.Size = new System.Drawing.Size(96, 46);
            this.lciOK.TextSize = new System.Drawing.Size(0, 0);
            this.lciOK.TextVisible = false;
            // 
            // lciCancel
            // 
            this.lciCancel.Control = this.btnCancel;
            this.lciCancel.Location = new System.Drawing.Point(279, 318);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new System.Drawing.Size(93, 46);
            this.lciCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(183, 46);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 308);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(152, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(152, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(372, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NoteOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(374, 353);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(385, 386);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(376, 385);
            this.Name = "NoteOptionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NoteOptionForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seControlMarkupBackBoxSmooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMarkupSymbalPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalSymbalSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalBackgroundColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteArrowColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupSymbalFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteArrowSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupNoteLineColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupBackgroundColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHideNoteBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnControlMarkupFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckControlMarkupConnectMiddleLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNoteOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideNoteBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupFontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupBackBoxSmooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLineOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupConnectMiddleLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteArrowColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupNoteArrowSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSymbalOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalFontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlMarkupSymbalSymbalSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarkupSymbalPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit btnHideNoteBackground;
        /// <summary>
        /// EditValue may hold a string item such as "24" or an int set by code. Every reader
        /// converts it with Convert.ToInt32.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit btnControlMarkupFontSize;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupBackgroundColor;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupFontColor;
        private DevExpress.XtraEditors.CheckEdit ckControlMarkupConnectMiddleLine;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupNoteArrowColor;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupNoteLineColor;
        private DevExpress.XtraEditors.SpinEdit btnControlMarkupNoteLineWidth;
        private DevExpress.XtraEditors.SpinEdit btnControlMarkupNoteArrowSize;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupSymbalBackgroundColor;
        private DevExpress.XtraEditors.ColorPickEdit btnControlMarkupSymbalFontColor;
        private DevExpress.XtraEditors.SpinEdit btnControlMarkupSymbalSymbalSize;
        private DevExpress.XtraEditors.ComboBoxEdit btnControlMarkupSymbalFontSize;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNoteOption;
        private DevExpress.XtraLayout.LayoutControlItem lciHideNoteBackground;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupFontColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupBackgroundColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupFontSize;
        private DevExpress.XtraLayout.LayoutControlGroup lcgLineOption;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSymbalOption;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupConnectMiddleLine;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupNoteLineColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupNoteArrowColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupNoteLineWidth;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupNoteArrowSize;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupSymbalFontColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupSymbalFontSize;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupSymbalBackgroundColor;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupSymbalSymbalSize;
        private DevExpress.XtraLayout.LayoutControlItem lciOK;
        private DevExpress.XtraLayout.LayoutControlItem lciCancel;
        /// <summary>
        /// Items carry the values 0 and 1, and SetEnv unboxes the selected value as an int.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgMarkupSymbalPosition;
        private DevExpress.XtraLayout.LayoutControlItem lciMarkupSymbalPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Its row is hidden by the constructor, yet its value is still filled by LoadOption and
        /// GetNoteOption and read by SetEnv and DirectSave.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seControlMarkupBackBoxSmooth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciControlMarkupBackBoxSmooth;

        #endregion

    }
}
