/*
 * Dialog that collects settings for creating several sections in the current 3D view: a creation
 * mode (by count or by distance), the count, the distance, an axis and an end flag. The
 * constructor builds the controls first and then fills in the localized captions and combo items.
 * On OK, the chosen axis text is mapped back to an index and passed to sectionCtrl.NewMultiSection
 * together with either the count or the distance. Changing the mode switches which of those two
 * input rows is visible.
 */
namespace Jalrirel.VIZDesign.Dialogs
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Jalrirel.VIZDesign.Util;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// _다중 단면 생성 폼
    /// </summary>
    public partial class FrmMultiSection : XtraForm, SHResouce
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmMultiSection()
        {
            InitializeComponent();       
            // SetLanguage writes to the controls and fills the combos, so it must run after
            // InitializeComponent.
            SetLanguage();
        }
        
        /// <summary>
        ///_다국어 지원 메서드
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            // Without loaded resources the combos get no items and the designer captions stay as
            // they are.
            if (!ResourceManager.IsLoaded) return;

            this.Text = ResourceManager.GetResource("FrmMultiSection", "DialogSection");
            lciSectionCount.Text = ResourceManager.GetResource("FrmMultiSection", "DialogSectionCount");
            lciSectionDistance.Text = ResourceManager.GetResource("FrmMultiSection", "DialogSectionDistance");
            
            lciSectionnAxisIndex.Text = ResourceManager.GetResource("FrmHWMultiHeightView", "DialogRCBSide2");
            lciSectionEnd.Text = ResourceManager.GetResource("FrmMultiSection", "DialogSectionEnd");
            // btnOK_Click matches the selected text against these same three strings, so X, Y and
            // Z map to indexes 0, 1 and 2.
            cbSectionnAxisIndex.Properties.Items.AddRange(new object[] { ResourceManager.GetResource("DialogXaxis"), ResourceManager.GetResource("DialogYaxis"), ResourceManager.GetResource("DialogZaxis") });
            cbSectionnAxisIndex.EditValue = cbSectionnAxisIndex.Properties.Items[0];
            lciSectionCreateType.Text = ResourceManager.GetResource("FrmMultiSection", "DialogSectionCreateType");
            cbSectionCreateType.Properties.Items.AddRange(new object[] { ResourceManager.GetResource("FrmMultiSection", "DialogSectionCount"), ResourceManager.GetResource("FrmMultiSection", "DialogSectionCountType") });
           
            // Going from no selection to 0 raises SelectedIndexChanged, which shows the count row
            // and hides the distance row.
            cbSectionCreateType.SelectedIndex = 0;
            btnOK.Text = ResourceManager.GetResource("FrmMultiSection", "DialogButtonOK");
            btnCancel.Text = ResourceManager.GetResource("FrmMultiSection", "DialogButtonCancel");
        }

        /// <summary>
        /// _확인 버튼 클릭 이벤트
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays 0 (the X axis) when the selected text matches none of the three axis
                // strings.
                int nNormalIndex = 0;
                {
                    string val = cbSectionnAxisIndex.EditValue.ToString();
                    if (val.Equals(ResourceManager.GetResource("DialogXaxis")))
                        nNormalIndex = 0;
                    else if (val.Equals(ResourceManager.GetResource("DialogYaxis")))
                        nNormalIndex = 1;
                    else if (val.Equals(ResourceManager.GetResource("DialogZaxis")))
                        nNormalIndex = 2;
                }

                // Only one value is sent, and the other is passed as zero. For example, index 0
                // with a count of 5 calls NewMultiSection(5, 0, ...).
                if (cbSectionCreateType.SelectedIndex == 0)
                {
                    // The decimal-to-int cast drops the fraction, so 3.7 becomes 3.
                    App.GetCurrent3DVIZDesignView().sectionCtrl.NewMultiSection((int)seSectionCount.Value, 0, ckSectionEnd.Checked, nNormalIndex);
                }
                else
                {
                    App.GetCurrent3DVIZDesignView().sectionCtrl.NewMultiSection(0, (float)seSectionDistance.Value, ckSectionEnd.Checked, nNormalIndex);
                }
                // Reached only if the call succeeds; on an exception the dialog stays open and the
                // error is shown.
                Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// _취소 버튼 클릭 이벤트
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Spin Edit box의 값이 변경될 때 처리
        /// - 단면 개수가 음수가 되지 않도록 처리
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void seSectionCount_EditValueChanged(object sender, EventArgs e)
        {
            // Setting Value to 0 raises this event again, but 0 is not negative, so it stops
            // there.
            if ((int)seSectionCount.Value < 0) seSectionCount.Value = 0;
        }

        /// <summary>
        /// 생성 유형 Combo box의 선택이 변경될 때 처리
        /// - 개수/간격 입력 항목 표시 전환
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbSectionCreateType_EditValueChanged(object sender, EventArgs e)
        {
            // Rows set to Never are removed from the layout, and btnOK_Click reads only the editor
            // that matches the mode.
            if (cbSectionCreateType.SelectedIndex == 0)
            {
                lciSectionCount.Visibility = LayoutVisibility.Always;
                lciSectionDistance.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciSectionCount.Visibility = LayoutVisibility.Never;
                lciSectionDistance.Visibility = LayoutVisibility.Always;
            }
        }
    }
}
