// Recreated from its caller (MainForm_Menu.cs, snap to an absolute point while a measure or markup waits for
// a pick): the point is typed as X, Y, Z and handed to the engine as the picked point
// (IVIZZARD.AddGeoMeasureUserRefPositionPoint, bRef false). ReferencePointForm is the same dialog relative
// to the engine's reference point.
using System;
using System.Globalization;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class AbsolutePointForm : XtraForm, SHResouce
    {
        public AxVIZCore3DM vizzard;

        // True: X, Y, Z are offsets from the reference point.
        protected virtual bool IsReference => false;

        public float X { get => Convert.ToSingle(seX.Value); set => seX.Value = Convert.ToDecimal(value); }
        public float Y { get => Convert.ToSingle(seY.Value); set => seY.Value = Convert.ToDecimal(value); }
        public float Z { get => Convert.ToSingle(seZ.Value); set => seZ.Value = Convert.ToDecimal(value); }

        public AbsolutePointForm()
        {
            InitializeComponent();
            SetLanguage();
        }

        public virtual void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("AbsolutePointForm_Title", "Absolute point");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        // The engine's reference point as x§y§z; empty when it has none (or answers otherwise).
        protected string ReferenceText()
        {
            string[] cols = IVIZZARD.GetColumnData(IVIZZARD.UserGeoMeasureRefPosition(vizzard) ?? string.Empty);
            if (cols.Length < 3)
                return string.Empty;
            float v;
            for (int i = 0; i < 3; i++)
                if (!float.TryParse(cols[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    return string.Empty;
            return string.Format("X {0}, Y {1}, Z {2}", cols[0], cols[1], cols[2]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.AddGeoMeasureUserRefPositionPoint(vizzard, X, Y, Z, IsReference);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
    }
}
