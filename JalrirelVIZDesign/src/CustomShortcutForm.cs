/*
 * Dialog that lets the user pick a keyboard shortcut for one ribbon menu entry. The constructor
 * that takes a manager and an entry fills the combo box with the shortcuts the manager reports as
 * available. It then preselects the entry's current shortcut, or the first item if the entry has
 * none. Each selection change looks the key up in the manager's dicShotCut and shows the text of
 * the menu bound to it, or blanks the label. The button passes the entry and the chosen key to
 * SetMenuShortcut, and the dialog closes with OK.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    //----------------------------------------------------------------------------------------------
    // <summary>
    //      단축키 입력 폼
    /// </summary>
    //----------------------------------------------------------------------------------------------
    internal class CustomShortcutForm : XtraForm, Jalrirel.VIZDesign.Util.SHResouce
    {
        SHRIbbonMenuManager menuManager;
        SHRibbonMenuEntity shmenu;

        private IContainer components;
        private ComboBoxEdit cbShortCut;
        private SimpleButton simpleButton1;
        private LabelControl lbMenu;
        private LabelControl labelControl1;

        internal CustomShortcutForm()
        {
            InitializeComponent();
            this.SetLanguage();
        }

        public void SetLanguage()
        {
            labelControl1.Text = Util.ResourceManager.GetResource("단축키");            
            this.Text = Util.ResourceManager.GetResource("단축키생성");
        }

        internal CustomShortcutForm(SHRIbbonMenuManager menuManager, SHRibbonMenuEntity shmenu)
        {
            InitializeComponent();
            this.SetLanguage();

            // These fields are assigned before the selection is set below, because setting it
            // raises the selection handler, which reads menuManager.
            this.menuManager = menuManager;     // 부모 매니져 할당.
            this.shmenu = shmenu;               // 단축기를 적용할 객체

            // 리스트 초기화
            cbShortCut.Properties.Items.Clear();
            cbShortCut.SelectedIndexChanged += CbShortCut_SelectedIndexChanged;

            // 활용 가능한 단축키 리스트 가져와서 할당.
            List<BarShortcut> shorcutList = menuManager.GetEnableShortcutList();
            cbShortCut.Properties.Items.AddRange(shorcutList);

            // 현재 단축키가 설정되어 있다면 할당.
            if( shmenu.item.ItemShortcut.IsExist == true)
            {
                // Setting the current key fires the handler, so the label at once shows the menu
                // registered for that key in dicShotCut.
                cbShortCut.SelectedItem = shmenu.item.ItemShortcut;
            }
            // 아니면 기본값으로 처리
            else
            {
                cbShortCut.SelectedIndex = 0;
            }
        }

        // 할당 처리
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The cast relies on the combo holding only BarShortcut items, as the constructor
            // fills it.
            BarShortcut key = (BarShortcut)cbShortCut.SelectedItem;
            // 메뉴에 단축키 적용.
            menuManager.SetMenuShortcut(shmenu, key);
            // 적용완료되었으므로 다이얼로그 OK modal 종료
            this.DialogResult = DialogResult.OK;
        }

        // 단축기 사용여부 체크.
        private void CbShortCut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null == cbShortCut.SelectedItem)
                return;

            BarShortcut key = (BarShortcut)cbShortCut.SelectedItem;
            // A hit only changes the label to that menu's text; nothing here stops the user from
            // choosing a key that is already bound.
            if (menuManager.dicShotCut.ContainsKey(key))
            {
                SHRibbonMenuEntity item = menuManager.dicShotCut[key];
                lbMenu.Text = item.Text;
            }
            else
            {
                lbMenu.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomShortcutForm));
            this.cbShortCut = new ComboBoxEdit();
            this.simpleButton1 = new SimpleButton();
            this.lbMenu = new LabelControl();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.cbShortCut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbShortCut
            // 
            this.cbShortCut.Location = new System.Drawing.Point(12, 12);
            this.cbShortCut.Name = "cbShortCut";
            this.cbShortCut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbShortCut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbShortCut.Size = new System.Drawing.Size(251, 20);
            this.cbShortCut.TabIndex = 0;
            this.cbShortCut.SelectedIndexChanged += new EventHandler(this.CbShortCut_SelectedIndexChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.ImageOptions.Image = Properties.Resources._353_Control_공통_적용_32;
            this.simpleButton1.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(231, 87);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 32);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // lbMenu
            // 
            this.lbMenu.Location = new System.Drawing.Point(37, 59);
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.Size = new System.Drawing.Size(0, 14);
            this.lbMenu.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 14);
            this.labelControl1.TabIndex = 4;
            // 
            // CustomShortcutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(292, 122);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbMenu);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.cbShortCut);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomShortcutForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(295, 155);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(294, 154);
            this.Name = "CustomShortcutForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.cbShortCut.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
