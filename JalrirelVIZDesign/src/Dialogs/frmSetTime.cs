// Recreated from its caller (TimelineControl "Set time" menu): sets the animation's time length. The
// current length is the end of the last key; OK spreads the model and camera keys over the new length
// (a key at 0 stays at 0, the last key ends at the new length, the order is kept), moves them in the
// engine and hands it the new length.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using Timeline.Control;
using Timeline.ValueObject;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class frmSetTime : XtraForm, SHResouce
    {
        private readonly TimelineRender render;

        public frmSetTime(TimelineRender render)
        {
            InitializeComponent();
            this.render = render;
            long start = 0, end = 0;
            render.GetKeyTick(ref start, ref end);
            float seconds = render.GetCoreTime(end);
            lblCurrentValue.Text = seconds.ToString("0.00") + " s";
            seTimeLength.Value = seconds > 0 ? (decimal)seconds : 1m;
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_SetTime_FormTitle", "Set time");
            lblCurrent.Text = ResourceManager.GetResource("Frm_SetTime_Current", lblCurrent.Text);
            lblTimeLength.Text = ResourceManager.GetResource("Frm_SetTime_TimeLength", lblTimeLength.Text);
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            long start = 0, end = 0;
            render.GetKeyTick(ref start, ref end);
            long frame = (long)render.GetIndexTick();
            long oldLast = end / frame - 1;
            if (oldLast > 0)
            {
                long newLast = Math.Max(0, (long)Math.Round((double)seTimeLength.Value * TimeSpan.TicksPerSecond / frame) - 1);
                double ratio = (double)newLast / oldLast;
                var keys = new Dictionary<int, KeyItem>();
                foreach (KeyItem item in render.dicKeyItem.Values.OrderBy(k => k.Index).ToList())
                {
                    item.Index = NewIndex(keys.ContainsKey, item.Index, ratio);
                    item.StartTime = MoveKey(item.ID, item.Index);
                    item.EndTime = item.StartTime.AddTicks(frame);
                    keys.Add(item.Index, item);
                }
                var cameras = new Dictionary<int, CameraItem>();
                foreach (CameraItem item in render.dicCameraItem.Values.OrderBy(k => k.Index).ToList())
                {
                    item.Index = NewIndex(cameras.ContainsKey, item.Index, ratio);
                    item.StartTime = MoveKey(item.ID, item.Index);
                    item.EndTime = item.StartTime.AddTicks(frame);
                    cameras.Add(item.Index, item);
                }
                render.dicKeyItem = keys;
                render.dicCameraItem = cameras;
                render.SetAnimationTimeLength();
            }
            DialogResult = DialogResult.OK;
        }

        // A frame already taken passes the key on to the next free frame.
        private static int NewIndex(Func<int, bool> taken, int index, double ratio)
        {
            int i = (int)Math.Round(index * ratio);
            while (taken(i))
                i++;
            return i;
        }

        private DateTime MoveKey(int id, int index)
        {
            var startTime = new DateTime(render.GetIndexStartTick(index));
            IVIZZARD.MoveAniKey(render.eXmockup, id, render.GetCoreTime(startTime.Ticks));
            return startTime;
        }
    }
}
