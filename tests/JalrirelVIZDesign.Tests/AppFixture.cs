using System;
using System.IO;
using System.Windows.Forms;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalrirelVIZDesign.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, for a product whose edition offers 3D and 2D;
    /// the licensed state is set by the test itself, behind the licence check.
    /// </summary>
    public static class AppFixture
    {
        private static MainForm main;

        public static string DataFile(string name) => Path.Combine(Path.GetDirectoryName(typeof(AppFixture).Assembly.Location), "Data", name);

        public static MainForm Main
        {
            get
            {
                if (main == null)
                {
                    // As Program.Main sets them before the main window: the UI language of a system
                    // that is neither Korean nor Japanese, and the chosen product.
                    Jalrirel.VIZDesign.Util.ResourceManager.Language = Jalrirel.VIZDesign.Util.Constants.LANGUAGE_ENGLISH_US;
                    MelvoRaVIZDesign.ProductType = ProductTypes.VIZDESIGN_1_PRO;
                    MelvoRaVIZDesign.IsCertifyLicense = true;
                    main = new MainForm();
                }
                return main;
            }
        }
    }
}
