using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class RenderOptionForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            sePosX = new SpinEdit(); sePosY = new SpinEdit(); sePosZ = new SpinEdit();
            seDirX = new SpinEdit(); seDirY = new SpinEdit(); seDirZ = new SpinEdit();
            peAmbient = new ColorPickEdit(); peDiffuse = new ColorPickEdit(); peSpecular = new ColorPickEdit();
            seShininess = new SpinEdit(); seGamma = new SpinEdit();
            btnApply = new SimpleButton(); btnOK = new SimpleButton(); btnCancel = new SimpleButton();
            SuspendLayout();
            var rows = new BaseEdit[][] { new BaseEdit[] { sePosX, sePosY, sePosZ }, new BaseEdit[] { seDirX, seDirY, seDirZ },
                new BaseEdit[] { peAmbient }, new BaseEdit[] { peDiffuse }, new BaseEdit[] { peSpecular }, new BaseEdit[] { seShininess }, new BaseEdit[] { seGamma } };
            var texts = new[] { "Position", "Direction", "Ambient", "Diffuse", "Specular", "Shininess", "Gamma" };
            labels = new LabelControl[rows.Length];
            int tab = 0;
            for (int i = 0; i < rows.Length; i++)
            {
                labels[i] = new LabelControl { Location = new Point(12, 15 + i * 26), Name = "lbl" + i, Text = texts[i] };
                Controls.Add(labels[i]);
                for (int j = 0; j < rows[i].Length; j++)
                {
                    var edit = rows[i][j];
                    edit.Location = new Point(90 + j * 82, 12 + i * 26);
                    edit.Name = "edit" + i + "_" + j;
                    edit.Size = new Size(rows[i].Length == 1 ? 240 : 76, 20);
                    edit.TabIndex = tab++;
                    if (edit is SpinEdit spin)
                    {
                        spin.Properties.Increment = i == 1 ? 0.1m : 1m;
                        spin.Properties.MinValue = i == 5 ? 0m : i == 6 ? 0.1m : -1000000m;
                        spin.Properties.MaxValue = i == 5 ? 128m : i == 6 ? 10m : 1000000m;
                    }
                    Controls.Add(edit);
                }
            }
            seGamma.Properties.Increment = 0.1m;
            btnApply.Location = new Point(87, 200);
            btnApply.Name = "btnApply";
            btnApply.TabIndex = tab++;
            btnApply.Text = "Apply";
            btnApply.Click += btnApply_Click;
            btnOK.Location = new Point(168, 200);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = tab++;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(249, 200);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = tab;
            btnCancel.Text = "Cancel";
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(342, 235);
            Controls.AddRange(new Control[] { btnApply, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RenderOptionForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Light";
            FormClosing += RenderOptionForm_FormClosing;
            ResumeLayout(false);
        }

        private LabelControl[] labels;
        private SpinEdit sePosX, sePosY, sePosZ, seDirX, seDirY, seDirZ, seShininess, seGamma;
        private ColorPickEdit peAmbient, peDiffuse, peSpecular;
        private SimpleButton btnApply, btnOK, btnCancel;
    }
}
