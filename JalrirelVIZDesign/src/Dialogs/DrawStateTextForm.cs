/*
 * Shows a dialog for entering a description of up to 250 characters and closing it with OK or
 * Cancel. Description reads and writes the memo's value directly, and the constructor localizes
 * the button captions once the controls exist.
 */
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class DrawStateTextForm : XtraForm, SHResouce
    {
        #region Properties
        public string Description
        {
            get => (string)txtDescription.EditValue;
            set => txtDescription.EditValue = value;
        }
        #endregion

        #region Methods
        public void SetLanguage()
        {
            // Without loaded resources, the buttons keep the designer captions "OK" and "Cancel".
            if (!ResourceManager.IsLoaded)
                return;
            btnOK.Text = ResourceManager.GetResource("LBL_OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL");
        }
        #endregion
        public DrawStateTextForm()
        {
            // The buttons are created here, so this must come before SetLanguage.
            InitializeComponent();
            SetLanguage();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Null or empty text leaves the dialog open with no result, so OK needs some text.
            if (string.IsNullOrEmpty((string)txtDescription.EditValue)) return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtDescription_MouseDown(object sender, MouseEventArgs e)
        {
            var desc = (string)txtDescription.EditValue;
        }

        private void txtDescription_DragLeave(object sender, EventArgs e)
        {
            var desc = (string)txtDescription.EditValue;
        }
    }
}
