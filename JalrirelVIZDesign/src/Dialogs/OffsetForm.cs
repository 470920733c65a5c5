// Recreated from its callers (MainForm.MeasureAreaMass.cs volume by offset, VIZDesignViewForm.cs OnRequsetExtOffset): asks for
// one offset value; Label is the caption of the value (the callers' own text, "Offset" when none is given).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class OffsetForm : XtraForm, SHResouce
    {
        public float Offset
        {
            get => Convert.ToSingle(seOffset.Value);
            set => seOffset.Value = Convert.ToDecimal(value);
        }

        public string Label
        {
            get => lblOffset.Text;
            set => lblOffset.Text = value;
        }

        public OffsetForm()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("OffsetForm_Title", "Offset");
            lblOffset.Text = ResourceManager.GetResource("OffsetForm_Offset", "Offset");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }
    }
}
