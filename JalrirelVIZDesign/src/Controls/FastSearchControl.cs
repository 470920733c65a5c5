// Recreated from its callers (VIZDesignViewForm*, MainForm.UserMenuSearch.cs direct search box, App.cs fast search panel): the
// fast search panel of a 3D view. It finds the nodes whose name holds (or is) the text through the engine's find
// calls (IVIZZARD.AddFindConditionForNodeName, FindByCondition, GetFindResultItem), lists them, selects and fits
// the picked one, shows all of them together, and writes the list to an Excel file (ExportExcel.eXportFastSearch).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class FastSearchControl : XtraUserControl, SHResouce
    {
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// The size the control had right after InitializeComponent, kept before Dock is set to
        /// Fill, so later resizing by a dock panel never changes what GetPanelSize reports.
        /// </summary>
        private readonly Size panelSize;

        /// <summary>
        /// Kept in step with lstResult.Items: entry i of the list box shows the name of Results[i],
        /// and lstResult_SelectedIndexChanged relies on that shared index.
        /// </summary>
        public List<NodeVO> Results { get; } = new List<NodeVO>();

        public FastSearchControl()
        {
            InitializeComponent();
            panelSize = Size;
            Dock = DockStyle.Fill;
            SetLanguage();
            // With Results still empty this shows a count of 0 and disables Show all and Export
            // until a search finds something.
            ShowCount();
        }

        public void SetLanguage()
        {
            // Without loaded resources the designer's English texts stay as they are.
            if (!ResourceManager.IsLoaded)
                return;
            btnSearch.Text = ResourceManager.GetResource("FastSearch_Search", "Search");
            ckMatchCase.Text = ResourceManager.GetResource("FastSearch_MatchCase", "Match case");
            ckWholeName.Text = ResourceManager.GetResource("FastSearch_WholeName", "Whole name");
            btnShowAll.Text = ResourceManager.GetResource("FastSearch_ShowAll", "Show all");
            btnExport.Text = ResourceManager.GetResource("FastSearch_Export", "Export");
            // Run again so the count label is rebuilt from the translated template.
            ShowCount();
        }

        // The size of a dock panel that holds this control: its designed size, and with bFloat the border and
        // caption of the floating window around it.
        public Size GetPanelSize(bool bFloat)
        {
            // Docked, the panel needs only the designed size.
            if (!bFloat)
                return panelSize;
            // Floating adds both side borders and the tool-window caption; for example, 300 x 350
            // with a 4 x 4 border and a 16-pixel caption gives 308 x 374.
            Size frame = SystemInformation.FrameBorderSize;
            return new Size(panelSize.Width + 2 * frame.Width, panelSize.Height + SystemInformation.ToolWindowCaptionHeight + 2 * frame.Height);
        }

        // The ribbon's search box: search for the name at once.
        public void DirectSearch(string name)
        {
            // A null name becomes empty, so Search just clears the list and reports 0.
            txtSearch.Text = name ?? string.Empty;
            Search();
        }

        public int Search()
        {
            // Both lists are cleared first, so an empty box or a missing view leaves an empty
            // result and a count of 0.
            Results.Clear();
            lstResult.Items.Clear();
            string text = txtSearch.Text.Trim();
            if (text.Length > 0 && vizzard != null)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // The old conditions, selected find nodes and results are cleared so that the
                    // single name condition added next is the only one the engine applies.
                    IVIZZARD.ClearFindCondition(vizzard);
                    IVIZZARD.ClearFindSelectedNode(vizzard);
                    IVIZZARD.ClearFindResult(vizzard);
                    // The match-case flag is passed negated, so a ticked Match case sends false
                    // here.
                    IVIZZARD.AddFindConditionForNodeName(vizzard, text, SearchLoginOption.First, !ckMatchCase.Checked, ckWholeName.Checked, false);
                    int count = IVIZZARD.FindByCondition(vizzard, SearchTarget.AllNode, SearchRecursive.IncludeChildren, false, true);
                    // The engine's results are read by index 0 to count - 1 and copied into both
                    // lists in the same order.
                    for (int i = 0; i < count; i++)
                    {
                        NodeVO node = IVIZZARD.GetFindResultItem(vizzard, i);
                        Results.Add(node);
                        lstResult.Items.Add(node.NodeName);
                    }
                }
                finally { Cursor = Cursors.Default; }
            }
            ShowCount();
            // Selecting the first hit raises lstResult_SelectedIndexChanged, which selects that
            // node and fits it in the view at once.
            if (Results.Count > 0)
                lstResult.SelectedIndex = 0;
            return Results.Count;
        }

        private void ShowCount()
        {
            // The template fills in Results.Count, for example "3 found".
            lblCount.Text = string.Format(ResourceManager.GetResource("FastSearch_Count", "{0} found"), Results.Count);
            // Show all and Export act on Results, so both are enabled only when there is at least
            // one hit.
            btnShowAll.Enabled = btnExport.Enabled = Results.Count > 0;
        }

        private void FocusNode(NodeVO node)
        {
            // Everything is deselected first so that only the picked node stays selected before
            // the view fits to it.
            IVIZZARD.DeselectAll(vizzard);
            IVIZZARD.SetSelected(vizzard, node.Index, true, true);
            IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Errors go to the main form's exception display instead of leaving the click handler.
            try { Search(); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // The key press is suppressed so Enter is not passed on to the editor after the search
            // starts.
            e.Handled = e.SuppressKeyPress = true;
            btnSearch_Click(sender, e);
        }

        private void lstResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstResult.SelectedIndex;
            // Guards the -1 index a cleared list reports, and any index beyond Results.
            if (i < 0 || i >= Results.Count)
                return;
            try { FocusNode(Results[i]); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.DeselectAll(vizzard);
                IVIZZARD.ShowFindResultItemAll(vizzard);
                IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
            }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only .xlsx is offered, with a default file name.
            using (var dlg = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "FastSearch.xlsx" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try { ExportExcel.eXportFastSearch(Results, dlg.FileName); }
                catch (Exception ex) { App.frmMain.ShowException(ex); }
            }
        }
    }
}
