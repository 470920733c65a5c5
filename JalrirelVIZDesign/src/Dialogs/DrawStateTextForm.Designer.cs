using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class DrawStateTextForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawStateTextForm));
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtDescription.Properties.BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOK.Location = new Point(277, 213);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.Location = new Point(358, 213);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // txtDescription
            // 
            txtDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txtDescription.Location = new Point(12, 12);
            txtDescription.Name = "txtDescription";
            txtDescription.Properties.MaxLength = 250;
            txtDescription.Size = new Size(421, 195);
            txtDescription.TabIndex = 0;
            txtDescription.DragLeave += txtDescription_DragLeave;
            txtDescription.MouseDown += txtDescription_MouseDown;
            // 
            // DrawStateTextForm
            // 
            AutoScaleDimensions = new SizeF(7.0F, 14.0F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(445, 248);
            Controls.Add(txtDescription);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            IconOptions.Icon = (Icon)resources.GetObject("DrawStateTextForm.IconOptions.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(456, 281);
            MinimizeBox = false;
            MinimumSize = new Size(447, 280);
            Name = "DrawStateTextForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            txtDescription.Properties.EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
    }
}
