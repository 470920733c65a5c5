// Recreated from its caller (MainForm_Menu.cs, snap to a point relative to the reference point): the
// AbsolutePointForm dialog whose X, Y, Z are offsets from the engine's reference point, shown above them.
using System;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class ReferencePointForm : AbsolutePointForm
    {
        protected override bool IsReference => true;

        public ReferencePointForm()
        {
            Name = "ReferencePointForm";
            Text = "Reference point";
            SetLanguage();
            lblReference.Visible = true;
            Load += (s, e) =>
            {
                string reference = ReferenceText();
                lblReference.Text = ResourceManager.GetResource("ReferencePointForm_Reference", "Reference:") + " " + (reference.Length > 0 ? reference : "-");
            };
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            if (ResourceManager.IsLoaded)
                Text = ResourceManager.GetResource("ReferencePointForm_Title", "Reference point");
        }
    }
}
