/*
 * Dialog that gathers a name, an origin point and X and Y direction vectors for a new reference
 * coordinate system. OK rejects an empty name, then passes the values to IVIZZARD.CreateRefAxis.
 * The snap button instead closes the form, passes only the two vectors to AddRefAxisBy1PointAxis,
 * and puts the current 3D view into Create axis mode with the name and raw vector values stored on
 * it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
	public partial class CreateRefAxisForm : XtraForm, SHResouce
	{
		public CreateRefAxisForm()
		{
			InitializeComponent();
			// The designer zeroes every spin edit, so this makes the default X vector (1,0,0) and
			// Y vector (0,1,0).
			spvXAxisX.EditValue = 1;
			spvYAxisY.EditValue = 1;
			SetLanguage();
		}

		public void SetLanguage()
		{
			// Without loaded resources the texts set by the designer stay in place.
			if (!ResourceManager.IsLoaded) return;

			this.Text = ResourceManager.GetResource("新建参考坐标系");
			labAxisName.Text = ResourceManager.GetResource("坐标系名称:");
			labBasePoint.Text = ResourceManager.GetResource("坐标系原点位置");
			labDirectionX.Text = ResourceManager.GetResource("X方向矢量");
			labDirectionY.Text = ResourceManager.GetResource("Y方向矢量");
            btnOsnapCreated.Text = ResourceManager.GetResource("使用自动捕捉生成");
			btnOK.Text = ResourceManager.GetResource("确定");
			btnCancel.Text = ResourceManager.GetResource("取消");
		}

		public string RefAxisName
		{
			get { return txtRefAxisName.Text; }
			set { txtRefAxisName.Text = value; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtRefAxisName.Text))
			{
				txtRefAxisName.Focus();
				XtraMessageBox.Show(ResourceManager.GetResource("坐标系名称不能为空", "警告"));
				return;
			}
			// DialogResult is set before the create call, so a dialog shown modally closes once
			// the handler returns.
			this.DialogResult = DialogResult.OK;
			// Arguments run X vector, Y vector, origin, then name.
			IVIZZARD.CreateRefAxis(App.vizzard,
				Convert.ToSingle(spvXAxisX.EditValue),
				Convert.ToSingle(spvXAxisY.EditValue),
				Convert.ToSingle(spvXAxisZ.EditValue),
				Convert.ToSingle(spvYAxisX.EditValue),
				Convert.ToSingle(spvYAxisY.EditValue),
				Convert.ToSingle(spvYAxisZ.EditValue),
				Convert.ToSingle(spPosX.EditValue),
				Convert.ToSingle(spPosY.EditValue),
				Convert.ToSingle(spPosZ.EditValue),
				txtRefAxisName.Text);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

        private void btnOsnapCreated_Click(object sender, EventArgs e)
        {
            try
            {
                // The edits are still read after Close.
                this.Close();

                IVIZZARD.AddRefAxisBy1PointAxis(App.vizzard, Convert.ToSingle(spvXAxisX.EditValue), Convert.ToSingle(spvXAxisY.EditValue), Convert.ToSingle(spvXAxisZ.EditValue),
                     Convert.ToSingle(spvYAxisX.EditValue), Convert.ToSingle(spvYAxisY.EditValue), Convert.ToSingle(spvYAxisZ.EditValue));
                // The view receives the unconverted EditValue objects, not floats; the origin
                // fields are not passed.
                App.GetCurrent3DVIZDesignView()._AxisModes = VIZDesignViewForm.AxisModes.Create;
                App.GetCurrent3DVIZDesignView().strRefAxisName = txtRefAxisName.Text;
                App.GetCurrent3DVIZDesignView().strSpvXAxisX = spvXAxisX.EditValue;
                App.GetCurrent3DVIZDesignView().strSpvXAxisY = spvXAxisY.EditValue;
                App.GetCurrent3DVIZDesignView().strSpvXAxisZ = spvXAxisZ.EditValue;
                App.GetCurrent3DVIZDesignView().strSpvYAxisX = spvYAxisX.EditValue;
                App.GetCurrent3DVIZDesignView().strSpvYAxisY = spvYAxisY.EditValue;
                App.GetCurrent3DVIZDesignView().strSpvYAxisZ = spvYAxisZ.EditValue;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
	}
}
