namespace Jalrirel.VIZDesign.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// _다중 단면 생성 폼 Partial Class.
    /// </summary>
    public partial class FrmMultiSection 
    {
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultiSection));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbSectionnAxisIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.seSectionDistance = new DevExpress.XtraEditors.SpinEdit();
            this.seSectionCount = new DevExpress.XtraEditors.SpinEdit();
            this.ckSectionEnd = new DevExpress.XtraEditors.CheckEdit();
            this.cbSectionCreateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSectionCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSectionDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSectionEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSectionnAxisIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSectionCreateType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSectionnAxisIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSectionDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSectionCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSectionCreateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionnAxisIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionCreateType)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbSectionnAxisIndex);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.seSectionDistance);
            this.layoutControl1.Controls.Add(this.seSectionCount);
            this.layoutControl1.Controls.Add(this.ckSectionEnd);
            this.layoutControl1.Controls.Add(this.cbSectionCreateType);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(670, 489, 1125, 1000);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(230, 177);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbSectionnAxisIndex
            // 
            this.cbSectionnAxisIndex.Location = new System.Drawing.Point(71, 76);
            this.cbSectionnAxisIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSectionnAxisIndex.Name = "cbSectionnAxisIndex";
            this.cbSectionnAxisIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSectionnAxisIndex.Size = new System.Drawing.Size(138, 20);
            this.cbSectionnAxisIndex.StyleController = this.layoutControl1;
            this.cbSectionnAxisIndex.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(144, 153);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(74, 153);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // seSectionDistance
            // 
            this.seSectionDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSectionDistance.Location = new System.Drawing.Point(71, 52);
            this.seSectionDistance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seSectionDistance.Name = "seSectionDistance";
            this.seSectionDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSectionDistance.Size = new System.Drawing.Size(138, 20);
            this.seSectionDistance.StyleController = this.layoutControl1;
            this.seSectionDistance.TabIndex = 5;
            // 
            // seSectionCount
            // 
            this.seSectionCount.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.seSectionCount.Location = new System.Drawing.Point(71, 28);
            this.seSectionCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seSectionCount.Name = "seSectionCount";
            this.seSectionCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSectionCount.Size = new System.Drawing.Size(138, 20);
            this.seSectionCount.StyleController = this.layoutControl1;
            this.seSectionCount.TabIndex = 4;
            this.seSectionCount.EditValueChanged += new System.EventHandler(this.seSectionCount_EditValueChanged);
            // 
            // ckSectionEnd
            // 
            this.ckSectionEnd.Location = new System.Drawing.Point(71, 100);
            this.ckSectionEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckSectionEnd.Name = "ckSectionEnd";
            this.ckSectionEnd.Properties.Caption = "";
            this.ckSectionEnd.Size = new System.Drawing.Size(138, 19);
            this.ckSectionEnd.StyleController = this.layoutControl1;
            this.ckSectionEnd.TabIndex = 8;
            // 
            // cbSectionCreateType
            // 
            this.cbSectionCreateType.Location = new System.Drawing.Point(71, 4);
            this.cbSectionCreateType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSectionCreateType.Name = "cbSectionCreateType";
            this.cbSectionCreateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSectionCreateType.Size = new System.Drawing.Size(138, 20);
            this.cbSectionCreateType.StyleController = this.layoutControl1;
            this.cbSectionCreateType.TabIndex = 10;
            this.cbSectionCreateType.SelectedIndexChanged += new System.EventHandler(this.cbSectionCreateType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSectionCount,
            this.lciSectionDistance,
            this.lciBtnOK,
            this.lcibtnCancel,
            this.emptySpaceItem2,
            this.lciSectionEnd,
            this.emptySpaceItem3,
            this.lciSectionnAxisIndex,
            this.lciSectionCreateType});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(213, 179);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciSectionCount
            // 
            this.lciSectionCount.Control = this.seSectionCount;
            this.lciSectionCount.Location = new System.Drawing.Point(0, 24);
            this.lciSectionCount.Name = "lciSectionCount";
            this.lciSectionCount.Size = new System.Drawing.Size(209, 24);
            this.lciSectionCount.Text = "회전각";
            this.lciSectionCount.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lciSectionDistance
            // 
            this.lciSectionDistance.Control = this.seSectionDistance;
            this.lciSectionDistance.CustomizationFormText = "회전각";
            this.lciSectionDistance.Location = new System.Drawing.Point(0, 48);
            this.lciSectionDistance.Name = "lciSectionDistance";
            this.lciSectionDistance.Size = new System.Drawing.Size(209, 24);
            this.lciSectionDistance.Text = "회전각";
            this.lciSectionDistance.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lciBtnOK
            // 
            this.lciBtnOK.Control = this.btnOK;
            this.lciBtnOK.Location = new System.Drawing.Point(70, 149);
            this.lciBtnOK.Name = "lciBtnOK";
            this.lciBtnOK.Size = new System.Drawing.Size(70, 26);
            this.lciBtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnOK.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.Location = new System.Drawing.Point(140, 149);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(69, 26);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 149);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(70, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciSectionEnd
            // 
            this.lciSectionEnd.Control = this.ckSectionEnd;
            this.lciSectionEnd.Location = new System.Drawing.Point(0, 96);
            this.lciSectionEnd.Name = "lciSectionEnd";
            this.lciSectionEnd.Size = new System.Drawing.Size(209, 23);
            this.lciSectionEnd.Text = "회전 마지막에 추가";
            this.lciSectionEnd.TextSize = new System.Drawing.Size(64, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(110, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(209, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciSectionnAxisIndex
            // 
            this.lciSectionnAxisIndex.Control = this.cbSectionnAxisIndex;
            this.lciSectionnAxisIndex.CustomizationFormText = "회전 축";
            this.lciSectionnAxisIndex.Location = new System.Drawing.Point(0, 72);
            this.lciSectionnAxisIndex.Name = "lciSectionnAxisIndex";
            this.lciSectionnAxisIndex.Size = new System.Drawing.Size(209, 24);
            this.lciSectionnAxisIndex.Text = "회전 축";
            this.lciSectionnAxisIndex.TextSize = new System.Drawing.Size(64, 14);
            // 
            // lciSectionCreateType
            // 
            this.lciSectionCreateType.Control = this.cbSectionCreateType;
            this.lciSectionCreateType.Location = new System.Drawing.Point(0, 0);
            this.lciSectionCreateType.Name = "lciSectionCreateType";
            this.lciSectionCreateType.Size = new System.Drawing.Size(209, 24);
            this.lciSectionCreateType.Text = "유형";
            this.lciSectionCreateType.TextSize = new System.Drawing.Size(64, 14);
            // 
            // FrmMultiSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(234, 149);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(245, 182);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(244, 181);
            this.Name = "FrmMultiSection";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Section Multi";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSectionnAxisIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSectionDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSectionCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSectionCreateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionnAxisIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionCreateType)).EndInit();
            this.ResumeLayout(false);
        }
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SpinEdit seSectionDistance;
        private DevExpress.XtraEditors.SpinEdit seSectionCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciSectionCount;
        private DevExpress.XtraLayout.LayoutControlItem lciSectionDistance;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit ckSectionEnd;
        private DevExpress.XtraLayout.LayoutControlItem lciSectionEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cbSectionnAxisIndex;
        private DevExpress.XtraLayout.LayoutControlItem lciSectionnAxisIndex;
        private DevExpress.XtraEditors.ComboBoxEdit cbSectionCreateType;
        private DevExpress.XtraLayout.LayoutControlItem lciSectionCreateType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
