// Recreated from its caller (ClashResultControl.GridFilter FilterEditorCreated): the clash result grid's filter
// editor. It edits the grid's filter string, builds "[Field] op value" conditions from the grid's
// columns, and hands the string to OnFilterApply on Apply and OK.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmFilter : XtraForm, SHResouce
    {
        /// <summary>
        /// Wraps a grid column so the combo shows its caption, or its field name when the caption
        /// is empty.
        /// </summary>
        private sealed class ColumnItem
        {
            public GridColumn Column;
            public override string ToString() => string.IsNullOrEmpty(Column.Caption) ? Column.FieldName : Column.Caption;
        }

        /// <summary>
        /// Receives the trimmed filter text, which is empty after Clear.
        /// </summary>
        public event Action<string> OnFilterApply;

        public FrmFilter()
        {
            InitializeComponent();
            // Index 0 makes = the starting operator; Add casts the selected item to string.
            cbOperator.Properties.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "Contains", "StartsWith" });
            cbOperator.SelectedIndex = 0;
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_Filter_FormTitle", "Filter");
            btnAdd.Text = ResourceManager.GetResource("Frm_Filter_BtnAdd", "Add");
            btnClear.Text = ResourceManager.GetResource("Frm_Filter_BtnClear", "Clear");
            btnApply.Text = ResourceManager.GetResource("Frm_Filter_BtnApply", "Apply");
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        /// <summary>
        /// Lists only the columns that have a field name, selects the first one, and loads the
        /// view's active filter string for editing.
        /// </summary>
        public void SetFilterEditcontrol(GridControl grid, GridView view)
        {
            cbColumn.Properties.Items.Clear();
            foreach (GridColumn column in view.Columns)
            {
                if (!string.IsNullOrEmpty(column.FieldName))
                    cbColumn.Properties.Items.Add(new ColumnItem { Column = column });
            }
            if (cbColumn.Properties.Items.Count > 0)
                cbColumn.SelectedIndex = 0;
            txtFilter.Text = view.ActiveFilterString;
        }

        /// <summary>
        /// Examples: Status, =, O'Neil gives [Status] = 'O''Neil'; Gap, &gt;, 2.5 gives [Gap] &gt;
        /// 2.5; Name, Contains, ab gives Contains([Name], 'ab'). Single quotes are doubled, and a
        /// null value counts as empty, giving [F] = ''.
        /// </summary>
        public static string MakeCondition(string fieldName, string op, string value)
        {
            value = value ?? string.Empty;
            string quoted = "'" + value.Replace("'", "''") + "'";
            if (op == "Contains" || op == "StartsWith")
                return string.Format("{0}([{1}], {2})", op, fieldName, quoted);
            double number;
            // Parsed with the invariant culture and no thousands separator, so 2.5 and 1e3 stay
            // bare while 2,5 is quoted. The raw text, not the parsed number, is what gets
            // inserted.
            bool isNumber = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            return string.Format("[{0}] {1} {2}", fieldName, op, isNumber ? value : quoted);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var item = cbColumn.SelectedItem as ColumnItem;
            if (item == null)
                return;
            string condition = MakeCondition(item.Column.FieldName, (string)cbOperator.SelectedItem, txtValue.Text);
            string filter = txtFilter.Text.Trim();
            // An existing filter that contains " or " is bracketed so the new condition applies to
            // all of it: [A] = 1 or [B] = 2 plus [C] > 3 gives ([A] = 1 or [B] = 2) AND [C] > 3.
            // Otherwise the condition is simply appended with AND.
            if (filter.Length == 0)
                txtFilter.Text = condition;
            else if (filter.IndexOf(" or ", StringComparison.OrdinalIgnoreCase) >= 0)
                txtFilter.Text = "(" + filter + ") AND " + condition;
            else
                txtFilter.Text = filter + " AND " + condition;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtFilter.Text = string.Empty;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Apply leaves the dialog open; OK sends the same text and closes, and Cancel sends
            // nothing.
            OnFilterApply?.Invoke(txtFilter.Text.Trim());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OnFilterApply?.Invoke(txtFilter.Text.Trim());
            DialogResult = DialogResult.OK;
        }
    }
}
