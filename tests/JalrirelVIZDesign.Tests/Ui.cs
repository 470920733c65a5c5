using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // What the tests do as the user: open a file, press the main window's ribbon items, answer the dialogs they open,
    // click and type in the views and trees, read the panels' rows; and the settings and registry a test runs with.
    internal static class Ui
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Any) is FieldInfo f) return (T)f.GetValue(o);
            throw new MissingFieldException(o.GetType().Name, name);
        }
        public static object Call(object o, string name, params object[] args) => (o as Type ?? o.GetType()).GetMethod(name, Any).Invoke(o is Type ? null : o, args);
        // Raises a control's input event (OnMouseDown, OnKeyDown...) as the user's mouse or keyboard does.
        public static void Raise(Control c, string on, EventArgs e) => typeof(Control).GetMethod(on, Any).Invoke(c, new object[] { e });
        public static VIZDesignViewForm Open(string file = "two_solids.stl")
        {
            Assert.True(AppFixture.Main.OpenFile(AppFixture.DataFile(file)));
            return App.GetCurrent3DVIZDesignView();
        }
        public static VIZDesign2DViewForm Open2D(string file = "two_layers.dxf")
        {
            Assert.True(AppFixture.Main.OpenFile(AppFixture.DataFile(file)));
            var view = Assert.IsType<VIZDesign2DViewForm>(App.Current);
            // OpenFile fits the sheet a moment after showing the view; let that happen before the user acts.
            for (var until = DateTime.Now.AddSeconds(10); view.AxTVManager2D == null && DateTime.Now < until; System.Threading.Thread.Sleep(10)) Application.DoEvents();
            Assert.Same(view.VIZCore2DM, view.AxTVManager2D);
            return view;
        }
        public static T Item<T>(string name) where T : BarItem => Field<T>(AppFixture.Main, name);
        public static void Press(string item) => Item<BarItem>(item).PerformClick();
        public static void Click(object form, string button) => Field<IButtonControl>(form, button).PerformClick();

        static int depth;
        // Runs act while a timer hands each modal form that opens to the answers, from the form's own message loop (so a
        // dialog an answer opens is answered too, by these answers or by a nested Answer): the first answer that takes it
        // (returns true) fills it in and presses its buttons as the user would; a form it leaves open is cancelled. A form
        // no answer takes (an error report, an unexpected message box), or an answer that throws, fails the test.
        // Gives the forms seen.
        public static List<Form> Answer(Action act, params Func<Form, bool>[] answers)
        {
            var seen = new List<Form>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var failed = new List<string>();
            int level = ++depth;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (depth != level) return;
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && known.Add(f)).ToList())
                {
                    seen.Add(f);
                    f.BeginInvoke((Action)(() =>
                    {
                        try { if (!answers.Any(a => a(f))) failed.Add(f.GetType().Name + ": " + string.Join(" | ", Texts(f))); }
                        catch (Exception x) { failed.Add(x.ToString()); }
                        if (f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }));
                }
            };
            timer.Start();
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); depth--; }
            Assert.Empty(failed);
            return seen;
        }
        static IEnumerable<string> Texts(Control c) => new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts)).Where(s => !string.IsNullOrEmpty(s));
        // Answers for Answer: a form of type T; any form, closed with the given result.
        public static Func<Form, bool> On<T>(Action<T> answer) where T : Form => f => { if (!(f is T t)) return false; answer(t); return true; };
        public static Func<Form, bool> Result(DialogResult r) => On<Form>(f => f.DialogResult = r);
        // A file dialog (Mono's form behind Open/SaveFileDialog), or null for another form, once it shows a folder that exists
        // (it may start in one this machine lacks, and then refuses a file) and has read it: its reader thread answers the
        // dialog's window, which must still be open. That folder is an empty one of the tests, as the dialog deadlocks when
        // it closes while still making thumbnails of a folder's images. choose acts on it then (a type chosen reads it again).
        public static FileDialog Shown(Form f, Action<FileDialog> choose = null)
        {
            if (!(f.GetType().GetField("owner", Any)?.GetValue(f) is FileDialog d)) return null;
            var view = Field<Control>(d, "mwfFileView");
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "viz-tests-dialog")).FullName;
            view.GetType().GetMethod("ChangeDirectory", Any, null, new[] { typeof(object), typeof(string) }, null).Invoke(view, new object[] { null, folder });
            void Read() { Field<System.Threading.Thread>(Field<object>(view, "vfs"), "worker")?.Join(10000); Application.DoEvents(); }
            Read();
            if (choose != null) { choose(d); Read(); }
            return d;
        }
        // A file dialog's answer: the path typed in and its Open/Save button pressed.
        public static Func<Form, bool> FileAnswer(string path, Action<FileDialog> choose = null) => f =>
        {
            if (!(Shown(f, choose) is FileDialog d)) return false;
            Field<ComboBox>(d, "fileNameComboBox").Text = path;
            Field<Button>(d, "openSaveButton").PerformClick();
            return true;
        };
        // Message boxes (Mono's own form), their texts given to shown: OK for each, or the n-th box the n-th answer (by its
        // button) and none past the last.
        public static Func<Form, bool> Messages(Action<string> shown = null, params DialogResult[] answers)
        {
            int next = 0;
            return f =>
            {
                if (f.GetType().Name != "MessageBoxForm" || answers.Length > 0 && next == answers.Length) return false;
                shown?.Invoke(string.Join(" | ", Texts(f)));
                var answer = answers.Length == 0 ? DialogResult.OK : answers[next++];
                Field<Button[]>(f, "buttons").Single(b => b != null && b.Text == answer.ToString()).PerformClick();
                return true;
            };
        }

        public static TreeList Tree(Control panel) => Field<TreeList>(panel, "treeListView");
        public static string[] Names(IEnumerable<TreeListNode> nodes) => nodes.Select(n => n.GetDisplayText(0)).ToArray();
        public static string[] Rows(Control panel) => Names(Tree(panel).GetNodeList());
        public static string[] TreeNames(VIZDesignViewForm view) => Names(view.ctrlModel.TreeCtrl.GetNodeList());
        public static TreeListNode TreeNode(VIZDesignViewForm view, string name) => view.ctrlModel.TreeCtrl.GetNodeList().Single(n => n.GetDisplayText(0) == name);
        // A click on a node's check box.
        public static void ClickCheck(TreeList tree, TreeListNode node) => Call(tree, "ToggleCheck", node);
        // A key pressed in a view's render control.
        public static void Key(Control view, Keys key) => Raise(view, "OnKeyDown", new KeyEventArgs(key));
        // A left click in the 3D view, on the horizontal middle line, at fx (-1 left edge .. 1 right edge) of the drawn width.
        public static void Click(VIZDesignViewForm view, float fx)
        {
            Control c = view.vizzard;
            var r = c.ClientRectangle;
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.Width / 2 + (int)(fx * (r.Width - 20) / 2), r.Height / 2, 0));
        }
        // A fresh path in the tests' temporary folder.
        public static string Temp(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "viz-tests"); Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, name); File.Delete(file); return file;
        }

        // Forgets the settings read so far, as a new start of the program does.
        public static void RereadSettings()
        {
            var store = typeof(UserConf).GetField("settings", Any).GetValue(null);
            store.GetType().GetField("values", Any).SetValue(store, null);
        }
        // Runs act with the user settings in a file of its own, then goes back to the user's.
        public static void WithSettings(Action act)
        {
            string old = Configuration.ConfigurationXMLPath;
            Configuration.ConfigurationXMLPath = Path.Combine(Path.GetTempPath(), "conf_" + Guid.NewGuid().ToString("N"), "Config.xml");
            RereadSettings();
            try { act(); }
            finally { Configuration.ConfigurationXMLPath = old; RereadSettings(); }
        }
        // Sets registry values of the program for the time of act, then puts the old ones back.
        public static void WithRegistry(Action act, params string[] keyValues)
        {
            var old = new List<string>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                old.Add(RegistryHelper.GetRegistryValue(keyValues[i]));
                RegistryHelper.SetRegistryValue(keyValues[i], keyValues[i + 1]);
            }
            try { act(); }
            finally { for (int i = 0; i < keyValues.Length; i += 2) RegistryHelper.SetRegistryValue(keyValues[i], old[i / 2]); }
        }
    }

    // The animation timeline of a view, zoomed in until a frame is 10 px wide, driven by its buttons, its menu and the mouse.
    internal sealed class TimelineMouse
    {
        readonly VIZDesignViewForm view;
        readonly Timeline.Control.TimelineControl timeline;
        public readonly Timeline.Control.TimelineRender Render;
        readonly int menu, top;

        public TimelineMouse(VIZDesignViewForm view)
        {
            this.view = view;
            Press("barAddAnimation");
            timeline = view.animationTimeLineCtrl;
            Render = timeline.render;
            for (int i = 0; i < 2; i++) Raise("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            menu = Field<Control>(timeline, "tsMenu").Height;
            top = menu + Render.m_ViewMarkerHeight + Render.m_TimeScalerHeight;
        }

        public void Tool(string name, int times = 1) { for (int i = 0; i < times; i++) Field<ToolStripItem>(timeline, name).PerformClick(); }
        public void Raise(string name, EventArgs e) => Ui.Raise(timeline, name, e);

        // The pointer put on a frame's middle at the given height of the control, as a button's event there.
        MouseEventArgs AtHeight(int frame, int y)
        {
            var p = new System.Drawing.Point((int)(Render.GetXPosition(Render.GetIndexStartTick(frame)) + Render.GetIndexWidth() / 2), y);
            Cursor.Position = timeline.PointToScreen(p);
            return new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
        }
        // In the key band's row (0 model keys, 1 camera keys), or on a marker's flag.
        public MouseEventArgs At(int frame, int row) => AtHeight(frame, top + Render.m_TimeItemHeight * (2 * row + 1) / 4);
        public MouseEventArgs AtMarker(int frame) => AtHeight(frame, menu + Render.m_ViewMarkerHeight - 13);

        public void Drag(int fromFrame, int fromRow, int toFrame, int toRow)
        {
            Raise("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));   // the pointer's way there redraws the timeline
            Raise("OnMouseDown", At(fromFrame, fromRow));
            Raise("OnMouseMove", At(toFrame, toRow));
            Raise("OnMouseUp", At(toFrame, toRow));
        }
        public void Menu(string item)
        {
            Call(Field<ContextMenuStrip>(timeline, "cmTimeline"), "OnOpening", new System.ComponentModel.CancelEventArgs());
            Field<ToolStripItem>(timeline, item).PerformClick();
        }

        // The keys as (id, frame), the engine's (its rows, in time order), checked against the timeline's.
        (int, int)[] Keys<T>(string rows, Dictionary<int, T> shown, Func<T, int> id)
        {
            float frameTime = Render.GetCoreTime(Render.timeScaler.IndexDefaultTick);
            var keys = IVIZZARD.GetRowData(rows).Where(row => row != "").Select(row => new Timeline.ValueObject.KeyItem(row))
                .Select(k => (k.ID, (int)Math.Round(k.fStartTime / frameTime))).ToArray();
            Assert.Equal(shown.OrderBy(k => k.Key).Select(k => (id(k.Value), k.Key)).ToArray(), keys);
            return keys;
        }
        public (int, int)[] ModelKeys() => Keys(IVIZZARD.GetAnimationModelDataString(view.vizzard), Render.dicKeyItem, k => k.ID);
        public (int, int)[] CameraKeys() => Keys(IVIZZARD.GetAnimationCameraDataString(view.vizzard), Render.dicCameraItem, k => k.ID);
    }
}
