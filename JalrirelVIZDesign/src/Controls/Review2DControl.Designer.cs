#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Properties;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

#endregion

namespace Jalrirel.VIZDesign.Controls;

public class Review2DControl : XtraUserControl, SHResouce
{
    public AxVIZCore2DMLib.AxVIZCore2DM vizzard;
    private TreeListNode VisialNoteNode;
    private TreeListNode MeasurementNode;
    private TreeListNode selectedNode;

    private IContainer components;
    private TreeList treeListView;
    private ImageCollection imageCollection1;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem tmDelete;
    private ToolStripMenuItem tmProperty;
    private ToolStripMenuItem tmShowHide;
    private ToolStripMenuItem tmAllShowHide;
    private ToolStripMenuItem tmAllDelete;
    private ToolStripMenuItem tmScale;
    private ToolStripMenuItem tmDecimalPoint;
    private ToolStripMenuItem tmDecimalPoint0;
    private ToolStripMenuItem tmDecimalPoint1;
    private ToolStripMenuItem tmDecimalPoint2;
    private ToolStripMenuItem tmDecimalPoint3;
    private ToolStripMenuItem tmDecimalPoint4;
    private ToolStripMenuItem tmMeasureUnit;
    private ToolStripMenuItem tmMeasureLineWidth;
    private ToolStripMenuItem tmMeasureDrawLineWidth;
    private ToolStripMenuItem tmMoveReview;
    private ToolStripMenuItem tmMeasureUnitNone;
    private ToolStripMenuItem tmMeasureUnitMM;
    private ToolStripMenuItem tmMeasureUnitCM;
    private ToolStripMenuItem tmMeasureUnitM;
    private ToolStripMenuItem tmMeasureUnitINCH;
    private ToolStripMenuItem tmMeasureUnitFEET;
    private ToolStripMenuItem tmMeasureLineWidth1;
    private ToolStripMenuItem tmMeasureLineWidth2;
    private ToolStripMenuItem tmMeasureLineWidth3;
    private ToolStripMenuItem tmMeasureLineWidth4;
    private ToolStripMenuItem tmMeasureLineWidth5;
    private ToolStripMenuItem tmMeasureLineWidth6;
    private ToolStripMenuItem tmMeasureLineWidth7;
    private ToolStripMenuItem tmMeasureLineWidth8;
    private ToolStripMenuItem tmMeasureLineWidth9;
    private ToolStripMenuItem tmMeasureLineWidth10;
    private ToolStripMenuItem tmMeasureDrawLineWidth1;
    private ToolStripMenuItem tmMeasureDrawLineWidth2;
    private ToolStripMenuItem tmMeasureDrawLineWidth3;
    private ToolStripMenuItem tmMeasureDrawLineWidth4;
    private ToolStripMenuItem tmMeasureDrawLineWidth5;
    private ToolStripMenuItem tmMeasureDrawLineWidth6;
    private ToolStripMenuItem tmMeasureDrawLineWidth7;
    private ToolStripMenuItem tmMeasureDrawLineWidth8;
    private ToolStripMenuItem tmMeasureDrawLineWidth9;
    private ToolStripMenuItem tmMeasureDrawLineWidth10;
    #region 생성자(Constructor)

    public Review2DControl()
    {
        InitializeComponent();
        Init_TreeList();
    }

    #endregion

    public void SetLanguage()
    {
        if (!ResourceManager.IsLoaded) return;

        tmAllShowHide.Text = ResourceManager.GetResource("ID_CONTROL_00150");
        tmShowHide.Text = ResourceManager.GetResource("ID_CONTROL_00151");
        tmAllDelete.Text = ResourceManager.GetResource("ID_CONTROL_00152");
        tmDelete.Text = ResourceManager.GetResource("ID_CONTROL_00153");
        tmProperty.Text = ResourceManager.GetResource("ID_PROPERTY");
        tmScale.Text = ResourceManager.GetResource("ID_CONTROL_00154");
        tmDecimalPoint.Text = ResourceManager.GetResource("ID_CONTROL_00155");
        tmMeasureUnit.Text = "Unit";
        tmMeasureLineWidth.Text = "Width";
        tmMeasureDrawLineWidth.Text = "Draw Scale Width";
        tmMoveReview.Text = ResourceManager.GetResource("ID_CMD_2DMOVE", "Move");

        tmMeasureUnitNone.Text = "Not displayed";
        tmMeasureUnitMM.Text = "mm";
        tmMeasureUnitCM.Text = "cm";
        tmMeasureUnitM.Text = "m";
        tmMeasureUnitINCH.Text = "inch";
        tmMeasureUnitFEET.Text = "feet";
    }

    #region Function

    private void Init_TreeList()
    {
        treeListView.BeginUpdate();
        treeListView.Columns.Add();
        treeListView.Columns[0].Caption = "";
        treeListView.Columns[0].VisibleIndex = 0;
        treeListView.Columns[0].FieldName = "";
        treeListView.EndUpdate();

        VisialNoteNode = treeListView.AppendNode(new object[]
                { ResourceManager.GetResource("ID_2DVISUALNOTE") },
            null, null);
        VisialNoteNode.ImageIndex = 0;
        VisialNoteNode.SelectImageIndex = 0;
        MeasurementNode = treeListView.AppendNode(new object[]
                { ResourceManager.GetResource("ID_CONTROL_00307") },
            null, null);
        MeasurementNode.ImageIndex = 1;
        MeasurementNode.SelectImageIndex = 1;
    }

    public void Clear()
    {
        VisialNoteNode.Nodes.Clear();
        MeasurementNode.Nodes.Clear();
    }

    public void ReDraw()
    {
        treeListView.BeginUnboundLoad();

        Clear();
        List<Review2DVO> reviews = ISH_VIZ2D.GetReviews(vizzard);

        for (var n = 0; n < reviews.Count; n++)
        {
            var item = reviews[n];

            if (ISH_VIZ2D.IsNote(item.measureKind))
                NewNode(VisialNoteNode, item);
            else if (ISH_VIZ2D.IsMeasurement(item.measureKind))
                NewNode(MeasurementNode, item);
        }

        CheckChild(VisialNoteNode);
        CheckChild(MeasurementNode);

        VisialNoteNode.ExpandAll();
        MeasurementNode.ExpandAll();

        treeListView.EndUnboundLoad();
    }

    private TreeListNode NewNode(TreeListNode ParentNode, Review2DVO item)
    {
        var title = item.Title;
        var node = treeListView.AppendNode(new object[] { title }, ParentNode,
            item);
        node.Checked = item.Visible;
        node.Selected = item.Selected;

        switch (item.measureKind)
        {
            case CAD2D_MEASURE_KIND.MK_REFERENCE:
                node.ImageIndex = 6;
                node.SelectImageIndex = 6;
                break;
            case CAD2D_MEASURE_KIND.MK_POINT:
                node.ImageIndex = 7;
                node.SelectImageIndex = 7;
                break;
            case CAD2D_MEASURE_KIND.MK_CIRCLE_DIAMETER:
                node.ImageIndex = 11;
                node.SelectImageIndex = 11;
                break;
            case CAD2D_MEASURE_KIND.MK_CIRCLE_RADIUS:
                node.ImageIndex = 12;
                node.SelectImageIndex = 12;
                break;
            case CAD2D_MEASURE_KIND.MK_POINT_FROM_REF:
                node.ImageIndex = 8;
                node.SelectImageIndex = 8;
                break;
            case CAD2D_MEASURE_KIND.MK_XLENGTH_FROM_REF:
                node.ImageIndex = 9;
                node.SelectImageIndex = 9;
                break;
            case CAD2D_MEASURE_KIND.MK_YLENGTH_FROM_REF:
                node.ImageIndex = 10;
                node.SelectImageIndex = 10;
                break;
            case CAD2D_MEASURE_KIND.MK_POINT2POINT_LENGTH:
                node.ImageIndex = 17;
                node.SelectImageIndex = 17;
                break;
            case CAD2D_MEASURE_KIND.MK_LINE2LINE_LENGTH:
                node.ImageIndex = 16;
                node.SelectImageIndex = 16;
                break;
            case CAD2D_MEASURE_KIND.MK_3POINT_ANGLE:
                node.ImageIndex = 18;
                node.SelectImageIndex = 18;
                break;
            case CAD2D_MEASURE_KIND.MK_2LINE_ANGLE:
                node.ImageIndex = 19;
                node.SelectImageIndex = 19;
                break;
            case CAD2D_MEASURE_KIND.MK_POLYGON_AREA:
                node.ImageIndex = 20;
                node.SelectImageIndex = 20;
                break;
            case CAD2D_MEASURE_KIND.MK_CIRCLE_AREA:
                node.ImageIndex = 21;
                node.SelectImageIndex = 21;
                break;
            case CAD2D_MEASURE_KIND.MK_VISUAL_NOTE:
                if (ISH_VIZ2D.IsVisualNoteOnlyText(vizzard, item.idx))
                {
                    node.ImageIndex = 29;
                    node.SelectImageIndex = 29;
                }
                else
                {
                    node.ImageIndex = 2;
                    node.SelectImageIndex = 2;
                }

                break;
            case CAD2D_MEASURE_KIND.MK_POINT2POINT_XAXIS_LENGTH:
                node.ImageIndex = 23;
                node.SelectImageIndex = 23;
                break;
            case CAD2D_MEASURE_KIND.MK_POINT2POINT_YAXIS_LENGTH:
                node.ImageIndex = 24;
                node.SelectImageIndex = 24;
                break;
            case CAD2D_MEASURE_KIND.MK_ENTITYCENTER_LINE_LENGTH:
                node.ImageIndex = 22;
                node.SelectImageIndex = 22;
                break;
            case CAD2D_MEASURE_KIND.MK_POS_FROM_REF:
                node.ImageIndex = 8;
                node.SelectImageIndex = 8;
                break;
            case CAD2D_MEASURE_KIND.MK_LINE_LENGTH:
                node.ImageIndex = 14;
                node.SelectImageIndex = 14;
                break;
            case CAD2D_MEASURE_KIND.MK_LINE_REP_LENGTH:
                node.ImageIndex = 15;
                node.SelectImageIndex = 15;
                break;
            case CAD2D_MEASURE_KIND.MK_ARC_LENGTH:
                node.ImageIndex = 13;
                node.SelectImageIndex = 13;
                break;
            case CAD2D_MEASURE_KIND.MK_LINE:
                node.ImageIndex = 3;
                node.SelectImageIndex = 3;
                break;
            case CAD2D_MEASURE_KIND.MK_BOX:
                node.ImageIndex = 4;
                node.SelectImageIndex = 4;
                break;
            case CAD2D_MEASURE_KIND.MK_CIRCLE:
                node.ImageIndex = 5;
                node.SelectImageIndex = 5;
                break;
            case CAD2D_MEASURE_KIND.MK_CLOUD:
                node.ImageIndex = 25;
                node.SelectImageIndex = 25;
                break;
            case CAD2D_MEASURE_KIND.MK_LINES:
                node.ImageIndex = 26;
                node.SelectImageIndex = 26;
                break;
            case CAD2D_MEASURE_KIND.MK_ARROW_LINES:
                node.ImageIndex = 27;
                node.SelectImageIndex = 27;
                break;
            case CAD2D_MEASURE_KIND.MK_TRIANGLE:
                node.ImageIndex = 28;
                node.SelectImageIndex = 28;
                break;
        }

        return node;
    }

    #region Check

    private void CheckChild(TreeListNode node)
    {
        var check = CheckState.Checked;
        short c = 0;
        short u = 0;

        for (var n = 0; n < node.Nodes.Count; n++)
        {
            var childNode = node.Nodes[n];

            if (childNode.Checked)
                c++;
            else
                u++;
        }

        if (c == node.Nodes.Count)
            check = CheckState.Checked;
        else if (u == node.Nodes.Count)
            check = CheckState.Unchecked;
        else
            check = CheckState.Indeterminate;

        treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
        node.CheckState = check;
        treeListView.AfterCheckNode += treeListView_AfterCheckNode;
    }

    private void UpdateShow(TreeListNode node)
    {
        if (node == VisialNoteNode)
        {
            ISH_VIZ2D.ShowAllVisualNote(vizzard, node.Checked);

            for (var n = 0; n < VisialNoteNode.Nodes.Count; n++)
                VisialNoteNode.Nodes[n].Checked = VisialNoteNode.Checked;
        }
        else if (node == MeasurementNode)
        {
            ISH_VIZ2D.ShowAllMeasure(vizzard, node.Checked);

            for (var n = 0; n < MeasurementNode.Nodes.Count; n++)
                MeasurementNode.Nodes[n].Checked = MeasurementNode.Checked;
        }
        else
        {
            var review = GetReview(node);
            ISH_VIZ2D.ShowReview(vizzard, review.idx, node.Checked);
            CheckChild(node.ParentNode);
        }
    }

    #endregion

    #endregion

    #region treeListViewEvents

    private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
    {
        try
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            UpdateShow(e.Node);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void NodeCheckChange(TreeListNode node)
    {
        treeListView.BeginUpdate();
        treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

        if (node == VisialNoteNode)
        {
            ISH_VIZ2D.ShowAllVisualNote(vizzard, node.Checked);

            for (var n = 0; n < VisialNoteNode.Nodes.Count; n++)
                VisialNoteNode.Nodes[n].Checked = VisialNoteNode.Checked;
        }
        else if (node == MeasurementNode)
        {
            ISH_VIZ2D.ShowAllMeasure(vizzard, node.Checked);

            for (var n = 0; n < MeasurementNode.Nodes.Count; n++)
                MeasurementNode.Nodes[n].Checked = MeasurementNode.Checked;
        }
        else
        {
            var review = GetReview(node);
            ISH_VIZ2D.ShowReview(vizzard, review.idx, node.Checked);
            CheckChild(node.ParentNode);
        }

        treeListView.AfterCheckNode += treeListView_AfterCheckNode;
        treeListView.EndUpdate();
    }

    private Review2DVO GetReview(TreeListNode node)
    {
        return (Review2DVO)node.Tag;
    }

    #endregion

    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
        var info = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
        selectedNode = info.Node;

        Review2DVO review = null;

        tmShowHide.Visible = false;

        tmDelete.Visible = false;
        tmProperty.Visible = false;
        tmAllDelete.Visible = false;
        tmAllShowHide.Visible = false;
        tmScale.Visible = false;
        tmDecimalPoint.Visible = false;
        tmMeasureUnit.Visible = false;
        tmMeasureLineWidth.Visible = false;
        tmMeasureDrawLineWidth.Visible = false;
        tmMoveReview.Visible = false;

        if (selectedNode != null)
        {
            review = GetReview(selectedNode);

            if (selectedNode == VisialNoteNode)
            {
                tmAllShowHide.Visible = true;
                tmAllDelete.Visible = true;
            }
            else if (selectedNode == MeasurementNode)
            {
                tmAllShowHide.Visible = true;
                tmAllDelete.Visible = true;
                tmScale.Visible = true;
                tmDecimalPoint.Visible = true;
                SetDecimalCheck();
            }
            else
            {
                tmShowHide.Visible = true;
                tmDelete.Visible = true;
                tmProperty.Visible = true;
                tmMoveReview.Visible = true;

                if (ISH_VIZ2D.IsNote(review.measureKind))
                {
                    if (review.measureKind != CAD2D_MEASURE_KIND.MK_VISUAL_NOTE)
                    {
                        tmProperty.Visible = false;
                    }
                }
            }
        }
        else
        {
            e.Cancel = true;
        }
    }

    public void SetMeasureDrawLineWidth(int idx)
    {
        tmMeasureDrawLineWidth1.Checked = false;
        tmMeasureDrawLineWidth2.Checked = false;
        tmMeasureDrawLineWidth3.Checked = false;
        tmMeasureDrawLineWidth4.Checked = false;
        tmMeasureDrawLineWidth5.Checked = false;
        tmMeasureDrawLineWidth6.Checked = false;
        tmMeasureDrawLineWidth7.Checked = false;
        tmMeasureDrawLineWidth8.Checked = false;
        tmMeasureDrawLineWidth9.Checked = false;
        tmMeasureDrawLineWidth10.Checked = false;

        var width = ISH_VIZ2D.GetMeasureDrawLineItemWidth(vizzard, idx);

        switch (width)
        {
            case 0: break;
            case 1:
                tmMeasureDrawLineWidth1.Checked = true;
                break;
            case 2:
                tmMeasureDrawLineWidth2.Checked = true;
                break;
            case 3:
                tmMeasureDrawLineWidth3.Checked = true;
                break;
            case 4:
                tmMeasureDrawLineWidth4.Checked = true;
                break;
            case 5:
                tmMeasureDrawLineWidth5.Checked = true;
                break;
            case 6:
                tmMeasureDrawLineWidth6.Checked = true;
                break;
            case 7:
                tmMeasureDrawLineWidth7.Checked = true;
                break;
            case 8:
                tmMeasureDrawLineWidth8.Checked = true;
                break;
            case 9:
                tmMeasureDrawLineWidth9.Checked = true;
                break;
            case 10:
                tmMeasureDrawLineWidth10.Checked = true;
                break;
        }
    }

    public void SetMeasureLineWidth(int idx)
    {
        tmMeasureLineWidth1.Checked = false;
        tmMeasureLineWidth2.Checked = false;
        tmMeasureLineWidth3.Checked = false;
        tmMeasureLineWidth4.Checked = false;
        tmMeasureLineWidth5.Checked = false;
        tmMeasureLineWidth6.Checked = false;
        tmMeasureLineWidth7.Checked = false;
        tmMeasureLineWidth8.Checked = false;
        tmMeasureLineWidth9.Checked = false;
        tmMeasureLineWidth10.Checked = false;

        var width = ISH_VIZ2D.GetMeasureItemLineWidth(vizzard, idx);

        switch (width)
        {
            case 0: break;
            case 1:
                tmMeasureLineWidth1.Checked = true;
                break;
            case 2:
                tmMeasureLineWidth2.Checked = true;
                break;
            case 3:
                tmMeasureLineWidth3.Checked = true;
                break;
            case 4:
                tmMeasureLineWidth4.Checked = true;
                break;
            case 5:
                tmMeasureLineWidth5.Checked = true;
                break;
            case 6:
                tmMeasureLineWidth6.Checked = true;
                break;
            case 7:
                tmMeasureLineWidth7.Checked = true;
                break;
            case 8:
                tmMeasureLineWidth8.Checked = true;
                break;
            case 9:
                tmMeasureLineWidth9.Checked = true;
                break;
            case 10:
                tmMeasureLineWidth10.Checked = true;
                break;
        }
    }

    public void SetDecimalCheck()
    {
        tmDecimalPoint0.Checked = false;
        tmDecimalPoint1.Checked = false;
        tmDecimalPoint2.Checked = false;
        tmDecimalPoint3.Checked = false;
        tmDecimalPoint4.Checked = false;

        var point = ISH_VIZ2D.GetDecimalPoint(vizzard);

        if (point == 0)
            tmDecimalPoint0.Checked = true;
        else if (point == 1)
            tmDecimalPoint1.Checked = true;
        else if (point == 2)
            tmDecimalPoint2.Checked = true;
        else if (point == 3)
            tmDecimalPoint3.Checked = true;
        else if (point == 4) tmDecimalPoint4.Checked = true;
    }

    private void tmShowHide_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode != null)
            {
                selectedNode.Checked = !selectedNode.Checked;
                NodeCheckChange(selectedNode);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDelete_Click(object sender, EventArgs e)
    {
        try
        {
            DeleteReviewItem(selectedNode);
            ISH_VIZ2D.Render(vizzard);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void DeleteReviewItem(TreeListNode node)
    {
        for (var n = node.Nodes.Count - 1; n >= 0; n--)
            DeleteReviewItem(node.Nodes[n]);

        var review = GetReview(node);
        ISH_VIZ2D.DeleteReview(vizzard, review.idx);

        if (node.ParentNode == null)
            treeListView.Nodes.Remove(node);
        else
            node.ParentNode.Nodes.Remove(node);
    }

    private void tmProperty_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            var frm = new Note2DForm();
            frm.Title = review.Title;
            frm.Description = review.Description;
            if (ISH_VIZ2D.IsMeasurement(review.measureKind)) frm.Enabletitle = false;
            if (frm.ShowDialog() != DialogResult.OK) return;

            if (ISH_VIZ2D.IsMeasurement(review.measureKind))
            {
                review.Description = frm.Description;
                ISH_VIZ2D.UpdateReviewDescription(vizzard, (short)review.idx, review.Description);
            }
            else
            {
                review.Title = frm.Title;
                review.Description = frm.Description;
                selectedNode.SetValue(0, review.Title);
                ISH_VIZ2D.UpdateReviewTitle(vizzard, (short)review.idx, review.Title);
                ISH_VIZ2D.UpdateReviewDescription(vizzard, (short)review.idx, review.Description);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmAllShowHide_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == VisialNoteNode)
            {
                VisialNoteNode.Checked = !VisialNoteNode.Checked;
                NodeCheckChange(VisialNoteNode);
            }
            else if (selectedNode == MeasurementNode)
            {
                MeasurementNode.Checked = !MeasurementNode.Checked;
                NodeCheckChange(MeasurementNode);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmAllDelete_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == VisialNoteNode)
            {
                ISH_VIZ2D.DeleteAllVisualNote(vizzard);
                VisialNoteNode.Nodes.Clear();
            }
            else if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.DeleteAllMeasure(vizzard);
                MeasurementNode.Nodes.Clear();
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmScale_Click(object sender, EventArgs e)
    {
        try
        {
            var frm = new DrawScaleForm();

            if (selectedNode == MeasurementNode)
            {
                frm.DrawScale = ISH_VIZ2D.GetMeasureScale(vizzard);
                if (frm.ShowDialog() != DialogResult.OK) return;

                ISH_VIZ2D.SetMeasureScale(vizzard, frm.DrawScale, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                frm.DrawScale = ISH_VIZ2D.GetMeasureScale(vizzard, review.idx);
                if (frm.ShowDialog() != DialogResult.OK) return;

                ISH_VIZ2D.SetMeasureScale(vizzard, review.idx, frm.DrawScale, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMoveReview_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == null)
                return;

            var review = GetReview(selectedNode);

            ISH_VIZ2D.MoveToMeasurePos(vizzard, review.idx);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDecimalPoint_Click(object sender, EventArgs e)
    {
    }

    private void tmDecimalPoint0_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetDecimalPoint(vizzard, 0, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetDecimalPoint(vizzard, review.idx, 0, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDecimalPoint1_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetDecimalPoint(vizzard, 1, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetDecimalPoint(vizzard, review.idx, 1, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDecimalPoint2_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetDecimalPoint(vizzard, 2, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetDecimalPoint(vizzard, review.idx, 2, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDecimalPoint3_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetDecimalPoint(vizzard, 3, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetDecimalPoint(vizzard, review.idx, 3, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmDecimalPoint4_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetDecimalPoint(vizzard, 4, true);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetDecimalPoint(vizzard, review.idx, 4, true);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth1_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 1);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth2_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 2);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth3_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 3);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth4_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 4);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth5_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 5);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth6_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 6);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth7_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 7);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth8_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 8);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth9_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 9);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureDrawLineWidth10_Click(object sender, EventArgs e)
    {
        try
        {
            var review = GetReview(selectedNode);
            ISH_VIZ2D.SetMeasureDrawLineItemWidth(vizzard, review.idx, 10);
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth1_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 1);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 1);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth2_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 2);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 2);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth3_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 3);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 3);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth4_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 4);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 4);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth5_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 5);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 5);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth6_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 6);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 6);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth7_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 7);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 7);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth8_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 8);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 8);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth9_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 9);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 9);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void tmMeasureLineWidth10_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedNode == MeasurementNode)
            {
                ISH_VIZ2D.SetMeasureLineWidth(vizzard, 10);
            }
            else
            {
                var review = GetReview(selectedNode);
                ISH_VIZ2D.SetMeasureItemLineWidth(vizzard, review.idx, 10);
            }
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    #region 

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    #region Form 디자이너에서 생성한 코드
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(Review2DControl));
        treeListView = new TreeList();
        contextMenuStrip1 = new ContextMenuStrip(components);
        tmAllShowHide = new ToolStripMenuItem();
        tmShowHide = new ToolStripMenuItem();
        tmAllDelete = new ToolStripMenuItem();
        tmDelete = new ToolStripMenuItem();
        tmProperty = new ToolStripMenuItem();
        tmScale = new ToolStripMenuItem();
        tmDecimalPoint = new ToolStripMenuItem();
        tmDecimalPoint0 = new ToolStripMenuItem();
        tmDecimalPoint1 = new ToolStripMenuItem();
        tmDecimalPoint2 = new ToolStripMenuItem();
        tmDecimalPoint3 = new ToolStripMenuItem();
        tmDecimalPoint4 = new ToolStripMenuItem();
        tmMeasureUnit = new ToolStripMenuItem();
        tmMeasureUnitNone = new ToolStripMenuItem();
        tmMeasureUnitMM = new ToolStripMenuItem();
        tmMeasureUnitCM = new ToolStripMenuItem();
        tmMeasureUnitM = new ToolStripMenuItem();
        tmMeasureUnitINCH = new ToolStripMenuItem();
        tmMeasureUnitFEET = new ToolStripMenuItem();
        tmMeasureLineWidth = new ToolStripMenuItem();
        tmMeasureLineWidth1 = new ToolStripMenuItem();
        tmMeasureLineWidth2 = new ToolStripMenuItem();
        tmMeasureLineWidth3 = new ToolStripMenuItem();
        tmMeasureLineWidth4 = new ToolStripMenuItem();
        tmMeasureLineWidth5 = new ToolStripMenuItem();
        tmMeasureLineWidth6 = new ToolStripMenuItem();
        tmMeasureLineWidth7 = new ToolStripMenuItem();
        tmMeasureLineWidth8 = new ToolStripMenuItem();
        tmMeasureLineWidth9 = new ToolStripMenuItem();
        tmMeasureLineWidth10 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth = new ToolStripMenuItem();
        tmMeasureDrawLineWidth1 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth2 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth3 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth4 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth5 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth6 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth7 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth8 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth9 = new ToolStripMenuItem();
        tmMeasureDrawLineWidth10 = new ToolStripMenuItem();
        tmMoveReview = new ToolStripMenuItem();
        imageCollection1 = new ImageCollection(components);
        ((ISupportInitialize)treeListView).BeginInit();
        contextMenuStrip1.SuspendLayout();
        ((ISupportInitialize)imageCollection1).BeginInit();
        SuspendLayout();
        // 
        // treeListView
        // 
        treeListView.AllowDrop = true;
        treeListView.ContextMenuStrip = contextMenuStrip1;
        treeListView.OptionsMenu.ShowExpandCollapseItems = false;
        treeListView.Dock = DockStyle.Fill;
        treeListView.Location = new Point(0, 0);
        treeListView.Name = "treeListView";
        treeListView.OptionsBehavior.Editable = false;
        treeListView.OptionsBehavior.ImmediateEditor = false;
        treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
        treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
        treeListView.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Multiple;
        treeListView.OptionsNavigation.MoveOnEdit = false;
        treeListView.OptionsPrint.PrintPageHeader = false;
        treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
        treeListView.OptionsSelection.MultiSelect = true;
        treeListView.OptionsView.ShowCheckBoxes = true;
        treeListView.OptionsView.ShowColumns = false;
        treeListView.OptionsView.ShowIndicator = false;
        treeListView.OptionsView.ShowVertLines = false;
        treeListView.PreviewFieldName = "";
        treeListView.SelectImageList = imageCollection1;
        treeListView.Size = new Size(512, 736);
        treeListView.TabIndex = 2;
        treeListView.AfterCheckNode += treeListView_AfterCheckNode;
        // 
        // contextMenuStrip1
        // 
        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tmAllShowHide, tmShowHide, tmAllDelete, tmDelete, tmProperty, tmScale, tmDecimalPoint, tmMeasureUnit, tmMeasureLineWidth, tmMeasureDrawLineWidth, tmMoveReview });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new Size(183, 246);
        contextMenuStrip1.Opening += contextMenuStrip1_Opening;
        // 
        // tmAllShowHide
        // 
        tmAllShowHide.Name = "tmAllShowHide";
        tmAllShowHide.Size = new Size(182, 22);
        tmAllShowHide.Text = "Toggle Select All";
        tmAllShowHide.Click += tmAllShowHide_Click;
        // 
        // tmShowHide
        // 
        tmShowHide.Name = "tmShowHide";
        tmShowHide.Size = new Size(182, 22);
        tmShowHide.Text = "Toggle Displayed";
        tmShowHide.Click += tmShowHide_Click;
        // 
        // tmAllDelete
        // 
        tmAllDelete.Name = "tmAllDelete";
        tmAllDelete.Size = new Size(182, 22);
        tmAllDelete.Text = "Select All";
        tmAllDelete.Click += tmAllDelete_Click;
        // 
        // tmDelete
        // 
        tmDelete.Image = (Image)resources.GetObject("tmDelete.Image");
        tmDelete.Name = "tmDelete";
        tmDelete.Size = new Size(182, 22);
        tmDelete.Text = "Delete";
        tmDelete.Click += tmDelete_Click;
        // 
        // tmProperty
        // 
        tmProperty.Name = "tmProperty";
        tmProperty.Size = new Size(182, 22);
        tmProperty.Text = "Properties";
        tmProperty.Click += tmProperty_Click;
        // 
        // tmScale
        // 
        tmScale.Name = "tmScale";
        tmScale.Size = new Size(182, 22);
        tmScale.Text = "Coordinate";
        tmScale.Click += tmScale_Click;
        // 
        // tmDecimalPoint
        // 
        tmDecimalPoint.DropDownItems.AddRange(new ToolStripItem[] { tmDecimalPoint0, tmDecimalPoint1, tmDecimalPoint2, tmDecimalPoint3, tmDecimalPoint4 });
        tmDecimalPoint.Name = "tmDecimalPoint";
        tmDecimalPoint.Size = new Size(182, 22);
        tmDecimalPoint.Text = "Decimal point";
        tmDecimalPoint.Click += tmDecimalPoint_Click;
        // 
        // tmDecimalPoint0
        // 
        tmDecimalPoint0.Name = "tmDecimalPoint0";
        tmDecimalPoint0.Size = new Size(81, 22);
        tmDecimalPoint0.Text = "0";
        tmDecimalPoint0.Click += tmDecimalPoint0_Click;
        // 
        // tmDecimalPoint1
        // 
        tmDecimalPoint1.Name = "tmDecimalPoint1";
        tmDecimalPoint1.Size = new Size(81, 22);
        tmDecimalPoint1.Text = "1";
        tmDecimalPoint1.Click += tmDecimalPoint1_Click;
        // 
        // tmDecimalPoint2
        // 
        tmDecimalPoint2.Name = "tmDecimalPoint2";
        tmDecimalPoint2.Size = new Size(81, 22);
        tmDecimalPoint2.Text = "2";
        tmDecimalPoint2.Click += tmDecimalPoint2_Click;
        // 
        // tmDecimalPoint3
        // 
        tmDecimalPoint3.Name = "tmDecimalPoint3";
        tmDecimalPoint3.Size = new Size(81, 22);
        tmDecimalPoint3.Text = "3";
        tmDecimalPoint3.Click += tmDecimalPoint3_Click;
        // 
        // tmDecimalPoint4
        // 
        tmDecimalPoint4.Name = "tmDecimalPoint4";
        tmDecimalPoint4.Size = new Size(81, 22);
        tmDecimalPoint4.Text = "4";
        tmDecimalPoint4.Click += tmDecimalPoint4_Click;
        // 
        // tmMeasureUnit
        // 
        tmMeasureUnit.DropDownItems.AddRange(new ToolStripItem[] { tmMeasureUnitNone, tmMeasureUnitMM, tmMeasureUnitCM, tmMeasureUnitM, tmMeasureUnitINCH, tmMeasureUnitFEET });
        tmMeasureUnit.Name = "tmMeasureUnit";
        tmMeasureUnit.Size = new Size(182, 22);
        tmMeasureUnit.Text = "Unit";
        // 
        // tmMeasureUnitNone
        // 
        tmMeasureUnitNone.Name = "tmMeasureUnitNone";
        tmMeasureUnitNone.Size = new Size(152, 22);
        tmMeasureUnitNone.Text = "Not displayed";
        // 
        // tmMeasureUnitMM
        // 
        tmMeasureUnitMM.Name = "tmMeasureUnitMM";
        tmMeasureUnitMM.Size = new Size(152, 22);
        tmMeasureUnitMM.Text = "mm";
        // 
        // tmMeasureUnitCM
        // 
        tmMeasureUnitCM.Name = "tmMeasureUnitCM";
        tmMeasureUnitCM.Size = new Size(152, 22);
        tmMeasureUnitCM.Text = "cm";
        // 
        // tmMeasureUnitM
        // 
        tmMeasureUnitM.Name = "tmMeasureUnitM";
        tmMeasureUnitM.Size = new Size(152, 22);
        tmMeasureUnitM.Text = "m";
        // 
        // tmMeasureUnitINCH
        // 
        tmMeasureUnitINCH.Name = "tmMeasureUnitINCH";
        tmMeasureUnitINCH.Size = new Size(152, 22);
        tmMeasureUnitINCH.Text = "inch";
        // 
        // tmMeasureUnitFEET
        // 
        tmMeasureUnitFEET.Name = "tmMeasureUnitFEET";
        tmMeasureUnitFEET.Size = new Size(152, 22);
        tmMeasureUnitFEET.Text = "feet";
        // 
        // tmMeasureLineWidth
        // 
        tmMeasureLineWidth.DropDownItems.AddRange(new ToolStripItem[] { tmMeasureLineWidth1, tmMeasureLineWidth2, tmMeasureLineWidth3, tmMeasureLineWidth4, tmMeasureLineWidth5, tmMeasureLineWidth6, tmMeasureLineWidth7, tmMeasureLineWidth8, tmMeasureLineWidth9, tmMeasureLineWidth10 });
        tmMeasureLineWidth.Name = "tmMeasureLineWidth";
        tmMeasureLineWidth.Size = new Size(182, 22);
        tmMeasureLineWidth.Text = "Width";
        // 
        // tmMeasureLineWidth1
        // 
        tmMeasureLineWidth1.Name = "tmMeasureLineWidth1";
        tmMeasureLineWidth1.Size = new Size(152, 22);
        tmMeasureLineWidth1.Text = "1";
        tmMeasureLineWidth1.Click += tmMeasureLineWidth1_Click;
        // 
        // tmMeasureLineWidth2
        // 
        tmMeasureLineWidth2.Name = "tmMeasureLineWidth2";
        tmMeasureLineWidth2.Size = new Size(152, 22);
        tmMeasureLineWidth2.Text = "2";
        tmMeasureLineWidth2.Click += tmMeasureLineWidth2_Click;
        // 
        // tmMeasureLineWidth3
        // 
        tmMeasureLineWidth3.Name = "tmMeasureLineWidth3";
        tmMeasureLineWidth3.Size = new Size(152, 22);
        tmMeasureLineWidth3.Text = "3";
        tmMeasureLineWidth3.Click += tmMeasureLineWidth3_Click;
        // 
        // tmMeasureLineWidth4
        // 
        tmMeasureLineWidth4.Name = "tmMeasureLineWidth4";
        tmMeasureLineWidth4.Size = new Size(152, 22);
        tmMeasureLineWidth4.Text = "4";
        tmMeasureLineWidth4.Click += tmMeasureLineWidth4_Click;
        // 
        // tmMeasureLineWidth5
        // 
        tmMeasureLineWidth5.Name = "tmMeasureLineWidth5";
        tmMeasureLineWidth5.Size = new Size(152, 22);
        tmMeasureLineWidth5.Text = "5";
        tmMeasureLineWidth5.Click += tmMeasureLineWidth5_Click;
        // 
        // tmMeasureLineWidth6
        // 
        tmMeasureLineWidth6.Name = "tmMeasureLineWidth6";
        tmMeasureLineWidth6.Size = new Size(152, 22);
        tmMeasureLineWidth6.Text = "6";
        tmMeasureLineWidth6.Click += tmMeasureLineWidth6_Click;
        // 
        // tmMeasureLineWidth7
        // 
        tmMeasureLineWidth7.Name = "tmMeasureLineWidth7";
        tmMeasureLineWidth7.Size = new Size(152, 22);
        tmMeasureLineWidth7.Text = "7";
        tmMeasureLineWidth7.Click += tmMeasureLineWidth7_Click;
        // 
        // tmMeasureLineWidth8
        // 
        tmMeasureLineWidth8.Name = "tmMeasureLineWidth8";
        tmMeasureLineWidth8.Size = new Size(152, 22);
        tmMeasureLineWidth8.Text = "8";
        tmMeasureLineWidth8.Click += tmMeasureLineWidth8_Click;
        // 
        // tmMeasureLineWidth9
        // 
        tmMeasureLineWidth9.Name = "tmMeasureLineWidth9";
        tmMeasureLineWidth9.Size = new Size(152, 22);
        tmMeasureLineWidth9.Text = "9";
        tmMeasureLineWidth9.Click += tmMeasureLineWidth9_Click;
        // 
        // tmMeasureLineWidth10
        // 
        tmMeasureLineWidth10.Name = "tmMeasureLineWidth10";
        tmMeasureLineWidth10.Size = new Size(152, 22);
        tmMeasureLineWidth10.Text = "10";
        tmMeasureLineWidth10.Click += tmMeasureLineWidth10_Click;
        // 
        // tmMeasureDrawLineWidth
        // 
        tmMeasureDrawLineWidth.DropDownItems.AddRange(new ToolStripItem[] { tmMeasureDrawLineWidth1, tmMeasureDrawLineWidth2, tmMeasureDrawLineWidth3, tmMeasureDrawLineWidth4, tmMeasureDrawLineWidth5, tmMeasureDrawLineWidth6, tmMeasureDrawLineWidth7, tmMeasureDrawLineWidth8, tmMeasureDrawLineWidth9, tmMeasureDrawLineWidth10 });
        tmMeasureDrawLineWidth.Name = "tmMeasureDrawLineWidth";
        tmMeasureDrawLineWidth.Size = new Size(182, 22);
        tmMeasureDrawLineWidth.Text = "Draw Scale Width";
        // 
        // tmMeasureDrawLineWidth1
        // 
        tmMeasureDrawLineWidth1.Name = "tmMeasureDrawLineWidth1";
        tmMeasureDrawLineWidth1.Size = new Size(152, 22);
        tmMeasureDrawLineWidth1.Text = "1";
        tmMeasureDrawLineWidth1.Click += tmMeasureDrawLineWidth1_Click;
        // 
        // tmMeasureDrawLineWidth2
        // 
        tmMeasureDrawLineWidth2.Name = "tmMeasureDrawLineWidth2";
        tmMeasureDrawLineWidth2.Size = new Size(152, 22);
        tmMeasureDrawLineWidth2.Text = "2";
        tmMeasureDrawLineWidth2.Click += tmMeasureDrawLineWidth2_Click;
        // 
        // tmMeasureDrawLineWidth3
        // 
        tmMeasureDrawLineWidth3.Name = "tmMeasureDrawLineWidth3";
        tmMeasureDrawLineWidth3.Size = new Size(152, 22);
        tmMeasureDrawLineWidth3.Text = "3";
        tmMeasureDrawLineWidth3.Click += tmMeasureDrawLineWidth3_Click;
        // 
        // tmMeasureDrawLineWidth4
        // 
        tmMeasureDrawLineWidth4.Name = "tmMeasureDrawLineWidth4";
        tmMeasureDrawLineWidth4.Size = new Size(152, 22);
        tmMeasureDrawLineWidth4.Text = "4";
        tmMeasureDrawLineWidth4.Click += tmMeasureDrawLineWidth4_Click;
        // 
        // tmMeasureDrawLineWidth5
        // 
        tmMeasureDrawLineWidth5.Name = "tmMeasureDrawLineWidth5";
        tmMeasureDrawLineWidth5.Size = new Size(152, 22);
        tmMeasureDrawLineWidth5.Text = "5";
        tmMeasureDrawLineWidth5.Click += tmMeasureDrawLineWidth5_Click;
        // 
        // tmMeasureDrawLineWidth6
        // 
        tmMeasureDrawLineWidth6.Name = "tmMeasureDrawLineWidth6";
        tmMeasureDrawLineWidth6.Size = new Size(152, 22);
        tmMeasureDrawLineWidth6.Text = "6";
        tmMeasureDrawLineWidth6.Click += tmMeasureDrawLineWidth6_Click;
        // 
        // tmMeasureDrawLineWidth7
        // 
        tmMeasureDrawLineWidth7.Name = "tmMeasureDrawLineWidth7";
        tmMeasureDrawLineWidth7.Size = new Size(152, 22);
        tmMeasureDrawLineWidth7.Text = "7";
        tmMeasureDrawLineWidth7.Click += tmMeasureDrawLineWidth7_Click;
        // 
        // tmMeasureDrawLineWidth8
        // 
        tmMeasureDrawLineWidth8.Name = "tmMeasureDrawLineWidth8";
        tmMeasureDrawLineWidth8.Size = new Size(152, 22);
        tmMeasureDrawLineWidth8.Text = "8";
        tmMeasureDrawLineWidth8.Click += tmMeasureDrawLineWidth8_Click;
        // 
        // tmMeasureDrawLineWidth9
        // 
        tmMeasureDrawLineWidth9.Name = "tmMeasureDrawLineWidth9";
        tmMeasureDrawLineWidth9.Size = new Size(152, 22);
        tmMeasureDrawLineWidth9.Text = "9";
        tmMeasureDrawLineWidth9.Click += tmMeasureDrawLineWidth9_Click;
        // 
        // tmMeasureDrawLineWidth10
        // 
        tmMeasureDrawLineWidth10.Name = "tmMeasureDrawLineWidth10";
        tmMeasureDrawLineWidth10.Size = new Size(152, 22);
        tmMeasureDrawLineWidth10.Text = "10";
        tmMeasureDrawLineWidth10.Click += tmMeasureDrawLineWidth10_Click;
        // 
        // tmMoveReview
        // 
        tmMoveReview.Name = "tmMoveReview";
        tmMoveReview.Size = new Size(182, 22);
        tmMoveReview.Text = "Move";
        tmMoveReview.Click += tmMoveReview_Click;
        // 
        // imageCollection1
        // 
        imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
        imageCollection1.InsertImage(Resources._2D노트_32, "_2D__32.bmp", typeof(Resources), 0);
        imageCollection1.Images.SetKeyName(0, "_2D__32.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "NEWDRAWING.BMP", typeof(Resources), 1);
        imageCollection1.Images.SetKeyName(1, "NEWDRAWING.BMP");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_VISUALNOTE24, "VisualNote24.bmp", typeof(Resources), 2);
        imageCollection1.Images.SetKeyName(2, "VisualNote24.bmp");
        imageCollection1.InsertImage(Resources.직선_16, "16x16_.bmp", typeof(Resources), 3);
        imageCollection1.Images.SetKeyName(3, "16x16_.bmp");
        imageCollection1.InsertImage(Resources.사각형_16, "16x16__0.bmp", typeof(Resources), 4);
        imageCollection1.Images.SetKeyName(4, "16x16__0.bmp");
        imageCollection1.InsertImage(Resources.원_16, "16x16__1.bmp", typeof(Resources), 5);
        imageCollection1.Images.SetKeyName(5, "16x16__1.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_MEASURE_AXIS24, "Measure_Axis24.bmp", typeof(Resources), 6);
        imageCollection1.Images.SetKeyName(6, "Measure_Axis24.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "NEWDRAWING.BMP", typeof(Resources), 7);
        imageCollection1.Images.SetKeyName(7, "NEWDRAWING.BMP");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_GENERAL_16_4, "16x16_4.bmp", typeof(Resources), 8);
        imageCollection1.Images.SetKeyName(8, "16x16_4.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_GENERAL_16_5, "16x16_5.bmp", typeof(Resources), 9);
        imageCollection1.Images.SetKeyName(9, "16x16_5.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_GENERAL_16_6, "16x16_6.bmp", typeof(Resources), 10);
        imageCollection1.Images.SetKeyName(10, "16x16_6.bmp");
        imageCollection1.InsertImage(Resources.지름측정_24, "24x24_.bmp", typeof(Resources), 11);
        imageCollection1.Images.SetKeyName(11, "24x24_.bmp");
        imageCollection1.InsertImage(Resources.반지름측정_24, "24x24__0.bmp", typeof(Resources), 12);
        imageCollection1.Images.SetKeyName(12, "24x24__0.bmp");
        imageCollection1.InsertImage(Resources.원주측정_16, "16x16_Radius.bmp", typeof(Resources), 13);
        imageCollection1.Images.SetKeyName(13, "16x16_Radius.bmp");
        imageCollection1.InsertImage(Resources.선길이_24, "24x24__1.bmp", typeof(Resources), 14);
        imageCollection1.Images.SetKeyName(14, "24x24__1.bmp");
        imageCollection1.InsertImage(Resources.연속된선길이_16, "16x16__2.bmp", typeof(Resources), 15);
        imageCollection1.Images.SetKeyName(15, "16x16__2.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_DISTANCE_16_2, "16x16_Dist_x.bmp", typeof(Resources), 16);
        imageCollection1.Images.SetKeyName(16, "16x16_Dist_x.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_DISTANCE_16_1, "Measure_Dist16x16.bmp", typeof(Resources), 17);
        imageCollection1.Images.SetKeyName(17, "Measure_Dist16x16.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_ANGLE_16_1, "icon_2DAngle16.bmp", typeof(Resources), 18);
        imageCollection1.Images.SetKeyName(18, "icon_2DAngle16.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_ANGLE_16_2, "16x16_Angle.bmp", typeof(Resources), 19);
        imageCollection1.Images.SetKeyName(19, "16x16_Angle.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_AREA_16_1, "16x16_Area.bmp", typeof(Resources), 20);
        imageCollection1.Images.SetKeyName(20, "16x16_Area.bmp");
        imageCollection1.InsertImage(Resources.IDB_2D_TOOLBAR_AREA_16_2, "icon_2DArea16.bmp", typeof(Resources), 21);
        imageCollection1.Images.SetKeyName(21, "icon_2DArea16.bmp");
        imageCollection1.InsertImage(Resources._2D점무한선길이_16, "_2D__16.bmp", typeof(Resources), 22);
        imageCollection1.Images.SetKeyName(22, "_2D__16.bmp");
        imageCollection1.InsertImage(Resources._2D점점x방향길이_16, "_2Dx_16.bmp", typeof(Resources), 23);
        imageCollection1.Images.SetKeyName(23, "_2Dx_16.bmp");
        imageCollection1.InsertImage(Resources._2D점점y방향길이_16, "_2Dy_16.bmp", typeof(Resources), 24);
        imageCollection1.Images.SetKeyName(24, "_2Dy_16.bmp");
        imageCollection1.Images.SetKeyName(25, "Cloud16.png");
        imageCollection1.Images.SetKeyName(26, "Lines16.png");
        imageCollection1.Images.SetKeyName(27, "ArrowLines16.png");
        imageCollection1.Images.SetKeyName(28, "Triangle16.png");
        imageCollection1.Images.SetKeyName(29, "TextOnly16.png");
        // 
        // Review2DControl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(treeListView);
        Name = "Review2DControl";
        Size = new Size(512, 736);
        ((ISupportInitialize)treeListView).EndInit();
        contextMenuStrip1.ResumeLayout(false);
        ((ISupportInitialize)imageCollection1).EndInit();
        ResumeLayout(false);
    }
    #endregion

    #endregion
}
