/*
 * Hosts four review panels (surface notes, measurements, reference axis and groups) as tabs, and
 * forwards calls from the rest of the application to them. The constructor builds the tab pages
 * first, then creates each panel, docks it to fill its page and wires the axis panel's
 * RefreshMeasure event to a measurement redraw. SetViZM hands the same viewer instance to this
 * control and to all four panels. Calls that carry a Review_Kind go to the measurement or note
 * panel only. Selection calls switch viewer rendering off while the panels update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public class ReviewControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Viewer set by SetViZM; selection methods pass it to IVIZZARD.EnableRender.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        private NoteControl _NoteCtrl;
        private MeasurementControl _MeasurementCtrl;
        private AxisControl _AxisCtrl;
        private ReviewGroupControl _GroupCtrl;

        private IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpNote;
        private DevExpress.XtraTab.XtraTabPage tpMeasure;
        private DevExpress.XtraTab.XtraTabPage tpRefAxis;
        private DevExpress.XtraTab.XtraTabPage tpGroup;

		public NoteControl NoteCtrl
        {
            set { _NoteCtrl = value; }
            get { return _NoteCtrl; }
        }

		public MeasurementControl MeasurementCtrl
        {
            set { _MeasurementCtrl = value; }
            get { return _MeasurementCtrl; }
        }

		public AxisControl AxisCtrl
        {
            set { _AxisCtrl = value; }
            get { return _AxisCtrl; }
        }

		public ReviewGroupControl GroupCtrl
        {
            set { _GroupCtrl = value; }
            get { return _GroupCtrl; }
        }

		/// <summary>
		/// InitializeComponent must run first because it creates the tab pages; adding a panel
		/// before then would dereference a null page.
		/// </summary>
		public ReviewControl()
        {
            InitializeComponent();
            NoteCtrl = new NoteControl();
            NoteCtrl.Dock = DockStyle.Fill;
            tpNote.Controls.Add(NoteCtrl);
            MeasurementCtrl = new MeasurementControl();
            MeasurementCtrl.Dock = DockStyle.Fill;
            tpMeasure.Controls.Add(MeasurementCtrl);
            AxisCtrl = new AxisControl();
            AxisCtrl.Dock = DockStyle.Fill;
            tpRefAxis.Controls.Add(AxisCtrl);
            GroupCtrl = new ReviewGroupControl();
            GroupCtrl.Dock = DockStyle.Fill;
            tpGroup.Controls.Add(GroupCtrl);
            // A change in the axis panel makes the measurement panel redraw, through
            // AxisCtrl_RefreshMeasure.
            AxisCtrl.RefreshMeasure += new Action(AxisCtrl_RefreshMeasure);
        }

        /// <summary>
        /// An exception from the redraw is shown through the main form instead of propagating back
        /// into the axis panel's event.
        /// </summary>
        private void AxisCtrl_RefreshMeasure()
        {
            try
            {
                if (MeasurementCtrl != null)
                {
                    MeasurementCtrl.ReDraw();
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// If resources are not loaded, the designer's English tab captions stay in place and no
        /// child panel is relabelled.
        /// </summary>
        public void SetLanguage()
        {
            if (ResourceManager.IsLoaded == false)
            {
                return;
            }
            tpNote.Text = ResourceManager.GetResource("SURFACE_NOTE");
            tpMeasure.Text = ResourceManager.GetResource("MEASURE");
            tpRefAxis.Text = ResourceManager.GetResource("REF_AXIS");
            tpGroup.Text = ResourceManager.GetResource("GROUP");
            NoteCtrl.SetLanguage();
            MeasurementCtrl.SetLanguage();
            AxisCtrl.SetLanguage();
            GroupCtrl.SetLanguage();
        }

		public void SetViZM(AxVIZCore3DMLib.AxVIZCore3DM vizzard)
        {
            this.vizzard = vizzard;
            MeasurementCtrl.vizzard = vizzard;
            NoteCtrl.vizzard = vizzard;
            AxisCtrl.vizzard = vizzard;
            GroupCtrl.vizzard = vizzard;
        }

        public void Redraw()
        {
            MeasurementCtrl.ReDraw();
            NoteCtrl.ReDraw();
            AxisCtrl.ReDraw();
            GroupCtrl.ReDraw();
        }

        /// <summary>
        /// The measurement test runs first, so a kind that passes it never reaches the note panel;
        /// a kind that passes neither test is ignored.
        /// </summary>
        public void DeleteItemFromActiveX(Review_Kind kind, int nReviewID)
        {
            if (enumUtil.IsMeasurementReview(kind))
            {
                MeasurementCtrl.DeleteItemFromActiveX(nReviewID);
                return;
            }

            if (enumUtil.IsNoteReview(kind))
            {
                NoteCtrl.DeleteItemFromActiveX(nReviewID);
                return;
            }
        }

        /// <summary>
        /// Uses the same routing as DeleteItemFromActiveX: measurement panel first, then note
        /// panel, otherwise nothing.
        /// </summary>
        public void UpdateReview(Review_Kind kind, int nReviewID)
        {
            if (enumUtil.IsMeasurementReview(kind))
            {
                MeasurementCtrl.SelectUpdateReviewItemFromAxtiveX(nReviewID);
                return;
            }

            if (enumUtil.IsNoteReview(kind))
            {
                NoteCtrl.SelectUpdateReviewItemFromAxtiveX(nReviewID);
                return;
            }
        }

        /// <summary>
        /// Uses the same kind-based routing to the measurement or note panel.
        /// </summary>
        public void IsShowFromActiveX(Review_Kind kind, int nReviewID)
        {
            if (enumUtil.IsMeasurementReview(kind))
            {
                MeasurementCtrl.IsShowFromActiveX(nReviewID);
                return;
            }

            if (enumUtil.IsNoteReview(kind))
            {
                NoteCtrl.IsShowFromActiveX(nReviewID);
                return;
            }
        }

        /// <summary>
        /// Uses the same kind-based routing to the measurement or note panel.
        /// </summary>
        public void IsOptionFromActiveX(Review_Kind kind, int nReviewID)
        {
            if (enumUtil.IsMeasurementReview(kind))
            {
                MeasurementCtrl.IsOptionFromActiveX(nReviewID);
                return;
            }

            if (enumUtil.IsNoteReview(kind))
            {
                NoteCtrl.IsOptionFromActiveX(nReviewID);
                return;
            }
        }

        /// <summary>
        /// All four panels redraw, but IsNewNode is reset only on the note and measurement panels.
        /// </summary>
        public void CancelReview()
        {
            NoteCtrl.ReDraw();
            NoteCtrl.IsNewNode = false;
            MeasurementCtrl.ReDraw();
            MeasurementCtrl.IsNewNode = false;
            AxisCtrl.ReDraw();
            GroupCtrl.ReDraw();
        }

        /// <summary>
        /// Rendering is off while the three panels change their selection, then switched back on
        /// once at the end. Note and measurement use AddSeletedItem, while the axis panel gets the
        /// same SeletedItem call as in SeletedReview.
        /// </summary>
        public void AddSeletedReview(int nReviewID)
        {
            IVIZZARD.EnableRender(vizzard, false);
            NoteCtrl.AddSeletedItem(nReviewID);
            MeasurementCtrl.AddSeletedItem(nReviewID);
            AxisCtrl.SeletedItem(nReviewID);
            IVIZZARD.EnableRender(vizzard, true);
        }

        /// <summary>
        /// Brackets the three panel selection calls with rendering off and on, as AddSeletedReview
        /// does.
        /// </summary>
        public void SeletedReview(int nReviewID)
        {
            IVIZZARD.EnableRender(vizzard, false);
            NoteCtrl.SeletedItem(nReviewID);
            MeasurementCtrl.SeletedItem(nReviewID);
            AxisCtrl.SeletedItem(nReviewID);
            IVIZZARD.EnableRender(vizzard, true);
        }

        /// <summary>
        /// Searches the measurement panel, then the note panel, returning the first non-null
        /// result; the axis and group panels are not searched, and null means neither panel holds
        /// the ID.
        /// </summary>
        public ReviewVO GetReviewVO(int nReviewID)
        {
            ReviewVO vo = MeasurementCtrl.GetReviewVO(nReviewID);
            if (vo != null)
                return vo;
            vo = NoteCtrl.GetReviewVO(nReviewID);
            if (vo != null)
                return vo;
            return null;
        }

        /// <summary>
        /// Only the note and measurement panels are told to drop their selection.
        /// </summary>
        public void UnSeletedAllitem()
        {
            NoteCtrl.UnSeletedAllitem();
            MeasurementCtrl.UnSeletedAllitem();
        }

        public void UpdateTitle(int ReviewID)
        {
            NoteCtrl.UpdateTitle(ReviewID);
            MeasurementCtrl.UpdateTitle(ReviewID);
        }

        /// <summary>
        /// The group panel is not cleared here, unlike in Redraw.
        /// </summary>
        public void Clear()
        {
            NoteCtrl.Clear();
            MeasurementCtrl.Clear();
            AxisCtrl.Clear();
        }

        /// <summary>
        /// Disposes the designer's components container before the base control's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with the note tab selected first. The captions set here are defaults
        /// that SetLanguage overwrites once resources are loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpNote = new DevExpress.XtraTab.XtraTabPage();
            this.tpMeasure = new DevExpress.XtraTab.XtraTabPage();
            this.tpRefAxis = new DevExpress.XtraTab.XtraTabPage();
            this.tpGroup = new DevExpress.XtraTab.XtraTabPage();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpNote;
            this.xtraTabControl1.Size = new Size(371, 527);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNote,
            this.tpMeasure,
            this.tpRefAxis,
            this.tpGroup});
            // 
            // tpNote
            // 
            this.tpNote.Image = Jalrirel.VIZDesign.Properties.Resources._144_노트_노트생성_표면노트_16;
            this.tpNote.Name = "tpNote";
            this.tpNote.Size = new Size(365, 496);
            this.tpNote.Text = "Surface Note";
            // 
            // tpMeasure
            // 
            this.tpMeasure.Image = Jalrirel.VIZDesign.Properties.Resources._177_측정_거리측정_거리측정_16;
            this.tpMeasure.Name = "tpMeasure";
            this.tpMeasure.Size = new Size(365, 496);
            this.tpMeasure.Text = "Measure";
            // 
            // tpRefAxis
            // 
            this.tpRefAxis.Image = Jalrirel.VIZDesign.Properties.Resources._377_Control_공통_축좌표_16;
            this.tpRefAxis.Name = "tpRefAxis";
            this.tpRefAxis.Size = new Size(365, 496);
            this.tpRefAxis.Text = "Reference Axis";
            // 
            // tpGroup
            // 
            this.tpGroup.Image = Jalrirel.VIZDesign.Properties.Resources._143_조작_그룹_생성_16;
            this.tpGroup.Name = "tpGroup";
            this.tpGroup.Size = new Size(365, 496);
            this.tpGroup.Text = "Group";
            // 
            // ReviewControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ReviewControl";
            this.Size = new Size(371, 527);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
