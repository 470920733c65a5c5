using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    // Shared steps of the 3D model, view and transform tests: open a file, press a ribbon item, answer the next dialog.
    internal static class Ui3D
    {
        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        public static VIZDesignViewForm Open(string name = "two_solids.stl")
        {
            Assert.True(AppFixture.Main.OpenFile(AppFixture.DataFile(name)));
            return App.GetCurrent3DVIZDesignView();
        }
        public static void Press(string item) => Field<BarItem>(AppFixture.Main, item).PerformClick();
        public static TreeListNode TreeNode(VIZDesignViewForm view, string name) => view.ctrlModel.TreeCtrl.GetNodeList().Single(n => n.GetDisplayText(0) == name);
        // A click on a node's check box.
        public static void ClickCheck(TreeList tree, TreeListNode node) => typeof(TreeList).GetMethod("ToggleCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { node });
        public static string[] TreeNames(VIZDesignViewForm view) => view.ctrlModel.TreeCtrl.GetNodeList().Select(n => n.GetDisplayText(0)).ToArray();
        public static string Temp(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "viz3d-tests"); Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, name); File.Delete(file); return file;
        }
        // Answers the next visible modal form that matches, while the returned scope lasts.
        public static IDisposable Answer<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (match == null || match(x)));
                if (f == null) return;
                Application.Idle -= idle;
                act(f);
            };
            Application.Idle += idle;
            return new Scope(() => Application.Idle -= idle);
        }
        // The open/save file dialog: types the file name and presses its Open/Save button.
        public static IDisposable AnswerFile(string file) => Answer<Form>(f =>
        {
            var dlg = Field<CommonDialog>(f, "owner");
            Field<ComboBox>(dlg, "fileNameComboBox").Text = file;
            Field<Button>(dlg, "openSaveButton").PerformClick();
        }, f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && Field<CommonDialog>(f, "owner") is FileDialog);
        // A message box's button for an answer (Mono names them Yes, No, OK, Cancel...).
        static Button Button(Form box, DialogResult answer) => Field<Button[]>(box, "buttons").Single(b => b != null && b.Text == answer.ToString());
        // Successive message boxes: the n-th box shown gets the n-th answer.
        public static IDisposable AnswerMessages(params DialogResult[] answers)
        {
            int next = 0; Form last = null;
            EventHandler idle = (s, e) =>
            {
                var f = Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Visible && x != last && x.GetType().Name == "MessageBoxForm");
                if (f == null || next >= answers.Length) return;
                last = f;
                Button(f, answers[next++]).PerformClick();
            };
            Application.Idle += idle;
            return new Scope(() => Application.Idle -= idle);
        }
        sealed class Scope : IDisposable { readonly Action a; public Scope(Action a) { this.a = a; } public void Dispose() => a(); }
    }
}
