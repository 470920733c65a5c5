// Recreated from its caller (Layer3DControl.cs, adding the selected bodies to a layer): picks the layer
// number, 1 or more (0 means "no layer" on a NodeVO). It starts at the next free number; picking one of
// the listed layers puts the bodies into that layer.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class LayerForm : XtraForm, SHResouce
    {
        private readonly LayerManager layerManager;

        public LayerForm(LayerManager LayerMng)
        {
            layerManager = LayerMng;
            InitializeComponent();
            SetLanguage();
            var numbers = (layerManager?.Layers ?? Enumerable.Empty<Layer3D>()).Select(l => l.LayerNumber).OrderBy(n => n).ToList();
            foreach (int n in numbers)
                lstLayers.Items.Add(n);
            seLayer.Value = NextFreeNumber(layerManager);
        }

        public static int NextFreeNumber(LayerManager mng)
        {
            var used = (mng?.Layers ?? Enumerable.Empty<Layer3D>()).Select(l => l.LayerNumber).ToList();
            return used.Count == 0 ? 1 : Math.Max(1, used.Max() + 1);
        }

        public int GetLayerNum() => Convert.ToInt32(seLayer.Value);

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("LayerForm_Title", "Layer");
            lblLayer.Text = ResourceManager.GetResource("LayerForm_Number", "Layer number");
            lblLayers.Text = ResourceManager.GetResource("LayerForm_Layers", "Existing layers");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        private void lstLayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstLayers.SelectedItem is int n)
                seLayer.Value = n;
        }

        private void lstLayers_DoubleClick(object sender, EventArgs e)
        {
            if (lstLayers.SelectedItem is int)
                DialogResult = DialogResult.OK;
        }
    }
}
