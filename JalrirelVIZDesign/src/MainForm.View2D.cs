#if !OBFUSCATION
using OPT = Jalrirel.VIZDesign.Util;
#endif
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

using _2D=Jalrirel.VIZDesign.Interface.ISH_VIZ2D;


using DevExpress.XtraPrinting;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;

using Jalrirel.VIZDesign.Util;

using VIZMConnector;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageFilter, SHResouce, IViewState
    {
        #region RibbonPage_2D

        private void Rep2DTextSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonEdit textBar = ribbonControl.Manager.ActiveEditor as ButtonEdit;
                object editText = textBar.EditValue;

                if (false == App.IsCurrent2DView()) return;

                if (((string)editText == string.Empty) || editText == null)
                {
                    return;
                }
                ISH_VIZ2D.GetTextSearch(App.vizzard2D, (string)editText);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        private void Rep2DTextSearch_KeyDown(object sender, KeyEventArgs e)
        { 
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ButtonEdit textBar = ribbonControl.Manager.ActiveEditor as ButtonEdit;
                    object editText = textBar.EditValue;
                    if (false == App.IsCurrent2DView()) return;
                    ISH_VIZ2D.GetTextSearch(App.vizzard2D, (string)editText);
                }
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion RibbonPage_2D
        #region RibbonPageGroup_Style2D

        private void btnMonoView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;

                ISH_VIZ2D.MonoView(App.vizzard2D);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnMiniView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;

                ISH_VIZ2D.MiniView(App.vizzard2D);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion RibbonPageGroup_Style2D
        #region Compare2D

        private void btn2DCompare_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string strFilter = "";
                IVIZDesignViewType[] _viewTypes = { IVIZDesignViewType._2D, IVIZDesignViewType._2DCrossCadWare };
                strFilter += _viewTypes.GetAllFormatFilter(true);     
                strFilter += _viewTypes.GetAllFormatFilter(false);     
 
                SetCompare2DOption();
                ISH_VIZ2D.SetCompareFilter(App.vizzard2D, strFilter);
                ISH_VIZ2D.Compare(App.vizzard2D);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public void SetCompare2DOption()
        {
            string strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_NEWCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_NewColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                    this.Compare2D_NewColorIndex = 2;
                }
            }
            catch (System.Exception ex)
            {
                this.Compare2D_NewColorIndex = 2;
            }

            strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_DELETEDCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_DeletedColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                     this.Compare2D_DeletedColorIndex = 1;
                }
            }
            catch (System.Exception ex)
            {
                this.Compare2D_DeletedColorIndex = 1;
            }
            
            strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_UNCHANGEDCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_UnChangedColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                     this.Compare2D_UnChangedColorIndex = 8;
                }

            }
            catch (System.Exception ex)
            {
                this.Compare2D_UnChangedColorIndex = 8;
            }
            strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_COLORCHANGEDCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_ColorChangedColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                     this.Compare2D_ColorChangedColorIndex = 5;
                }
            }
            catch (System.Exception ex)
            {
                this.Compare2D_ColorChangedColorIndex = 5;
            }
            strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_TEXTCHANGEDCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_TextChangedColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                    this.Compare2D_TextChangedColorIndex = 3;
                }
            }
            catch (System.Exception ex)
            {
                this.Compare2D_TextChangedColorIndex = 3;
            }
            strColorIndex = UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_TEXTCOLORCHANGEDCOLORINDEX.ToString());
            try
            {
                if (!string.IsNullOrEmpty(strColorIndex))
                {
                    this.Compare2D_TextColorChangedColorIndex = Convert.ToInt32(strColorIndex);
                }
                else
                {
                     this.Compare2D_TextColorChangedColorIndex = 4;
                }
            }
            catch (System.Exception ex)
            {
                this.Compare2D_TextColorChangedColorIndex = 4;
            }
        }

        public void Compare2DOptionSave()
        {
            this.Compare2D_NewColorIndex = _2D.GetCompareNewColorIndex(App.vizzard2D);
            this.Compare2D_DeletedColorIndex = _2D.GetCompareDeletedColorIndex(App.vizzard2D);
            this.Compare2D_UnChangedColorIndex = _2D.GetCompareUnChangedColorIndex(App.vizzard2D);
            this.Compare2D_TextChangedColorIndex = _2D.GetCompareTextChangedColorIndex(App.vizzard2D);
            this.Compare2D_ColorChangedColorIndex = _2D.GetCompareColorChangedColorIndex(App.vizzard2D);
            this.Compare2D_TextColorChangedColorIndex = _2D.GetCompareTextColorChangedColorIndex(App.vizzard2D);

               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_NEWCOLORINDEX.ToString(), Compare2D_NewColorIndex.ToString());
               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_DELETEDCOLORINDEX.ToString(), Compare2D_DeletedColorIndex.ToString());
               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_UNCHANGEDCOLORINDEX.ToString(), Compare2D_UnChangedColorIndex.ToString());
               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_TEXTCHANGEDCOLORINDEX.ToString(), Compare2D_TextChangedColorIndex.ToString());
               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_COLORCHANGEDCOLORINDEX.ToString(), Compare2D_ColorChangedColorIndex.ToString());
               UserConf.Save(USERCONFIGURATION_KEYS.COMPARE2D_SET_TEXTCOLORCHANGEDCOLORINDEX.ToString(), Compare2D_TextColorChangedColorIndex.ToString());
        }
        #endregion
        #region RibbonPageGroup_Export2D

        private void btn2DPartLIst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                if (DRAG_PROCESS_RET.DRAG_PROCESS_DRAGGING != _2D.GetStateOfDragTextToClipboard(App.vizzard2D))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MessageCannotExportInDrag", "TitleExport"));
                    return;
                }
                
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV Files(*.csv)|*.csv";

                if (DialogResult.OK != saveFileDialog.ShowDialog())
                {
                    return;
                }
                _2D.SetDragTextToFile(App.vizzard2D, saveFileDialog.FileName);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DGroupImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DClipboardImageButtonType)
            {
                case _2DClipboardImage.DragArea2Clipboard:
                    btnDragArea2Clipboard.PerformClick();
                    break;
                case _2DClipboardImage.DragArea2ClipboardInv:
                    btnDragArea2ClipboardInv.PerformClick();
                    break;
                case _2DClipboardImage.DragArea2ClipboardGrey:
                    btnDragArea2ClipboardGrey.PerformClick();
                    break;
            } 
        }
        #endregion

        #region RibbonPageGroup_ClipBoard2D
        
        private void btnDragArea2Clipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                this._2DClipboardImageButtonType = _2DClipboardImage.DragArea2Clipboard;
                if (_2D.GetStateOfDragTextToClipboard(App.vizzard2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MessageCannotSelectImageCopy", "TitleClipboard"));
                    return;
                }

                _2D.SetDragArea2Clipboard(App.vizzard2D);
                LogHelper.InsertFunctionLog(rPage2D.Text, rpg2DExport.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnDragArea2ClipboardInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                this._2DClipboardImageButtonType = _2DClipboardImage.DragArea2ClipboardInv;
                if (_2D.GetStateOfDragTextToClipboard(App.vizzard2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MessageCannotSelectImageCopy", "TitleClipboard"));
                    return;
                }
                _2D.SetDragArea2ClipboardInv(App.vizzard2D);
                LogHelper.InsertFunctionLog(rPage2D.Text, rpg2DExport.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnDragArea2ClipboardGrey_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                this._2DClipboardImageButtonType = _2DClipboardImage.DragArea2ClipboardGrey;
                if (_2D.GetStateOfDragTextToClipboard(App.vizzard2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MessageCannotSelectImageCopy", "TitleClipboard"));
                    return;
                }
                _2D.SetDragArea2ClipboardGrey(App.vizzard2D);
                LogHelper.InsertFunctionLog(rPage2D.Text, rpg2DExport.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnDragText2Clipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                if (DRAG_PROCESS_RET.DRAG_PROCESS_DRAGGING != _2D.GetStateOfDragTextToClipboard(App.vizzard2D))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MessageCannotExportInDrag", "TitleClipboard"));
                    return;
                }

                _2D.SetDragText2Clipboard(App.vizzard2D);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);            
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion
        #region  RibbonPageGroup_Zoom2D

        private void btn2DFitAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return; 
                _2D.FitAll(App.vizzard2D);
                
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DViewZoomZone_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return; 
                _2D.BoxZoom(App.vizzard2D);
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DZoomin_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                VIZDesign2DViewForm viewForm = App.GetCurrent2DVIZDesignView();
                if (Util.Keyboard.IsKeyDown(btn2DZoomin.ItemShortcut.Key))
                {
                    _2D.ZoomByKey(viewForm.VIZCore2DM, true);
                }
                else
                {
                    float ratio = viewForm.ZoomRatio;
                    ratio = ratio / 100;
                    _2D.Zoom(viewForm.VIZCore2DM, true, ratio);
                }
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;

                VIZDesign2DViewForm viewForm = App.GetCurrent2DVIZDesignView();
                if (Util.Keyboard.IsKeyDown(btn2DZoomOut.ItemShortcut.Key))
                {
                    _2D.ZoomByKey(viewForm.VIZCore2DM, false);
                }
                else
                {
                    float ratio = viewForm.ZoomRatio;
                    ratio = ratio / 100;
                    _2D.Zoom(viewForm.VIZCore2DM, false, ratio);
                }
                LogHelper.InsertFunctionLog(e);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion
        #region _2DSearchBar
                       
        private void btn2DSearchPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                _2D.GetTextUndoSearch(App.vizzard2D);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DSearchNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                _2D.GetTextNextSearch(App.vizzard2D);
                ShowStatusBarMessage(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DSearchCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (false == App.IsCurrent2DView()) return;
                _2D.GetTextCloseSearch(App.vizzard2D);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion
        #region _2DMeasuringTools

        // 3.2. 20130228 2D 레퍼런스 측정(2D 레퍼런스 축 좌표, 2D 레퍼런스 축 X 방향 거리, 2D 레퍼런스 축 Y 방향 거리)
        public MainForm._2DRefMeasure _2DRefMeasureButtonType
        {
            get
            {
                return __2DRefMeasureButtonType;
            }
            set
            {
                switch (value)
                {
                    case _2DRefMeasure._2DRefAxisCoord:
                        btn2DGroupRef.Caption = btn2DRefAxisCoord.Caption;
                        btn2DGroupRef.Description = btn2DRefAxisCoord.Description;
                        btn2DGroupRef.Hint = btn2DRefAxisCoord.Hint;
                        btn2DGroupRef.Glyph = btn2DRefAxisCoord.Glyph;
                        break;
                    case _2DRefMeasure._2DRefAxisXDirectionLength:
                        btn2DGroupRef.Caption = btn2DRefAxisXDirectionLength.Caption;
                        btn2DGroupRef.Description = btn2DRefAxisXDirectionLength.Description;
                        btn2DGroupRef.Hint = btn2DRefAxisXDirectionLength.Hint;
                        btn2DGroupRef.Glyph = btn2DRefAxisXDirectionLength.Glyph;
                        break;
                    case _2DRefMeasure._2DRefAxisYDirectionLength:
                        btn2DGroupRef.Caption = btn2DRefAxisYDirectionLength.Caption;
                        btn2DGroupRef.Description = btn2DRefAxisYDirectionLength.Description;
                        btn2DGroupRef.Hint = btn2DRefAxisYDirectionLength.Hint;
                        btn2DGroupRef.Glyph = btn2DRefAxisYDirectionLength.Glyph;
                        break;
                }
                this.__2DRefMeasureButtonType = value;
            }
        }

        // 3.3. 20130306 2D 원 측정(지름, 반지름, 원둘레 길이)
        public MainForm._2DCircleMeasure _2DCirlceMeasureButtonType
        {
            get
            {
                return __2DCirlceMeasureButtonType;
            }
            set
            {
                switch (value)
                {
                    case _2DCircleMeasure._2DDiameter:
                        btn2DGroupCircle.Caption = btn2DDiameter.Caption;
                        btn2DGroupCircle.Description = btn2DDiameter.Description;
                        btn2DGroupCircle.Hint = btn2DDiameter.Hint;
                        btn2DGroupCircle.Glyph = btn2DDiameter.Glyph;
                        break;
                    case _2DCircleMeasure._2DRadius:
                        btn2DGroupCircle.Caption = btn2DRadius.Caption;
                        btn2DGroupCircle.Description = btn2DRadius.Description;
                        btn2DGroupCircle.Hint = btn2DRadius.Hint;
                        btn2DGroupCircle.Glyph = btn2DRadius.Glyph;
                        break;
                    case _2DCircleMeasure._2DCircumferenceLength:
                        btn2DGroupCircle.Caption = btn2DCircumferenceLength.Caption;
                        btn2DGroupCircle.Description = btn2DCircumferenceLength.Description;
                        btn2DGroupCircle.Hint = btn2DCircumferenceLength.Hint;
                        btn2DGroupCircle.Glyph = btn2DCircumferenceLength.Glyph;
                        break;
                }
                this.__2DCirlceMeasureButtonType = value;
            }
        }
        #endregion
    }
}
