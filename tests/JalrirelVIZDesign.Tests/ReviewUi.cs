using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    // What the markup, measure and section tests do as the user: press the main window's ribbon items, answer the
    // dialogs they open, click in the 3D view, read the panels' rows.
    internal static class ReviewUi
    {
        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        public static VIZDesignViewForm Open(string file)
        {
            Assert.True(AppFixture.Main.OpenFile(AppFixture.DataFile(file)));
            return App.GetCurrent3DVIZDesignView();
        }
        public static T Item<T>(string name) where T : BarItem => Field<T>(AppFixture.Main, name);
        public static void Press(string name) => Item<BarItem>(name).PerformClick();
        // Runs act on the next form of type T once it shows (modally), from that form's message loop.
        public static void Answer<T>(Action<T> act) where T : Form => Answer(act, f => true);
        // A message box (Mono's own form) is closed with OK; gives its caption.
        public static void AnswerMessage(Action<string> caption) => Answer<Form>(f => { caption(f.Text); f.DialogResult = DialogResult.OK; }, f => f.GetType().Name == "MessageBoxForm");
        static void Answer<T>(Action<T> act, Func<T, bool> which) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && which(x));
                if (f == null) return;
                Application.Idle -= idle;
                try { act(f); }
                catch (Exception ex) { Console.WriteLine(ex); f.Close(); }
            };
            Application.Idle += idle;
        }
        public static void PressButton(Form f, string name) => Field<IButtonControl>(f, name).PerformClick();
        public static string[] Rows(Control panel) => Field<TreeList>(panel, "treeListView").GetNodeList().Select(n => n.GetDisplayText(0)).ToArray();
        // A key pressed in the 3D view.
        public static void Key(VIZDesignViewForm view, Keys key) => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view.vizzard, new object[] { new KeyEventArgs(key) });
        // A left click in the 3D view, on the horizontal middle line, at fx (-1 left edge .. 1 right edge) of the drawn width.
        public static void Click(VIZDesignViewForm view, float fx)
        {
            Control c = view.vizzard;
            var r = c.ClientRectangle;
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.Width / 2 + (int)(fx * (r.Width - 20) / 2), r.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }
    }
}
