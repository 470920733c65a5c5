/*
 * Keeps the file-association check boxes on the options page in step with the App feature flags
 * and with the registry. InitializeFileAss sets only the Enabled state of each box from those
 * flags. Each format then has a pair of members: a CheckedChanged handler and a bool property
 * whose getter reads the box directly, with no backing field. A click runs the handler, which
 * passes the box's new state to the property setter. The setter brings the box into line without
 * raising the event again and, once m_bLoadOptionInit is true, sends the value and that format's
 * extensions to RegistryHelper. Setting the properties while m_bLoadOptionInit is false only
 * changes what the boxes show.
 */
using System;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Ribbon;
namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : BackstageViewClientControl,SHResouce
    {
        /// <summary>
        /// The enabling is nested. Use3D gates STL and every other 3D box. Inside it, UseInterOP
        /// gates ACIS and the CATIA through 3DXML boxes. Inside that, UseAdvanced gates ReviewText,
        /// ReviewBinary and MicroStation. The 2D boxes are decided afterwards, separately. Only
        /// Enabled is written, never Checked, so a box that gets disabled keeps any check it
        /// already shows. For example, with Use3D true, UseInterOP true and UseAdvanced false, STL,
        /// ACIS and the CAD boxes are enabled and the three advanced boxes are disabled.
        /// </summary>
        public void InitializeFileAss()
        {
            // STL needs only Use3D. The other 3D boxes also depend on the flags tested inside this
            // branch.
            if (App.Use3D)
            {
                ckFileAss_STL.Enabled = true;

                // ACIS is enabled here with the interop group. The boxes below it follow the same
                // flag.
                if (App.UseInterOP)
                {
                    ckFileAss_ACIS.Enabled = true;


                    ckFileAss_CATIA_V4.Enabled = true;
                    ckFileAss_CATIA_V5.Enabled = true;

                    ckFileAss_UG_NX.Enabled = true;

                    ckFileAss_JT.Enabled = true;
                    ckFileAss_Pro_Engineer.Enabled = true;
                    ckFileAss_STEP.Enabled = true;
                    ckFileAss_IGES.Enabled = true;

                    ckFileAss_Parasolid.Enabled = true;
                    ckFileAss_Solidworks.Enabled = true;
                    ckFileAss_Autodesk_Inventor.Enabled = true;
                    ckFileAss_Solid_Edge.Enabled = true;
                    ckFileAss_3DXML.Enabled = true;
                    // UseAdvanced is read only when both Use3D and UseInterOP are true. In every
                    // other path the three advanced boxes are either disabled or left untouched.
                    if (App.UseAdvanced)
                    {
                        ckFileAss_ReviewText.Enabled = true;
                        ckFileAss_ReviewBinary.Enabled = true;
                        ckFileAss_MicroStation.Enabled = true;
                    }
                    else
                    {
                        ckFileAss_ReviewText.Enabled = false;
                        ckFileAss_ReviewBinary.Enabled = false;
                        ckFileAss_MicroStation.Enabled = false;
                    }
                }
                else
                {
                    // This branch sets neither ACIS nor the ReviewText, ReviewBinary and
                    // MicroStation boxes. With Use3D true and UseInterOP false, those four keep
                    // whatever Enabled state they had before the call.
                    ckFileAss_CATIA_V4.Enabled = false;
                    ckFileAss_CATIA_V5.Enabled = false;
                    ckFileAss_UG_NX.Enabled = false;
                    ckFileAss_JT.Enabled = false;
                    ckFileAss_Pro_Engineer.Enabled = false;
                    ckFileAss_STEP.Enabled = false;
                    ckFileAss_IGES.Enabled = false;

                    ckFileAss_Parasolid.Enabled = false;
                    ckFileAss_Solidworks.Enabled = false;
                    ckFileAss_Autodesk_Inventor.Enabled = false;
                    ckFileAss_Solid_Edge.Enabled = false;
                    ckFileAss_3DXML.Enabled = false;
                }
            }
            else
            {
                // With Use3D false, every 3D box is disabled, ACIS and the three advanced boxes
                // included. Nothing else is checked first.
                ckFileAss_STL.Enabled = false;

                ckFileAss_CATIA_V4.Enabled = false;
                ckFileAss_CATIA_V5.Enabled = false;
                ckFileAss_UG_NX.Enabled = false;
                ckFileAss_JT.Enabled = false;
                ckFileAss_Pro_Engineer.Enabled = false;
                ckFileAss_STEP.Enabled = false;
                ckFileAss_IGES.Enabled = false;

                ckFileAss_Parasolid.Enabled = false;
                ckFileAss_Solidworks.Enabled = false;
                ckFileAss_Autodesk_Inventor.Enabled = false;
                ckFileAss_Solid_Edge.Enabled = false;
                ckFileAss_3DXML.Enabled = false;

                ckFileAss_ACIS.Enabled = false;
                ckFileAss_ReviewText.Enabled = false;
                ckFileAss_ReviewBinary.Enabled = false;
                ckFileAss_MicroStation.Enabled = false;
            }

            // HPGL is enabled in only one of the four combinations of Use2D and UseGstar. (true,
            // false) enables it. (true, true), (false, false) and (false, true) all disable it.
            if (App.Use2D)
            {
                if (!App.UseGstar)
                    ckFileAss_HPGL.Enabled = true;
                else
                    ckFileAss_HPGL.Enabled = false;
            }
            else
            {
                ckFileAss_HPGL.Enabled = false;
            }
            // These three drawing boxes depend only on UseCrossCadWare. Use2D and Use3D have no
            // effect on them.
            if (App.UseCrossCadWare)
            {
                ckFileAss_CATIA_V5_2D.Enabled = true;
                ckFileAss_Solidworks_2D.Enabled = true;
                ckFileAss_Parametric_2D.Enabled = true;
            }
            else
            {
                ckFileAss_CATIA_V5_2D.Enabled = false;
                ckFileAss_Solidworks_2D.Enabled = false;
                ckFileAss_Parametric_2D.Enabled = false;
            }
        }

        /// <summary>
        /// Every format follows the same handler/property pattern. The handler holds no logic of
        /// its own: it copies the box's current state into the property, so a user click and a
        /// programmatic set take the same path to the registry.
        /// </summary>
        private void ckFileAss_STL_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_STL = ckFileAss_STL.Checked;
        }
        /// <summary>
        /// The getter reads the check box itself, so the box is the only store for this option. A
        /// value set here is lost if the control's Checked state is changed elsewhere.
        /// </summary>
        public bool FileAss_STL
        {
            get { return ckFileAss_STL.Checked; }
            set
            {
                // The guard covers only the check box update. The registry step further down runs
                // on every set, including one that repeats the current value.
                if (FileAss_STL != value)
                {
                    // The handler is detached before Checked is assigned and attached again right
                    // after. Otherwise the assignment would raise CheckedChanged, the handler
                    // would call this setter a second time, and the registry call below would run
                    // twice for one change.
                    ckFileAss_STL.CheckedChanged -= this.ckFileAss_STL_CheckedChanged;
                    ckFileAss_STL.Checked = value;
                    ckFileAss_STL.CheckedChanged += this.ckFileAss_STL_CheckedChanged;
                }

                // Before m_bLoadOptionInit becomes true, setting the property only updates the
                // box. That lets stored settings be shown without writing them back to the
                // registry.
                if (!m_bLoadOptionInit) return;
                // The same bool both adds and removes the association, so one call handles
                // checking and unchecking. This format passes a single extension.
                RegistryHelper.SetRootRegistryExt(value, App.FILE_STL_EXT);
            }
        }
        private void ckFileAss_CATIA_V4_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_CATIA_V4 = ckFileAss_CATIA_V4.Checked;
        }
        /// <summary>
        /// CATIA V4 follows the pattern above.
        /// </summary>
        public bool FileAss_CATIA_V4
        {
            get { return ckFileAss_CATIA_V4.Checked; }
            set
            {
                if (FileAss_CATIA_V4 != value)
                {
                    ckFileAss_CATIA_V4.CheckedChanged -= this.ckFileAss_CATIA_V4_CheckedChanged;
                    ckFileAss_CATIA_V4.Checked = value;
                    ckFileAss_CATIA_V4.CheckedChanged += this.ckFileAss_CATIA_V4_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Formats with several extensions pass them as one array. All three entries are
                // registered or removed together, with the same value.
                RegistryHelper.SetRootRegistryExts(value, new string[] {App.FILE_CATIA4_EXT, App.FILE_CATIA4_EXT2, App.FILE_CATIA4_EXT3});
            }
        }
        private void ckFileAss_CATIA_V5_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_CATIA_V5 = ckFileAss_CATIA_V5.Checked;
        }
        /// <summary>
        /// CATIA V5 works like V4 and also passes three extensions in one call.
        /// </summary>
        public bool FileAss_CATIA_V5
        {
            get { return ckFileAss_CATIA_V5.Checked; }
            set
            {
                if (FileAss_CATIA_V5 != value)
                {
                    ckFileAss_CATIA_V5.CheckedChanged -= this.ckFileAss_CATIA_V5_CheckedChanged;
                    ckFileAss_CATIA_V5.Checked = value;
                    ckFileAss_CATIA_V5.CheckedChanged += this.ckFileAss_CATIA_V5_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_CATIA5_EXT, App.FILE_CATIA5_EXT2, App.FILE_CATIA5_EXT3 });
            }
        }

        private void ckFileAss_UG_NX_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_UG_NX = ckFileAss_UG_NX.Checked;
        }
        /// <summary>
        /// UG NX passes one extension through SetRootRegistryExt, the single-value form.
        /// </summary>
        public bool FileAss_UG_NX
        {
            get { return ckFileAss_UG_NX.Checked; }
            set
            {
                if (FileAss_UG_NX != value)
                {
                    ckFileAss_UG_NX.CheckedChanged -= this.ckFileAss_UG_NX_CheckedChanged;
                    ckFileAss_UG_NX.Checked = value;
                    ckFileAss_UG_NX.CheckedChanged += this.ckFileAss_UG_NX_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                RegistryHelper.SetRootRegistryExt(value, App.FILE_UGNX_EXT);
            }
        }

        private void ckFileAss_JT_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_JT = ckFileAss_JT.Checked;
        }
        /// <summary>
        /// JT passes one extension through SetRootRegistryExt.
        /// </summary>
        public bool FileAss_JT
        {
            get { return ckFileAss_JT.Checked; }
            set
            {
                if (FileAss_JT != value)
                {
                    ckFileAss_JT.CheckedChanged -= this.ckFileAss_JT_CheckedChanged;
                    ckFileAss_JT.Checked = value;
                    ckFileAss_JT.CheckedChanged += this.ckFileAss_JT_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                RegistryHelper.SetRootRegistryExt(value, App.FILE_JT_EXT);
            }
        }
        private void ckFileAss_Pro_Engineer_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Pro_Engineer = ckFileAss_Pro_Engineer.Checked;
        }
        /// <summary>
        /// Pro Engineer follows the pattern above.
        /// </summary>
        public bool FileAss_Pro_Engineer
        {
            get { return ckFileAss_Pro_Engineer.Checked; }
            set
            {
                if (FileAss_Pro_Engineer != value)
                {
                    ckFileAss_Pro_Engineer.CheckedChanged -= this.ckFileAss_Pro_Engineer_CheckedChanged;
                    ckFileAss_Pro_Engineer.Checked = value;
                    ckFileAss_Pro_Engineer.CheckedChanged += this.ckFileAss_Pro_Engineer_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // A two-element array is passed here. The same value is applied to both entries.
                RegistryHelper.SetRootRegistryExts(value, new string[] {App.FILE_UGNX_EXT, App.FILE_PTC_EXT});
            }
        }
        private void ckFileAss_STEP_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_STEP = ckFileAss_STEP.Checked;
        }
        /// <summary>
        /// STEP follows the pattern above.
        /// </summary>
        public bool FileAss_STEP
        {
            get { return ckFileAss_STEP.Checked; }
            set
            {
                if (FileAss_STEP != value)
                {
                    ckFileAss_STEP.CheckedChanged -= this.ckFileAss_STEP_CheckedChanged;
                    ckFileAss_STEP.Checked = value;
                    ckFileAss_STEP.CheckedChanged += this.ckFileAss_STEP_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Two STEP extension constants are written with the same value.
                RegistryHelper.SetRootRegistryExts(value, new string[] {App.FILE_STEP_EXT, App.FILE_STEP_EXT2});
            }
        }
        private void ckFileAss_IGES_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_IGES = ckFileAss_IGES.Checked;
        }
        /// <summary>
        /// IGES follows the pattern above.
        /// </summary>
        public bool FileAss_IGES
        {
            get { return ckFileAss_IGES.Checked; }
            set
            {
                if (FileAss_IGES != value)
                {
                    ckFileAss_IGES.CheckedChanged -= this.ckFileAss_IGES_CheckedChanged;
                    ckFileAss_IGES.Checked = value;
                    ckFileAss_IGES.CheckedChanged += this.ckFileAss_IGES_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Two IGES extension constants are written together.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_IGES_EXT, App.FILE_IGES_EXT2 });
            }
        }
        private void ckFileAss_Parasolid_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Parasolid = ckFileAss_Parasolid.Checked;
        }
        /// <summary>
        /// Parasolid follows the pattern above.
        /// </summary>
        public bool FileAss_Parasolid
        {
            get { return ckFileAss_Parasolid.Checked; }
            set
            {
                if (FileAss_Parasolid != value)
                {
                    ckFileAss_Parasolid.CheckedChanged -= this.ckFileAss_Parasolid_CheckedChanged;
                    ckFileAss_Parasolid.Checked = value;
                    ckFileAss_Parasolid.CheckedChanged += this.ckFileAss_Parasolid_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // This is the largest group in the file: four extension constants updated by one
                // call.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_X_T_EXT, App.FILE_X_T_EXT2, App.FILE_X_T_EXT3, App.FILE_X_T_EXT4 });
            }
        }
        private void ckFileAss_Solidworks_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Solidworks = ckFileAss_Solidworks.Checked;
        }
        /// <summary>
        /// Solidworks follows the pattern above.
        /// </summary>
        public bool FileAss_Solidworks
        {
            get { return ckFileAss_Solidworks.Checked; }
            set
            {
                if (FileAss_Solidworks != value)
                {
                    ckFileAss_Solidworks.CheckedChanged -= this.ckFileAss_Solidworks_CheckedChanged;
                    ckFileAss_Solidworks.Checked = value;
                    ckFileAss_Solidworks.CheckedChanged += this.ckFileAss_Solidworks_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // The part extension and the assembly/drawing extension are handled together, so
                // they cannot be associated separately.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_SLDPRT_EXT, App.FILE_ASMDRW_EXT });
            }
        }

        private void ckFileAss_Autodesk_Inventor_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Autodesk_Inventor = ckFileAss_Autodesk_Inventor.Checked;
        }
        /// <summary>
        /// Autodesk Inventor follows the pattern above.
        /// </summary>
        public bool FileAss_Autodesk_Inventor
        {
            get { return ckFileAss_Autodesk_Inventor.Checked; }
            set
            {
                if (FileAss_Autodesk_Inventor != value)
                {
                    ckFileAss_Autodesk_Inventor.CheckedChanged -= this.ckFileAss_Autodesk_Inventor_CheckedChanged;
                    ckFileAss_Autodesk_Inventor.Checked = value;
                    ckFileAss_Autodesk_Inventor.CheckedChanged += this.ckFileAss_Autodesk_Inventor_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Two extension constants are registered or removed as one unit.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_IPT_EXT, App.FILE_IAM_EXT });
            }
        }

        private void ckFileAss_Solid_Edge_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_Solid_Edge = ckFileAss_Solid_Edge.Checked;
        }
        /// <summary>
        /// Solid Edge follows the pattern above.
        /// </summary>
        public bool FileAss_Solid_Edge
        {
            get { return ckFileAss_Solid_Edge.Checked; }
            set
            {
                if (FileAss_Solid_Edge != value)
                {
                    ckFileAss_Solid_Edge.CheckedChanged -= this.ckFileAss_Solid_Edge_CheckedChanged;
                    ckFileAss_Solid_Edge.Checked = value;
                    ckFileAss_Solid_Edge.CheckedChanged += this.ckFileAss_Solid_Edge_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Three extension constants go in one array. One of them is also in the Pro
                // Engineer array, so whichever box changes last decides that entry.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_PAR_EXT, App.FILE_PTC_EXT, App.FILE_PWD_EXT });
            }
        }

        private void ckFileAss_3DXML_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_3DXML = ckFileAss_3DXML.Checked;
        }
        /// <summary>
        /// 3DXML passes one extension constant through SetRootRegistryExt.
        /// </summary>
        public bool FileAss_3DXML
        {
            get { return ckFileAss_3DXML.Checked; }
            set
            {
                if (FileAss_3DXML != value)
                {
                    ckFileAss_3DXML.CheckedChanged -= this.ckFileAss_3DXML_CheckedChanged;
                    ckFileAss_3DXML.Checked = value;
                    ckFileAss_3DXML.CheckedChanged += this.ckFileAss_3DXML_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                RegistryHelper.SetRootRegistryExt(value, App.FILE_XML_EXT);
            }
        }

        private void ckFileAss_ACIS_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_ACIS = ckFileAss_ACIS.Checked;
        }
        /// <summary>
        /// ACIS is enabled only in the interop branch of InitializeFileAss, but the property itself
        /// does not check any App flag.
        /// </summary>
        public bool FileAss_ACIS
        {
            get { return ckFileAss_ACIS.Checked; }
            set
            {
                if (FileAss_ACIS != value)
                {
                    ckFileAss_ACIS.CheckedChanged -= this.ckFileAss_ACIS_CheckedChanged;
                    ckFileAss_ACIS.Checked = value;
                    ckFileAss_ACIS.CheckedChanged += this.ckFileAss_ACIS_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // Four extension constants are updated together with the same value.
                RegistryHelper.SetRootRegistryExts(value, new string[] { App.FILE_SAT_EXT, App.FILE_SESSION_EXT, App.FILE_EXCHANGE_EXT, App.FILE_DLV_EXT });
            }
        }
        private void ckFileAss_ReviewText_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_ReviewText = ckFileAss_ReviewText.Checked;
        }
        /// <summary>
        /// ReviewText is enabled only when Use3D, UseInterOP and UseAdvanced are all true. The
        /// setter does not check those flags.
        /// </summary>
        public bool FileAss_ReviewText
        {
            get { return ckFileAss_ReviewText.Checked; }
            set
            {
                if (FileAss_ReviewText != value)
                {
                    ckFileAss_ReviewText.CheckedChanged -= this.ckFileAss_ReviewText_CheckedChanged;
                    ckFileAss_ReviewText.Checked = value;
                    ckFileAss_ReviewText.CheckedChanged += this.ckFileAss_ReviewText_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // One extension constant goes through SetRootRegistryExt.
                RegistryHelper.SetRootRegistryExt(value, App.FILE_RVW_EXT);
            }
        }
        private void ckFileAss_ReviewBinary_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_ReviewBinary = ckFileAss_ReviewBinary.Checked;
        }
        /// <summary>
        /// ReviewBinary follows the same pattern and has the same enabling conditions as
        /// ReviewText.
        /// </summary>
        public bool FileAss_ReviewBinary
        {
            get { return ckFileAss_ReviewBinary.Checked; }
            set
            {
                if (FileAss_ReviewBinary != value)
                {
                    ckFileAss_ReviewBinary.CheckedChanged -= this.ckFileAss_ReviewBinary_CheckedChanged;
                    ckFileAss_ReviewBinary.Checked = value;
                    ckFileAss_ReviewBinary.CheckedChanged += this.ckFileAss_ReviewBinary_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // One extension constant goes through SetRootRegistryExt.
                RegistryHelper.SetRootRegistryExt(value, App.FILE_RV_EXT);
            }
        }
        private void ckFileAss_MicroStation_CheckedChanged(object sender, EventArgs e)
        {
            FileAss_MicroStation = ckFileAss_MicroStation.Checked;
        }
        /// <summary>
        /// MicroStation is in the same advanced group in InitializeFileAss.
        /// </summary>
        public bool FileAss_MicroStation
        {
            get { return ckFileAss_MicroStation.Checked; }
            set
            {
                if (FileAss_MicroStation != value)
                {
                    ckFileAss_MicroStation.CheckedChanged -= this.ckFileAss_MicroStation_CheckedChanged;
                    ckFileAss_MicroStation.Checked = value;
                    ckFileAss_MicroStation.CheckedChanged += this.ckFileAss_MicroStation_CheckedChanged;
                }

                if (!m_bLoadOptionInit) return;
                // This passes the same constant as the ReviewBinary setter. Whichever of the two
                // boxes changes last decides that registry entry.
                RegistryHelper.SetRootRegistryExt(value, App.FILE_RV_EXT);
            }
        }
    }    
}
