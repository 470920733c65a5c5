// Recreated from its caller (ViewSettingControl.cs, tmAutoPlayInterval): the seconds between two user views
// of the auto play (Configuration.UserViewAutoPlayInterval, kept under USERVIEW_AUTOPLAYINTERVAL).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmUserViewAutoPlay : XtraForm, SHResouce
    {
        /// <summary>
        /// Seconds between views. The spin edit holds a decimal limited to 0.1–3600 in steps of
        /// 0.5, converted to and from float here.
        /// </summary>
        public float Interval
        {
            get => Convert.ToSingle(seInterval.Value);
            set => seInterval.Value = Convert.ToDecimal(value);
        }

        public FrmUserViewAutoPlay()
        {
            InitializeComponent();
            SetLanguage();
            // The editor opens with the interval currently in effect.
            Interval = Configuration.UserViewAutoPlayInterval;
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("FrmUserViewAutoPlay_Title", "Auto play");
            lblInterval.Text = ResourceManager.GetResource("FrmUserViewAutoPlay_Interval", "Interval (s)");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK updates the in-memory setting and also saves it as text under its configuration
            // key. Cancel touches neither.
            Configuration.UserViewAutoPlayInterval = Interval;
            UserConf.Save(USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString(), Interval.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
