using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// Puts a form or control under the application's skin. Every DevExpress control of the
    /// program follows UserLookAndFeel.Default, which Program.Main sets, so a control handed in
    /// here needs nothing of its own.
    /// </summary>
    public class SkinControlEx
    {
        public static readonly SkinControlEx instance = new SkinControlEx();

        public void GetForm(Control control)
        {
        }
    }
}
