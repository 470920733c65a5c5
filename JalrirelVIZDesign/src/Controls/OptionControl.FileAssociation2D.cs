/*
 * Ties the file-association checkboxes on this options page to bool properties that mirror each
 * checkbox's state. Once m_bLoadOptionInit is set, each property passes that state with a fixed
 * list of extensions to RegistryHelper. Each checkbox's CheckedChanged handler assigns its own
 * property. The setter changes the checkbox only when it differs, and detaches the handler
 * meanwhile so the assignment does not re-enter the setter. While m_bLoadOptionInit is false,
 * setting a property only moves the checkbox, so options can be loaded onto the page without any
 * registry call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraPrintingLinks;
using Microsoft.Win32;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using System.ServiceModel;
using System.Management;
using DevExpress.XtraBars.Docking2010;

using System.Security;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : DevExpress.XtraBars.Ribbon.BackstageViewClientControl, SHResouce
    {       

        /// <summary>
        /// Runs only for changes made outside the setter, since the setter detaches it while it
        /// changes the box itself. By the time it runs, Checked already equals the value, so the
        /// setter skips the checkbox update and goes straight to the init check.
        /// </summary>
        private void ckFileAss_Autodesk_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Autodesk = ckFileAss_Autodesk.Checked;
        }

        /// <summary>
        /// The getter reads the checkbox directly, so there is no separate backing field that could
        /// drift away from the UI.
        /// </summary>
        public bool FileAss_Autodesk
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckFileAss_Autodesk.Checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Example: code sets true while the box is clear. The box is checked with the
                // handler detached, the handler is reattached, and control falls through to the
                // registry step. Coming from the handler, the two values already match and this
                // block is skipped.
                if (FileAss_Autodesk != value)
                {
                    this.ckFileAss_Autodesk.CheckedChanged -= new System.EventHandler(this.ckFileAss_Autodesk_CheckedChanged);

                    ckFileAss_Autodesk.Checked = value;

                    this.ckFileAss_Autodesk.CheckedChanged += new System.EventHandler(this.ckFileAss_Autodesk_CheckedChanged);
                }

                // Keeps registry calls out of option loading. Once the flag is set, the helper is
                // called on every assignment, even when the value did not change.
                if (!m_bLoadOptionInit)
                {
                    return;
                }

                // Both extensions go in one call with the same flag, so they follow this one
                // checkbox together; .dwg is also passed by FileAss_Parametric_2D.
                RegistryHelper.SetRootRegistryExts(value, 
                    new string[] { ".dwg", ".dgn" }
                    );
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckFileAss_HPGL_CheckedChanged(object sender, EventArgs e)
        {
            // Same handler pattern as the other checkboxes: it forwards the new state into the
            // property setter.
            FileAss_HPGL = ckFileAss_HPGL.Checked;
        }

        public bool FileAss_HPGL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckFileAss_HPGL.Checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (FileAss_HPGL != value)
                {

                    this.ckFileAss_HPGL.CheckedChanged -= new System.EventHandler(this.ckFileAss_HPGL_CheckedChanged);

                    ckFileAss_HPGL.Checked = value;

                    this.ckFileAss_HPGL.CheckedChanged += new System.EventHandler(this.ckFileAss_HPGL_CheckedChanged);
                }

                if (!m_bLoadOptionInit)
                {
                    return;
                }

                // Seven extensions share this single checkbox, so adding or removing one here
                // changes what the one flag controls.
                RegistryHelper.SetRootRegistryExts(value, 
                    new string[] { ".plt", ".hpg", ".hpgl", ".cut", ".ged", ".pen", ".vec" }
                    );
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckFileAss_CATIA_V5_2D_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the checkbox state into FileAss_CATIA_V5_2D, whose setter does the registry
            // step.
            FileAss_CATIA_V5_2D = ckFileAss_CATIA_V5_2D.Checked;
        }

        public bool FileAss_CATIA_V5_2D
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckFileAss_CATIA_V5_2D.Checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (FileAss_CATIA_V5_2D != value)
                {

                    this.ckFileAss_CATIA_V5_2D.CheckedChanged -= new System.EventHandler(this.ckFileAss_CATIA_V5_2D_CheckedChanged);

                    ckFileAss_CATIA_V5_2D.Checked = value;

                    this.ckFileAss_CATIA_V5_2D.CheckedChanged += new System.EventHandler(this.ckFileAss_CATIA_V5_2D_CheckedChanged);
                }

                if (!m_bLoadOptionInit)
                {
                    return;
                }

                // Uses the single-extension helper rather than the array form used for the
                // multi-extension groups.
                RegistryHelper.SetRootRegistryExt(value, ".CGM");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckFileAss_Solidworks_2D_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the checkbox state into FileAss_Solidworks_2D; the setter's detach step
            // stops this from running twice.
            FileAss_Solidworks_2D = ckFileAss_Solidworks_2D.Checked;
        }

        public bool FileAss_Solidworks_2D
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckFileAss_Solidworks_2D.Checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (FileAss_Solidworks_2D != value)
                {

                    this.ckFileAss_Solidworks_2D.CheckedChanged -= new System.EventHandler(this.ckFileAss_Solidworks_2D_CheckedChanged);

                    ckFileAss_Solidworks_2D.Checked = value;

                    this.ckFileAss_Solidworks_2D.CheckedChanged += new System.EventHandler(this.ckFileAss_Solidworks_2D_CheckedChanged);
                }

                if (!m_bLoadOptionInit)
                {
                    return;
                }

                RegistryHelper.SetRootRegistryExt(value, ".slddrw");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ckFileAss_Parametric_2D_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the checkbox state into FileAss_Parametric_2D.
            FileAss_Parametric_2D = ckFileAss_Parametric_2D.Checked;
        }

        public bool FileAss_Parametric_2D
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ckFileAss_Parametric_2D.Checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (FileAss_Parametric_2D != value)
                {

                    this.ckFileAss_Parametric_2D.CheckedChanged -= new System.EventHandler(this.ckFileAss_Parametric_2D_CheckedChanged);

                    ckFileAss_Parametric_2D.Checked = value;

                    this.ckFileAss_Parametric_2D.CheckedChanged += new System.EventHandler(this.ckFileAss_Parametric_2D_CheckedChanged);
                }

                if (!m_bLoadOptionInit)
                {
                    return;
                }

                // Passes .dwg, which FileAss_Autodesk also passes, so these two checkboxes act on
                // a common extension.
                RegistryHelper.SetRootRegistryExt(value,".dwg");
            }
        }
      
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void splitContainer1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The confirmation is shown only if DirectSave returns without throwing. Any exception
            // skips it and goes to the main form's ShowException instead of leaving the click
            // handler.
            try
            {
                DirectSave();

                // Gets both the message and the caption from ResourceManager, passing a resource
                // key and a literal string for each.
                XtraMessageBox.Show(this, ResourceManager.GetResource("M_MOR_OPTION_SAVE", "옵션을 저장하였습니다."),
                    ResourceManager.GetResource("C_MESSAGE_CAPTION_NOTIFY", "알림"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Same save path as the custom button, but with no confirmation message; failures
                // are reported the same way.
                DirectSave();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the components container is released only on an explicit Dispose
            // call, not on the finalizer path, while base.Dispose runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
