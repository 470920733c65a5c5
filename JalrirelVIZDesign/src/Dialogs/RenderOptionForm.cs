// Recreated from its caller (MainForm.Types.cs btnRenderOption; the shading switches themselves are ribbon check
// items): the shader light of the 3D view (IVIZZARD.GetShaderLight / SetShaderLight, SHADERLIGHTOPTION):
// light position and direction, ambient, diffuse and specular colours, shininess and specular gamma.
// Apply and OK set it on the view; Cancel puts back the light the dialog opened with.
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class RenderOptionForm : XtraForm, SHResouce
    {
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// The light read when the dialog opened. It is null when there is no control or the view
        /// gives none. The close handler puts it back.
        /// </summary>
        private SHADERLIGHTOPTION original;
        /// <summary>
        /// Set by Apply and cleared once the light is restored. If the dialog closes without Apply,
        /// the view is not touched.
        /// </summary>
        private bool applied;

        public RenderOptionForm(AxVIZCore3DM ctrl)
        {
            vizzard = ctrl;
            InitializeComponent();
            SetLanguage();
            // When vizzard is null, no light is read, and the editors show DefaultLight.
            original = vizzard == null ? null : IVIZZARD.GetShaderLight(vizzard);
            Light = original ?? DefaultLight();
        }

        // What the dialog shows when the view gives no light.
        public static SHADERLIGHTOPTION DefaultLight() => new SHADERLIGHTOPTION
        {
            m_vLightPos = new float[] { 0f, 0f, 1000f }, m_vLightDir = new float[] { 0f, 0f, -1f },
            m_cAmbient = Color.FromArgb(64, 64, 64), m_cDiffuse = Color.FromArgb(204, 204, 204), m_cSpecular = Color.White,
            m_fShininess = 32f, m_fSpecularGamma = 1f
        };

        public SHADERLIGHTOPTION Light
        {
            // Builds a new light from the editors on every read, so Apply always sends what is
            // shown at that moment.
            get => new SHADERLIGHTOPTION
            {
                m_vLightPos = new[] { F(sePosX), F(sePosY), F(sePosZ) }, m_vLightDir = new[] { F(seDirX), F(seDirY), F(seDirZ) },
                m_cAmbient = peAmbient.Color, m_cDiffuse = peDiffuse.Color, m_cSpecular = peSpecular.Color,
                m_fShininess = F(seShininess), m_fSpecularGamma = F(seGamma)
            };
            set
            {
                // The position and direction arrays must hold at least three values each. Each
                // float is cast to the SpinEdit's decimal Value.
                sePosX.Value = (decimal)value.m_vLightPos[0]; sePosY.Value = (decimal)value.m_vLightPos[1]; sePosZ.Value = (decimal)value.m_vLightPos[2];
                seDirX.Value = (decimal)value.m_vLightDir[0]; seDirY.Value = (decimal)value.m_vLightDir[1]; seDirZ.Value = (decimal)value.m_vLightDir[2];
                peAmbient.Color = value.m_cAmbient; peDiffuse.Color = value.m_cDiffuse; peSpecular.Color = value.m_cSpecular;
                seShininess.Value = (decimal)value.m_fShininess; seGamma.Value = (decimal)value.m_fSpecularGamma;
            }
        }

        /// <summary>
        /// Converts an editor's decimal value back to the float the light uses.
        /// </summary>
        private static float F(SpinEdit e) => Convert.ToSingle(e.Value);

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("RenderOptionForm_Title", "Light");
            string[] keys = { "RenderOptionForm_Position", "RenderOptionForm_Direction", "RenderOptionForm_Ambient", "RenderOptionForm_Diffuse", "RenderOptionForm_Specular", "RenderOptionForm_Shininess", "RenderOptionForm_Gamma" };
            // The keys follow the designer's row order, so label i gets key i. The label's current
            // text is the fallback.
            for (int i = 0; i < keys.Length; i++)
                labels[i].Text = ResourceManager.GetResource(keys[i], labels[i].Text);
            btnApply.Text = ResourceManager.GetResource("Global_Btn_Apply", "Apply");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        private void Apply()
        {
            IVIZZARD.SetShaderLight(vizzard, Light);
            applied = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try { Apply(); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Apply();
                // DialogResult is set only after Apply succeeds. If Apply throws, the form stays
                // open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void RenderOptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK undoes an applied light, including Cancel, Esc and the
            // window's close box. With no original light, DefaultLight is set instead.
            if (DialogResult != DialogResult.OK && applied)
            {
                applied = false;
                IVIZZARD.SetShaderLight(vizzard, original ?? DefaultLight());
            }
        }
    }
}
