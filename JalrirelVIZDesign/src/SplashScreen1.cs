/*
 * A splash form built on the DevExpress SplashScreen, with its layout from InitializeComponent;
 * ProcessCommand passes every command to the base class without handling any itself.
 */
using System;
using DevExpress.XtraSplashScreen;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace Jalrirel.VIZDesign
{
    public partial class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        #endregion
    }

}
