/*
 * Shows and edits the position offset or rotation angles of the object selected in a 3D viewer,
 * with one panel per mode (Move or Rotate) chosen through DialogMode. ReDraw reads the current
 * moved distance and rotated angle from the viewer into the Original fields and the X, Y and Z
 * boxes, and enables or disables the panel. Edits go back to the viewer through MoveObject or
 * RotateObject, each of which raises OnChangedObjectProperty. A change is sent at once after a
 * spin step, when Enter is pressed in an axis box, or when OK is clicked; the IsApply and
 * bSpinAxis flags decide which of these paths applies a value. The step size for spinning is kept
 * in the default box and saved into App.option per mode.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using AxVIZCore3DMLib;
using System.ComponentModel;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// 객체의 위치 변경을 Control 입니다.(Official)
    /// </summary>
    public class ChangeObjectLocationControl : XtraUserControl, SHResouce
    {
        /// <summary>
        /// Raised after every move or rotate call sent to the viewer, including the two sent during
        /// node duplication, so listeners can refresh property views.
        /// </summary>
        public event Action OnChangedObjectProperty;
        /// <summary>
        /// Raised only by the OK-and-close button, after the OK logic has run; the host decides how
        /// the panel is closed.
        /// </summary>
        public event Action OnCloseObjectLocationControl;

        /// <summary>
        /// Viewer instance that every IVIZZARD call in this control works on. It must be set before
        /// ReDraw(true) or any edit, since all reads and applies pass it through unchanged.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// True once the current box values have already been sent to the viewer by Enter or by a
        /// spin change. btnOK_Click then skips sending them again. Any key other than Enter, or an
        /// emptied spin value, sets it back to false.
        /// </summary>
        private bool IsApply = false;
        /// <summary>
        /// Move and rotate values captured by the last ReDraw, both sets whatever the mode.
        /// btnDuplicateNodes_Click uses them to re-apply the selection's placement after copying.
        /// ReDraw(false) resets them to zero.
        /// </summary>
        private float OriginalX = 0;
        private float OriginalY = 0;
        private float OriginalZ = 0;
        private float OriginalRotateX = 0;
        private float OriginalRotateY = 0;
        private float OriginalRotateZ = 0;
        /// <summary>
        /// Per-axis flags that are true only after the axis's Spin event. The matching
        /// EditValueChanging handler applies live only while its flag is set. Any non-Enter key in
        /// that box clears it, so typed text is not applied keystroke by keystroke.
        /// </summary>
        private bool bSpinAxisX = false;
        private bool bSpinAxisY = false;
        private bool bSpinAxisZ = false;

        /// <summary>
        ///  Dialog Mode(Move, Rotate)
        /// </summary>
        private DialogAxisModes _DialogMode;

        /// <summary>
        /// Move, Rotate Mode 가 결정되는 프로퍼티
        /// </summary>
        public DialogAxisModes DialogMode
        {
            // Returns the stored mode only; the setter does the UI work.
            get
            {
                return _DialogMode;
            }
            set
            {
                // The value is stored even if it matches neither branch below, in which case the
                // caption and default label keep their earlier text.
                _DialogMode = value;
                // The caption and the default-step label are localized with English fallbacks.
                // SetLanguage repeats the label step, so both stay in agreement when the language
                // is applied later.
                if (_DialogMode == DialogAxisModes.Move)
                {
                    Text = ResourceManager.GetResource("AxisMove", "Axis Move");
                    lAxisDefault.Text = ResourceManager.GetResource("AxisMoveDefault", "Axis Move Default");
                }
                else if (_DialogMode == DialogAxisModes.Rotate)
                {
                    Text = ResourceManager.GetResource("AxisRotate", "Axis Rotate");
                    lAxisDefault.Text = ResourceManager.GetResource("AxisRotateDefault", "Axis Rotate Default");
                }
            }
        }

        /// <summary>
        /// 각 Constrol(UI)에 Lanauage 를 적용한다.
        /// </summary>
        public void SetLanguage()
        {
            // When no resources are loaded, the labels and buttons keep the text set in
            // InitializeComponent.
            if (!ResourceManager.IsLoaded) return;

            lAxisX.Text = ResourceManager.GetResource("X");
            lAxisY.Text = ResourceManager.GetResource("Y");
            lAxisZ.Text = ResourceManager.GetResource("Z");
            btnDuplicateNodes.Text = ResourceManager.GetResource("DuplicateNodes");
            btnOK.Text = ResourceManager.GetResource("OK");
            btnOKandClose.Text = ResourceManager.GetResource("OKandClose");

            //Dialog Type에 따어서 다른 resource명
            if (_DialogMode == DialogAxisModes.Move)
            {
                lAxisDefault.Text = ResourceManager.GetResource("AxisMoveDefault", "Axis Move Default");
            }
            else if (_DialogMode == DialogAxisModes.Rotate)
            {
                lAxisDefault.Text = ResourceManager.GetResource("AxisRotateDefault", "Axis Rotate Default");
            }
        }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public ChangeObjectLocationControl()
        {
            // Creates the designer controls. Every other member that touches lAxisDefault, the
            // text boxes or layoutControl1 depends on this having run.
            InitializeComponent();
        }

        /// <summary>
        /// 이동모드, 회전모드를 렌더링한다
        /// </summary>
        /// <param name="mode">렌더링 모드</param>
        public ChangeObjectLocationControl(DialogAxisModes mode)
            : this()
        {
            // The setter runs after this() has called InitializeComponent. Setting the mode
            // earlier would hit a null lAxisDefault.
            DialogMode = mode;
        }

        /// <summary>
        ///  좌표 또는 회전에 대한 값을 얻어와 넣는다.
        /// </summary>
        /// <param name="bEnable">True or False</param>
        public void ReDraw(bool bEnable = true)
        {
            // Zeroing first means that with bEnable false the boxes show 0 and a later duplicate
            // re-applies a zero offset and rotation.
            OriginalX = 0;
            OriginalY = 0;
            OriginalZ = 0;
            OriginalRotateX = 0;
            OriginalRotateY = 0;
            OriginalRotateZ = 0;

            if (bEnable)
            {
                // Both the move and the rotate data are fetched whatever the mode. GetColumnData
                // must yield at least three parsable columns (X, Y, Z at indexes 0 to 2), or
                // Convert.ToSingle or the indexing throws to the caller, since ReDraw has no
                // catch.
                string[] MoveString = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                string[] RotateString = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                OriginalX = Convert.ToSingle(MoveString[0]);
                OriginalY = Convert.ToSingle(MoveString[1]);
                OriginalZ = Convert.ToSingle(MoveString[2]);
                OriginalRotateX = Convert.ToSingle(RotateString[0]);
                OriginalRotateY = Convert.ToSingle(RotateString[1]);
                OriginalRotateZ = Convert.ToSingle(RotateString[2]);

                //텍스트에 넣기
                if (DialogMode == DialogAxisModes.Move)
                {
                    // The values are shown without rounding, so 12.6 stays "12.6". Whatever
                    // is in the text box is what OK later applies.
                    txtAxisX.Text = OriginalX.ToString();
                    txtAxisY.Text = OriginalY.ToString();
                    txtAxisZ.Text = OriginalZ.ToString();
                    // The step box is filled from the saved per-mode option. Its EditValueChanged
                    // handler then writes the same text straight back into App.option.
                    txtAxisDefault.Text = App.option.AxisMoveDefault.ToString();
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    txtAxisX.Text = OriginalRotateX.ToString();
                    txtAxisY.Text = OriginalRotateY.ToString();
                    txtAxisZ.Text = OriginalRotateZ.ToString();
                    txtAxisDefault.Text = App.option.AxisRotateDefault.ToString();
                }

                // layoutControl1 hosts every editor and button, so this one switch enables or
                // disables the whole panel.
                layoutControl1.Enabled = true;
            }
            else
            {
                if (DialogMode == DialogAxisModes.Move)
                {
                    // Format "0" rounds to whole numbers, but every Original value is zero here,
                    // so each box reads "0" before the panel is disabled.
                    txtAxisX.Text = OriginalX.ToString("0");
                    txtAxisY.Text = OriginalY.ToString("0");
                    txtAxisZ.Text = OriginalZ.ToString("0");
                }
                else
                {
                    txtAxisX.Text = OriginalRotateX.ToString("0");
                    txtAxisY.Text = OriginalRotateY.ToString("0");
                    txtAxisZ.Text = OriginalRotateZ.ToString("0");
                }

                layoutControl1.Enabled = false;
            }
        }

        /// <summary>
        /// The size of a dock panel that holds this control: its own size, and with bFloat the
        /// border and caption of the floating window around it.
        /// </summary>
        public System.Drawing.Size GetPanelSize(bool bFloat)
        {
            // Docked: the control's own size, 235 by 206 as designed.
            if (!bFloat)
                return Size;
            // Floating: for example, with a 4 by 4 frame border and a 16-pixel tool caption, 235
            // by 206 becomes 243 by 230 (235 + 8, 206 + 16 + 8).
            System.Drawing.Size frame = System.Windows.Forms.SystemInformation.FrameBorderSize;
            return new System.Drawing.Size(Width + 2 * frame.Width, Height + System.Windows.Forms.SystemInformation.ToolWindowCaptionHeight + 2 * frame.Height);
        }

        /// <summary>
        /// OK 버튼클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A parse failure in any box ends up in the catch, so nothing is sent to the viewer
            // for any axis.
            try
            {
                //이동
                if (DialogMode == DialogAxisModes.Move)
                {
                    // All three boxes are parsed even when IsApply is set, so an unparsable box
                    // still raises the error dialog.
                    float fX = Convert.ToSingle(txtAxisX.Text);
                    float fY = Convert.ToSingle(txtAxisY.Text);
                    float fZ = Convert.ToSingle(txtAxisZ.Text);
                    // Skipped when Enter or a spin has already sent these values, which avoids
                    // sending the same move twice.
                    if (!IsApply) MoveObject(fX, fY, fZ);
                }
                //회전
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    float fX = Convert.ToSingle(txtAxisX.Text);
                    float fY = Convert.ToSingle(txtAxisY.Text);
                    float fZ = Convert.ToSingle(txtAxisZ.Text);
                    if (!IsApply) RotateObject(fX, fY, fZ);
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// UI Control Closing 이벤트
        /// </summary>
        public void ProcessClosing()
        {
            //설정값을 저장한다.
            if (DialogMode == DialogAxisModes.Move)
            {
                // Saves the step box for the current mode only. The same save also happens on
                // every edit of that box in txtAxisDefault_EditValueChanged.
                App.option.AxisMoveDefault = txtAxisDefault.Text;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                App.option.AxisRotateDefault = txtAxisDefault.Text;
            }
        }

        /// <summary>
        /// 노드 복사 이벤트
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void btnDuplicateNodes_Click(object sender, EventArgs e)
        {
            // Any failure from the copy or from a later call stops the sequence there and is shown
            // to the user.
            try
            {
                // Copies the selected nodes in the viewer.
                IVIZZARD.DuplicateNodes(vizzard, false);
                // Re-applies the move and rotation captured at the last ReDraw, move first, then
                // rotate. If ReDraw(false) ran last, both are zero.
                MoveObject(OriginalX, OriginalY, OriginalZ);
                RotateObject(OriginalRotateX, OriginalRotateY, OriginalRotateZ);
                // Refreshes the Original fields and the boxes from the viewer after the copy.
                ReDraw(true);
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// X좌표값의 TextBox에서 KeyUP이벤트, Enter입력시 Apply 함
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisX_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter applies only this axis through ChangeX. IsApply is set before the call, so
                // OK will not send the values again.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    IsApply = true;
                    ChangeX();
                }
                else
                {
                    // Any other key means the box is being typed into. Clearing the spin flag
                    // stops EditValueChanging from applying partial input, and clearing IsApply
                    // lets OK or Enter apply the typed value later.
                    bSpinAxisX = false;
                    IsApply = false;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// X좌표값의 TextBox에서 스핀이벤트
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisX_Spin(object sender, SpinEventArgs e)
        {
            try
            {
                // The spin step is re-read from the default box on every spin. For example, with a
                // step of "5", spinning up from 10 gives 15. A non-numeric step makes
                // Convert.ToDecimal throw, so the flag below is not set.
                txtAxisX.Properties.Increment = Convert.ToDecimal(txtAxisDefault.Text);
                // Marks the coming value change as spin-driven, so txtAxisX_EditValueChanging
                // sends it straight to the viewer.
                bSpinAxisX = true;
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// X좌표값을 변경한다
        /// </summary>
        private void ChangeX()
        {
            // Builds a full triple from the viewer's current values and replaces only X. For
            // example, a current (10, 20, 30) with "5" typed for X sends (5, 20, 30). Y and Z come
            // from the viewer, not from their boxes, so unsent edits in those boxes are ignored.
            if (DialogMode == DialogAxisModes.Move)
            {
                string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                float X = Convert.ToSingle(sMovedDistance[0]);
                float Y = Convert.ToSingle(sMovedDistance[1]);
                float Z = Convert.ToSingle(sMovedDistance[2]);
                X = Convert.ToSingle(txtAxisX.Text);
                MoveObject(X, Y, Z);
                IsApply = true;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                float X = Convert.ToSingle(sRotateDistance[0]);
                float Y = Convert.ToSingle(sRotateDistance[1]);
                float Z = Convert.ToSingle(sRotateDistance[2]);
                // The same single-axis substitution, applied to the current rotation angles.
                X = Convert.ToSingle(txtAxisX.Text);
                RotateObject(X, Y, Z);
                IsApply = true;
            }
        }

        /// <summary>
        /// X좌표값의 TextBox에서 수동으로 입력시 변경시
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisX_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Only spin-driven changes are applied live. Typed changes return here and wait
                // for Enter or OK.
                if (bSpinAxisX == false) return;

                if (DialogMode == DialogAxisModes.Move)
                {
                    // The viewer's current triple is read before the empty check, so a viewer
                    // failure surfaces even for an empty value.
                    string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                    float X = Convert.ToSingle(sMovedDistance[0]);
                    float Y = Convert.ToSingle(sMovedDistance[1]);
                    float Z = Convert.ToSingle(sMovedDistance[2]);
                    // An empty value is refused: a message is shown, the box is reset to "0",
                    // IsApply is cleared, and the change is cancelled, so the viewer is not
                    // called.
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionX", "Please enter the X Value."));
                        txtAxisX.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    // e.NewValue is the value about to be committed, so the viewer moves before
                    // the box itself shows the new number.
                    X = Convert.ToSingle(e.NewValue);
                    MoveObject(X, Y, Z);
                    IsApply = true;
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                    float X = Convert.ToSingle(sRotateDistance[0]);
                    float Y = Convert.ToSingle(sRotateDistance[1]);
                    float Z = Convert.ToSingle(sRotateDistance[2]);
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionX", "Please enter the X Value."));
                        txtAxisX.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    // The same rotation path, using the pending value for X.
                    X = Convert.ToSingle(e.NewValue);
                    RotateObject(X, Y, Z);
                    IsApply = true;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Y좌표값의 TextBox에서 KeyUP이벤트, Enter입력시 Apply 함
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisY_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Y counterpart of txtAxisX_KeyUp: Enter applies Y alone, and other keys clear the
                // spin flag and IsApply.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    IsApply = true;
                    ChangeY();
                }
                else
                {
                    bSpinAxisY = false;
                    IsApply = false;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// Y좌표값의 TextBox에서 스핀이벤트
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisY_Spin(object sender, SpinEventArgs e)
        {
            try
            {
                // Step size for Y, re-read on each spin from the shared default box.
                txtAxisY.Properties.Increment = Convert.ToDecimal(txtAxisDefault.Text);
                bSpinAxisY = true;
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// Y좌표값을 변경한다
        /// </summary>
        private void ChangeY()
        {
            // Keeps the viewer's X and Z and replaces only Y with the box value, then marks the
            // values as applied.
            if (DialogMode == DialogAxisModes.Move)
            {
                string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                float X = Convert.ToSingle(sMovedDistance[0]);
                float Y = Convert.ToSingle(sMovedDistance[1]);
                float Z = Convert.ToSingle(sMovedDistance[2]);
                Y = Convert.ToSingle(txtAxisY.Text);
                MoveObject(X, Y, Z);
                IsApply = true;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                float X = Convert.ToSingle(sRotateDistance[0]);
                float Y = Convert.ToSingle(sRotateDistance[1]);
                float Z = Convert.ToSingle(sRotateDistance[2]);
                Y = Convert.ToSingle(txtAxisY.Text);
                RotateObject(X, Y, Z);
                IsApply = true;
            }
        }

        /// <summary>
        /// Y좌표값의 TextBox에서 수동으로 입력시 변경시
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Only spin-driven Y changes are applied live.
                if (bSpinAxisY == false) return;

                if (DialogMode == DialogAxisModes.Move)
                {
                    string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                    float X = Convert.ToSingle(sMovedDistance[0]);
                    float Y = Convert.ToSingle(sMovedDistance[1]);
                    float Z = Convert.ToSingle(sMovedDistance[2]);
                    // Empty Y input is refused: message, reset to "0", and the change is
                    // cancelled, so nothing is sent.
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionY", "Please enter the Y Value."));
                        txtAxisY.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    Y = Convert.ToSingle(e.NewValue);
                    MoveObject(X, Y, Z);
                    IsApply = true;
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                    float X = Convert.ToSingle(sRotateDistance[0]);
                    float Y = Convert.ToSingle(sRotateDistance[1]);
                    float Z = Convert.ToSingle(sRotateDistance[2]);
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionY", "Please enter the Y Value."));
                        txtAxisY.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    // Applies the pending Y rotation with the viewer's current X and Z.
                    Y = Convert.ToSingle(e.NewValue);
                    RotateObject(X, Y, Z);
                    IsApply = true;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Z좌표값의 TextBox에서 KeyUP이벤트, Enter입력시 Apply 함
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisZ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Z counterpart: Enter applies Z alone, and other keys clear the spin flag and
                // IsApply.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    IsApply = true;
                    ChangeZ();
                }
                else
                {
                    bSpinAxisZ = false;
                    IsApply = false;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// Z좌표값의 TextBox에서 스핀이벤트
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisZ_Spin(object sender, SpinEventArgs e)
        {
            try
            {
                // Step size for Z, re-read on each spin from the shared default box.
                txtAxisZ.Properties.Increment = Convert.ToDecimal(txtAxisDefault.Text);
                bSpinAxisZ = true;
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        
        /// <summary>
        /// Z좌표값을 변경한다
        /// </summary>
        private void ChangeZ()
        {
            // Keeps the viewer's X and Y and replaces only Z with the box value.
            if (DialogMode == DialogAxisModes.Move)
            {
                string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                float X = Convert.ToSingle(sMovedDistance[0]);
                float Y = Convert.ToSingle(sMovedDistance[1]);
                float Z = Convert.ToSingle(sMovedDistance[2]);
                Z = Convert.ToSingle(txtAxisZ.Text);
                MoveObject(X, Y, Z);
                IsApply = true;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                float X = Convert.ToSingle(sRotateDistance[0]);
                float Y = Convert.ToSingle(sRotateDistance[1]);
                float Z = Convert.ToSingle(sRotateDistance[2]);
                Z = Convert.ToSingle(txtAxisZ.Text);
                RotateObject(X, Y, Z);
                IsApply = true;
            }
        }

        /// <summary>
        /// Z좌표값의 TextBox에서 수동으로 입력시 변경시
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisZ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Only spin-driven Z changes are applied live.
                if (bSpinAxisZ == false) return;

                if (DialogMode == DialogAxisModes.Move)
                {
                    string[] sMovedDistance = IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(vizzard));
                    float X = Convert.ToSingle(sMovedDistance[0]);
                    float Y = Convert.ToSingle(sMovedDistance[1]);
                    float Z = Convert.ToSingle(sMovedDistance[2]);
                    // Empty Z input is refused: message, reset to "0", and the change is
                    // cancelled.
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionZ", "Please enter the Z Value."));
                        txtAxisZ.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    Z = Convert.ToSingle(e.NewValue);
                    MoveObject(X, Y, Z);
                    IsApply = true;
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    string[] sRotateDistance = IVIZZARD.GetColumnData(IVIZZARD.GetRotatedAngle(vizzard));
                    float X = Convert.ToSingle(sRotateDistance[0]);
                    float Y = Convert.ToSingle(sRotateDistance[1]);
                    float Z = Convert.ToSingle(sRotateDistance[2]);
                    if (string.IsNullOrEmpty(e.NewValue.ToString()))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("InputValidDescriptionZ", "Please enter the Z Value."));
                        txtAxisZ.Text = "0";
                        IsApply = false;
                        e.Cancel = true;
                        return;
                    }
                    // Applies the pending Z rotation with the viewer's current X and Y.
                    Z = Convert.ToSingle(e.NewValue);
                    RotateObject(X, Y, Z);
                    IsApply = true;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// 회전모드로 변경하고 object를 회전시킨다
        /// </summary>
        /// <param name="x">회전각도 x값</param>
        /// <param name="y">회전각도 y값</param>
        /// <param name="z">회전각도 z값</param>
        private void RotateObject(float x, float y, float z)
        {
            // The viewer call comes first and the event second, so listeners see the updated
            // state. If the call throws, the event is not raised.
            IVIZZARD.RotateSelectedObject(vizzard, x, y, z);

            // The null check covers the case with no subscribers.
            if (OnChangedObjectProperty != null)
                OnChangedObjectProperty();
        }

        /// <summary>
        /// 이동모드로 변경하고 object를 이동시킨다
        /// </summary>
        /// <param name="x">이동거리 x값</param>
        /// <param name="y">이동거리 y값</param>
        /// <param name="z">이동거리 z값</param>
        private void MoveObject(float x, float y, float z)
        {
            // Same order as RotateObject: move, then notify.
            IVIZZARD.MoveSelectedObject(vizzard, x, y, z);

            if (OnChangedObjectProperty != null)
                OnChangedObjectProperty();
        }
        
        /// <summary>
        /// AxisDefault 값이 바뀔시
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void txtAxisDefault_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit of the step box, so App.option always holds the latest text for
            // the current mode, even before ProcessClosing.
            try
            {
                //설정값을 저장한다.
                if (DialogMode == DialogAxisModes.Move)
                {
                    App.option.AxisMoveDefault = txtAxisDefault.Text;
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    App.option.AxisRotateDefault = txtAxisDefault.Text;
                }
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// OK 버튼 기능을 수행한 후 닫기 이벤트를 발생시킨다
        /// </summary>
        /// <param name="sender">이벤트 sender</param>
        /// <param name="e">이벤트 정보</param>
        private void btnOKandClose_Click(object sender, EventArgs e)
        {
            try
            {
                //OK버튼을 클릭한다.
                btnOK.PerformClick();

                //Close Action을 한다.
                if (OnCloseObjectLocationControl != null)
                    OnCloseObjectLocationControl();
            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components only on an explicit dispose, then lets the base
            // class release the controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAxisZ = new DevExpress.XtraEditors.SpinEdit();
            this.btnDuplicateNodes = new DevExpress.XtraEditors.SimpleButton();
            this.txtAxisDefault = new DevExpress.XtraEditors.TextEdit();
            this.btnOKandClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtAxisY = new DevExpress.XtraEditors.SpinEdit();
            this.txtAxisX = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lAxisDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lAxisZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lAxisY = new DevExpress.XtraLayout.LayoutControlItem();
            this.lAxisX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(78, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(55, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtAxisZ);
            this.layoutControl1.Controls.Add(this.btnDuplicateNodes);
            this.layoutControl1.Controls.Add(this.txtAxisDefault);
            this.layoutControl1.Controls.Add(this.btnOKandClose);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.txtAxisY);
            this.layoutControl1.Controls.Add(this.txtAxisX);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-2476, -243, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(235, 206);
            this.layoutControl1.TabIndex = 13;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAxisZ
            // 
            this.txtAxisZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisZ.Location = new System.Drawing.Point(75, 72);
            this.txtAxisZ.Name = "txtAxisZ";
            this.txtAxisZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisZ.Properties.Mask.EditMask = "n3";
            this.txtAxisZ.Size = new System.Drawing.Size(125, 20);
            this.txtAxisZ.StyleController = this.layoutControl1;
            this.txtAxisZ.TabIndex = 5;
            this.txtAxisZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisZ_Spin);
            this.txtAxisZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisZ_EditValueChanging);
            this.txtAxisZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisZ_KeyUp);
            // 
            // btnDuplicateNodes
            // 
            this.btnDuplicateNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDuplicateNodes.Location = new System.Drawing.Point(12, 156);
            this.btnDuplicateNodes.Name = "btnDuplicateNodes";
            this.btnDuplicateNodes.Size = new System.Drawing.Size(62, 22);
            this.btnDuplicateNodes.StyleController = this.layoutControl1;
            this.btnDuplicateNodes.TabIndex = 12;
            this.btnDuplicateNodes.Text = "Copy";
            this.btnDuplicateNodes.Click += new System.EventHandler(this.btnDuplicateNodes_Click);
            // 
            // txtAxisDefault
            // 
            this.txtAxisDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisDefault.EditValue = "0";
            this.txtAxisDefault.Location = new System.Drawing.Point(75, 120);
            this.txtAxisDefault.Name = "txtAxisDefault";
            this.txtAxisDefault.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisDefault.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisDefault.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisDefault.Properties.Mask.EditMask = "n3";
            this.txtAxisDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAxisDefault.Size = new System.Drawing.Size(125, 20);
            this.txtAxisDefault.StyleController = this.layoutControl1;
            this.txtAxisDefault.TabIndex = 8;
            this.txtAxisDefault.EditValueChanged += new System.EventHandler(this.txtAxisDefault_EditValueChanged);
            // 
            // btnOKandClose
            // 
            this.btnOKandClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOKandClose.Location = new System.Drawing.Point(161, 156);
            this.btnOKandClose.Name = "btnOKandClose";
            this.btnOKandClose.Size = new System.Drawing.Size(62, 22);
            this.btnOKandClose.StyleController = this.layoutControl1;
            this.btnOKandClose.TabIndex = 7;
            this.btnOKandClose.Text = "Ok";
            this.btnOKandClose.Click += new System.EventHandler(this.btnOKandClose_Click);
            // 
            // txtAxisY
            // 
            this.txtAxisY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisY.Location = new System.Drawing.Point(75, 48);
            this.txtAxisY.Name = "txtAxisY";
            this.txtAxisY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisY.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisY.Properties.Mask.EditMask = "n3";
            this.txtAxisY.Size = new System.Drawing.Size(125, 20);
            this.txtAxisY.StyleController = this.layoutControl1;
            this.txtAxisY.TabIndex = 4;
            this.txtAxisY.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisY_Spin);
            this.txtAxisY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisY_EditValueChanging);
            this.txtAxisY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisY_KeyUp);
            // 
            // txtAxisX
            // 
            this.txtAxisX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisX.Location = new System.Drawing.Point(75, 24);
            this.txtAxisX.Name = "txtAxisX";
            this.txtAxisX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisX.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisX.Properties.Mask.EditMask = "n3";
            this.txtAxisX.Size = new System.Drawing.Size(125, 20);
            this.txtAxisX.StyleController = this.layoutControl1;
            this.txtAxisX.TabIndex = 3;
            this.txtAxisX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisX_Spin);
            this.txtAxisX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisX_EditValueChanging);
            this.txtAxisX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisX_KeyUp);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(235, 206);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnDuplicateNodes;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.FillControlToClientArea = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnOK;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.FillControlToClientArea = false;
            this.layoutControlItem6.Location = new System.Drawing.Point(66, 144);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnOKandClose;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.FillControlToClientArea = false;
            this.layoutControlItem7.Location = new System.Drawing.Point(149, 144);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lAxisDefault,
            this.emptySpaceItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(215, 48);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lAxisDefault
            // 
            this.lAxisDefault.Control = this.txtAxisDefault;
            this.lAxisDefault.CustomizationFormText = "AxisDefault";
            this.lAxisDefault.FillControlToClientArea = false;
            this.lAxisDefault.Location = new System.Drawing.Point(0, 0);
            this.lAxisDefault.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisDefault.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisDefault.Name = "lAxisDefault";
            this.lAxisDefault.Size = new System.Drawing.Size(180, 24);
            this.lAxisDefault.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisDefault.Text = "AxisDefault";
            this.lAxisDefault.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lAxisZ,
            this.lAxisY,
            this.lAxisX,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(215, 96);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lAxisZ
            // 
            this.lAxisZ.Control = this.txtAxisZ;
            this.lAxisZ.CustomizationFormText = "AxisZ";
            this.lAxisZ.FillControlToClientArea = false;
            this.lAxisZ.Location = new System.Drawing.Point(0, 48);
            this.lAxisZ.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisZ.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisZ.Name = "lAxisZ";
            this.lAxisZ.Size = new System.Drawing.Size(180, 24);
            this.lAxisZ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisZ.Text = "AxisZ";
            this.lAxisZ.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lAxisY
            // 
            this.lAxisY.Control = this.txtAxisY;
            this.lAxisY.CustomizationFormText = "AxisY";
            this.lAxisY.FillControlToClientArea = false;
            this.lAxisY.Location = new System.Drawing.Point(0, 24);
            this.lAxisY.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisY.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisY.Name = "lAxisY";
            this.lAxisY.Size = new System.Drawing.Size(180, 24);
            this.lAxisY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisY.Text = "AxisY";
            this.lAxisY.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lAxisX
            // 
            this.lAxisX.Control = this.txtAxisX;
            this.lAxisX.CustomizationFormText = "AxisX";
            this.lAxisX.FillControlToClientArea = false;
            this.lAxisX.Location = new System.Drawing.Point(0, 0);
            this.lAxisX.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisX.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisX.Name = "lAxisX";
            this.lAxisX.Size = new System.Drawing.Size(180, 24);
            this.lAxisX.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisX.Text = "AxisX";
            this.lAxisX.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(180, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(180, 48);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 170);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(215, 16);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(125, 144);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ChangeObjectLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ChangeObjectLocationControl";
            this.Size = new System.Drawing.Size(235, 206);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnOKandClose;
        /// <summary>
        /// Spin editors for X, Y and Z with an "n3" edit mask. Each has its own Spin,
        /// EditValueChanging and KeyUp handlers, wired in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtAxisX;
        /// <summary>
        /// Numeric-masked box whose text is the per-mode spin step. It is read as a decimal on each
        /// spin and saved into App.option as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAxisDefault;
        private DevExpress.XtraEditors.SpinEdit txtAxisY;
        private DevExpress.XtraEditors.SpinEdit txtAxisZ;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateNodes;
        /// <summary>
        /// Root layout host filling the control. ReDraw toggles its Enabled state to lock or unlock
        /// every editor and button together.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Layout items that carry the axis labels. SetLanguage rewrites their Text, and
        /// lAxisDefault also changes when DialogMode is set.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lAxisX;
        private DevExpress.XtraLayout.LayoutControlItem lAxisY;
        private DevExpress.XtraLayout.LayoutControlItem lAxisZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lAxisDefault;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
