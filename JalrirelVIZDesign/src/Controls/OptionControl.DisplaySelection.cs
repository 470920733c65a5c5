/*
 * Keeps the selection, color and import-format options on this page in step with the open 3D
 * views. Each editor's change handler reads the editor and assigns the value to a matching public
 * property. That property's setter writes the editor back with its own handler detached, so the
 * write does not re-enter the handler. When App.frmMain is set, the setter then pushes the value
 * to every form returned by App.Get3DMDIChild. The import-format tree lists one node per format,
 * each tagged with a Configuration import-option object. Focusing a node refreshes the property
 * grid, and cell edits in that grid adjust dependent fields or enable states.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Data;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Menu;
using VIZMConnector;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Menu;
using System.Drawing;
using DevExpress.XtraVerticalGrid.Events;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : DevExpress.XtraBars.Ribbon.BackstageViewClientControl, SHResouce
    {
        #region descripton to Node Mode list (selection page)

        /// <summary>
        /// Parses the culling editor's text into OptionCulling, with -1 as the fallback. For
        /// example, "250" stores 250, while "abc" or the fixed keyword stores -1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnControlCulling_EditValueChanged(object sender, EventArgs e)
        {
            string stringValue = Convert.ToString(btnControlCulling.EditValue);
            int culling = -1;

            // The lowercased text is compared with one fixed keyword. On a match the parse is
            // skipped and culling keeps its -1 default.
            if (!stringValue.ToLower().Equals(global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(65198)))
            {
                try
                {
                    // Convert.ToInt32 throws on non-numeric or out-of-range text such as "12x" or
                    // "99999999999". The empty catch turns that into -1 instead of an error.
                    culling = Convert.ToInt32(stringValue);
                }
                catch (Exception)
                {
                }
            }
            // OptionCulling is assigned on every edit, whether the result is the parsed number or
            // -1.
            this.OptionCulling = culling;
        }

        /// <summary>
        /// Forwards the checkbox state to the ProgressiveRender setter, which writes the checkbox
        /// only when it differs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnControlProgressiveRendering_CheckedChanged(object sender, EventArgs e)
        {
            this.ProgressiveRender = btnControlProgressiveRendering.Checked;
        }

        public bool ProgressiveRender
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The handler above calls this setter with the checkbox's own state. Because the
                // comparison finds them equal, nothing is written and no further CheckedChanged
                // loop starts.
                if (this.btnControlProgressiveRendering.Checked != value)
                {
                    this.btnControlProgressiveRendering.Checked = value;
                }
            }
        }

        /// <summary>
        /// Turns the chosen combo item back into its position in SelectNodeModeList and routes it
        /// through SelectNodeMode, so the setter performs the broadcast. The cast assumes EditValue
        /// holds a CADVersion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbSelectNodeMode_EditValueChanged(object sender, EventArgs e)
        {
            this.SelectNodeMode = this.SelectNodeModeList.IndexOf((CADVersion)cbSelectNodeMode.EditValue);
        }

        /// <summary>
        /// Exposes the selection mode as an index into SelectNodeModeList rather than as the list
        /// item itself.
        /// </summary>
        public int SelectNodeMode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // IndexOf returns -1 when the current item is not in the list. Any exception from
                // the cast or a null list also ends as -1, so callers see -1 for no usable mode.
                try
                {
                    return this.SelectNodeModeList.IndexOf((CADVersion)cbSelectNodeMode.EditValue);
                }
                catch (Exception)
                {
                    return -1;
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // An index of -1, or a null or empty list, is ignored completely: neither the
                // combo nor any view changes. Other indices are not range-checked, so an index
                // past the end, such as 5 on a three-entry list, throws at the indexer below when
                // it differs from the current index.
                if (value == -1 || this.SelectNodeModeList == null || this.SelectNodeModeList.Count == 0)
                    return;

                if (value != this.SelectNodeModeList.IndexOf((CADVersion)cbSelectNodeMode.EditValue))
                {
                    // Detaching the handler stops the EditValue write from calling
                    // cbSelectNodeMode_EditValueChanged, which would re-enter this setter. The
                    // handler is reattached immediately after the write.
                    this.cbSelectNodeMode.EditValueChanged -= new System.EventHandler(this.cbSelectNodeMode_EditValueChanged);
                    this.cbSelectNodeMode.EditValue = this.SelectNodeModeList[value];
                    this.cbSelectNodeMode.EditValueChanged += new System.EventHandler(this.cbSelectNodeMode_EditValueChanged);
                }

                VIZMConnector.SelectNodeMode nodeMode;
                // Index 2 is mapped explicitly to NSMODE_ONE_WIREBOX. Every other index is cast
                // through ushort to the enum member with the same number, so 0 maps to member 0
                // and 1 to member 1.
                if (value == 2)
                    nodeMode = VIZMConnector.SelectNodeMode.NSMODE_ONE_WIREBOX;
                else
                    nodeMode = (VIZMConnector.SelectNodeMode)(ushort)value;

                // Without the main form, the combo is still updated but no view receives the mode.
                if (App.frmMain == null) return;

                // Every 3D child form gets the same mode. An empty list simply pushes nothing.
                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    FormList[i].SelectNodeMode = nodeMode;
                }
            }
        }
        #endregion
        #region SelectColor 

        /// <summary>
        /// Unboxes the editor value as a Color and routes it through SelectColor so the views are
        /// updated.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSelectColor_EditValueChanged(object sender, EventArgs e)
        {
            this.SelectColor = (Color)btnSelectColor.EditValue;
        }

        public Color SelectColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)(btnSelectColor.EditValue);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Color.Empty means no color and is ignored. Color equality also compares the
                // named state, so Color.FromArgb(0, 0, 0, 0) is not Empty and passes this check.
                if (Color.Empty == value)
                    return;

                // This setter compares against the editor's Color property, whereas the gradation
                // and mouse-over setters compare the unboxed EditValue.
                if (this.btnSelectColor.Color != value)
                {
                    this.btnSelectColor.EditValueChanged -= new System.EventHandler(this.btnSelectColor_EditValueChanged);
                    this.btnSelectColor.Color = value;
                    this.btnSelectColor.EditValueChanged += new System.EventHandler(this.btnSelectColor_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    // The color is read back through the getter, that is, from the editor's
                    // EditValue. Both the selection color and the surface selection color of each
                    // view receive it.
                    FormList[i].SelectColor = SelectColor;
                    FormList[i].SelectSurfaceColor = SelectColor;
                }
            }
        }

        #endregion SelectColor
        #region Gradation Color

        /// <summary>
        /// Routes the first gradation editor's value through GradationColor1 so the views are
        /// updated.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnControlGradationColor1_EditValueChanged(object sender, EventArgs e)
        {
            this.GradationColor1 = (Color)btnControlGradationColor1.EditValue;
        }

        public Color GradationColor1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)(btnControlGradationColor1.EditValue);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (Color.Empty == value)
                    return;

                // The null test comes first so that an editor with no value yet is written rather
                // than unboxed. Unboxing null into a Color would throw.
                if (this.btnControlGradationColor1.EditValue == null ||
                    (Color)this.btnControlGradationColor1.EditValue != value)
                {
                    // Same detach, write, reattach order as the other setters, so the write does
                    // not call this setter again through the handler.
                    this.btnControlGradationColor1.EditValueChanged -= new System.EventHandler(this.btnControlGradationColor1_EditValueChanged);
                    this.btnControlGradationColor1.EditValue = value;
                    this.btnControlGradationColor1.EditValueChanged += new System.EventHandler(this.btnControlGradationColor1_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    // Views receive the incoming value directly rather than a value read back from
                    // the editor.
                    FormList[i].GradationColor1 = value;
                }
            }
        }

        /// <summary>
        /// Routes the second gradation editor's value through GradationColor2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnControlGradationColor2_EditValueChanged(object sender, EventArgs e)
        {
            this.GradationColor2 = (Color)btnControlGradationColor2.EditValue;
        }

        /// <summary>
        /// Mirrors GradationColor1 for the second gradation color, including the Empty skip and the
        /// null-safe comparison.
        /// </summary>
        public Color GradationColor2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)(btnControlGradationColor2.EditValue);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Color.Empty leaves both the editor and the views unchanged.
                if (Color.Empty == value)
                    return;

                if (this.btnControlGradationColor2.EditValue == null ||
                   (Color)this.btnControlGradationColor2.EditValue != value)
                {
                    this.btnControlGradationColor2.EditValueChanged -= new System.EventHandler(this.btnControlGradationColor2_EditValueChanged);
                    this.btnControlGradationColor2.EditValue = value;
                    this.btnControlGradationColor2.EditValueChanged += new System.EventHandler(this.btnControlGradationColor2_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    // Each 3D view receives the color as its second gradation color.
                    FormList[i].GradationColor2 = value;
                }
            }
        }

        #endregion // Gradation Color

        /// <summary>
        /// Routes the mouse-over editor's value through MouseOverColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnMouseOverColor_EditValueChanged(object sender, EventArgs e)
        {
            this.MouseOverColor = (Color)btnMouseOverColor.EditValue;
        }

        /// <summary>
        /// Follows the same pattern as the gradation colors, with the value sent to each view's
        /// MouseOverColor.
        /// </summary>
        public Color MouseOverColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)(btnMouseOverColor.EditValue);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (Color.Empty == value)
                    return;

                // When the editor is empty, it is written without unboxing. Otherwise it is
                // written only when its color differs from the value.
                if (this.btnMouseOverColor.EditValue == null ||
                    (Color)this.btnMouseOverColor.EditValue != value)
                {
                    this.btnMouseOverColor.EditValueChanged -= new System.EventHandler(this.btnMouseOverColor_EditValueChanged);
                    this.btnMouseOverColor.EditValue = value;
                    this.btnMouseOverColor.EditValueChanged += new System.EventHandler(this.btnMouseOverColor_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    FormList[i].MouseOverColor = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other color properties, this setter only updates the editor: it detaches no
        /// handler and pushes nothing to the views.
        /// </summary>
        public Color CenterLineColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)(corCenterLine.EditValue);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Color.Empty is ignored here as well, so the editor keeps its previous color.
                if (Color.Empty == value)
                    return;

                this.corCenterLine.Color = value;
            }
        }

        /// <summary>
        /// Pushes the pre-selection state to the views and, when it turns on, switches realtime
        /// selection off. After this handler the two checkboxes are not both checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckPreSelection_EditValueChanged(object sender, EventArgs e)
        {
            PreMouseSelection = ckPreSelection.Checked;
            if (PreMouseSelection && ckRealtimeSelection.Checked)
            {
                // The chained assignment clears the realtime checkbox first, then assigns false to
                // RealtimeMouseSelection. That setter finds the box already unchecked, skips its
                // write and pushes false to every view.
                RealtimeMouseSelection = ckRealtimeSelection.Checked = false;
            }
        }

        /// <summary>
        /// The setter does not clear realtime selection itself. Mutual exclusion lives only in the
        /// two change handlers, so assigning true to both properties from code leaves both on.
        /// </summary>
        public bool PreMouseSelection
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckPreSelection.Checked;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Writing EditValue only on a real change, with the handler detached, keeps this
                // setter from re-entering itself through ckPreSelection_EditValueChanged.
                if (ckPreSelection.Checked != value)
                {
                    this.ckPreSelection.EditValueChanged -= new System.EventHandler(this.ckPreSelection_EditValueChanged);
                    this.ckPreSelection.EditValue = value;
                    this.ckPreSelection.EditValueChanged += new System.EventHandler(this.ckPreSelection_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    // Each 3D view receives the flag, even when the checkbox already showed it.
                    FormList[i].PreMouseSelection = value;
                }
            }
        }

        /// <summary>
        /// Mirror of the pre-selection handler: turning realtime selection on clears pre-selection
        /// in both the checkbox and the views.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckRealtimeSelection_EditValueChanged(object sender, EventArgs e)
        {
            RealtimeMouseSelection = ckRealtimeSelection.Checked;

            if (RealtimeMouseSelection && ckPreSelection.Checked)
            {
                // Clears the pre-selection checkbox first. The PreMouseSelection setter then skips
                // its own write and only broadcasts false.
                PreMouseSelection = ckPreSelection.Checked = false;
            }
        }

        /// <summary>
        /// Same detach, write and broadcast pattern as PreMouseSelection, for realtime mouse
        /// selection.
        /// </summary>
        public bool RealtimeMouseSelection
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckRealtimeSelection.Checked;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (ckRealtimeSelection.Checked != value)
                {
                    this.ckRealtimeSelection.EditValueChanged -= new System.EventHandler(this.ckRealtimeSelection_EditValueChanged);
                    this.ckRealtimeSelection.EditValue = value;
                    this.ckRealtimeSelection.EditValueChanged += new System.EventHandler(this.ckRealtimeSelection_EditValueChanged);
                }

                if (App.frmMain == null) return;

                List<VIZDesignViewForm> FormList = App.Get3DMDIChild();
                for (int i = 0; i < FormList.Count; i++)
                {
                    // The view-side property receiving this flag is RealMouseSelection.
                    FormList[i].RealMouseSelection = value;
                }
            }
        }

        /// <summary>
        /// Rebuilds the flat import-format list. Each root node holds one display string and, as
        /// its tag, the Configuration import-option object for that format. Hoops mode uses the
        /// ImportOptionHoops_* objects in a different order and adds one more entry, giving 15
        /// nodes instead of 14.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializeImportFormatList()
        {
            // Batching the appends between BeginUnboundLoad and EndUnboundLoad lets the tree
            // finish loading all nodes in one step.
            tlImportOptionFormat.BeginUnboundLoad();
            // Clearing first means repeated calls replace the list instead of appending
            // duplicates.
            tlImportOptionFormat.ClearNodes();

            if (Configuration.IsHoops)
            {
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(55974) }, null, Configuration.ImportOptionHoops_ACIS);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56054) }, null, Configuration.ImportOptionHoops_CATIA_V4);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56074) }, null, Configuration.ImportOptionHoops_CATIA_V5);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(65680) }, null, Configuration.ImportOptionHoops_CGR);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56196) }, null, Configuration.ImportOptionHoops_ProE);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56034) }, null, Configuration.ImportOptionHoops_IGES);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56118) }, null, Configuration.ImportOptionHoops_Inventor);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56046) }, null, Configuration.ImportOptionHoops_JT);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(55986) }, null, Configuration.ImportOptionHoops_UGNX);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56000) }, null, Configuration.ImportOptionHoops_Parasolid);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56022) }, null, Configuration.ImportOptionHoops_Step);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56156) }, null, Configuration.ImportOptionHoops_SolidEdge);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195234) }, null, Configuration.ImportOptionHoops_SolidWorks);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56180) }, null, Configuration.ImportOptionHoops_3DXML);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56218) }, null, Configuration.ImportOptionHoops_3DAutoCad);
            }
            else
            {
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(55974) }, null, Configuration.ImportOptionACIS);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(55986) }, null, Configuration.ImportOptionUGNX);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56000) }, null, Configuration.ImportOptionParasolid);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56022) }, null, Configuration.ImportOptionStep);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56034) }, null, Configuration.ImportOptionIGES);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56046) }, null, Configuration.ImportOptionJT);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56054) }, null, Configuration.ImportOptionCATIA_V4);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56074) }, null, Configuration.ImportOptionCATIA_V5);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(65680) }, null, Configuration.ImportOptionCGR);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195234) }, null, Configuration.ImportOptionSolidWorks);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56118) }, null, Configuration.ImportOptionInventor);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56156) }, null, Configuration.ImportOptionSolidEdge);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56180) }, null, Configuration.ImportOption3DXML);
                tlImportOptionFormat.AppendNode(new object[] { global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(56196) }, null, Configuration.ImportOptionProE);
            }

            tlImportOptionFormat.EndUnboundLoad();

            tlImportOptionFormat.ExpandAll();
            // Nodes[0] exists because both branches append nodes. Focusing it makes the first
            // format the initial selection.
            tlImportOptionFormat.FocusedNode = tlImportOptionFormat.Nodes[0];

            // The explicit refresh fills the option grid for the focused node whether or not
            // focusing raised FocusedNodeChanged. When focusing does raise it, the refresh runs
            // twice.
            RefreshImportOption(tlImportOptionFormat.FocusedNode);
        }

        /// <summary>
        /// Reacts to edits in the import-option grid. In Hoops mode, only four fields matter, and
        /// each re-applies the enable state for the focused format. Otherwise, two NX fields are
        /// kept mutually exclusive and a third refreshes the graphical-mode-dependent rows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pgc_PropertyImportOption_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            string fieldName = e.Row.Properties.FieldName;

            if (Configuration.IsHoops)
            {
                if (fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(121096) ||
                    fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(121122) ||
                    fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(121148) ||
                    fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195290))
                {
                    SetImportOptionHoopsEnable(tlImportOptionFormat.FocusedNode);
                }
                // The return keeps Hoops edits away from the non-Hoops field handling below.
                return;
            }

            // The "as" cast yields null for any other selected object. The branches below read it
            // directly, so they assume the grid is showing an ImportOption.
            ImportOption importOptionInventor = pgc_PropertyImportOption.SelectedObject as ImportOption;
            if (fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195440))
            {
                // Setting NXSheetOnly while NXFeatureOnlyAndAll is on clears NXFeatureOnlyAndAll,
                // so the two flags are not both true afterwards.
                if (importOptionInventor.NXSheetOnly && importOptionInventor.NXFeatureOnlyAndAll)
                {
                    importOptionInventor.NXFeatureOnlyAndAll = false;
                }
            }
            else if (fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195466))
            {
                // The reverse case: turning NXFeatureOnlyAndAll on clears NXSheetOnly.
                if (importOptionInventor.NXFeatureOnlyAndAll && importOptionInventor.NXSheetOnly)
                {
                    importOptionInventor.NXSheetOnly = false;
                }
            }
            else if (fieldName == global::kn0OPk5LYp42kQURsS.UZb5RORFknI2P4iKYv(195260))
            {
                // The m_bImportOption_GraphicalModeOtherEnableEvent flag gates this refresh. While
                // it is false, changing graphical mode leaves the enable state of the other rows
                // as it is.
                if (m_bImportOption_GraphicalModeOtherEnableEvent)
                    SetGraphicalModeOtherEnable(importOptionInventor.GraphicalMode);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tlImportOptionFormat_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Every focus change reloads the grid for the newly focused format node.
            RefreshImportOption(e.Node);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pgc_PropertyImportOption_CustomDrawTreeButton(object sender, CustomDrawTreeButtonEventArgs e)
        {
            // Marks as expanded each row whose tree button is drawn, so grouped rows are shown
            // expanded whenever they are painted.
            e.Row.Expanded = true;
        }

        /// <summary>
        /// Reads and writes m_ImportOption.GraphicalMode directly. Unlike editing the cell, it
        /// triggers no grid event and no SetGraphicalModeOtherEnable call.
        /// </summary>
        public bool LoadOptionGraphicalMode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return m_ImportOption.GraphicalMode;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_ImportOption.GraphicalMode = value;
            }
        }
    }
}
