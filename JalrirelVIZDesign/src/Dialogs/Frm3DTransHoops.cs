/*
 * Converts a CAD file into another CAD format by running an external converter process, with this
 * dialog collecting the input file, the output folder and the target format. The constructor fills
 * the format list and the option tree from the Configuration export option objects, and the
 * property grid edits whichever option object is focused. On Convert, btnTrans_Click builds a
 * command line and an XML settings file holding import options chosen by the input file's type and
 * export options chosen by the target format. It then runs the converter and waits for it to exit.
 * A wait form stays open while a polling loop watches the shared WorkPercent field;
 * HideProgressBar sets it to 100, and OutputResult then picks the message shown.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using ControlExtension = Jalrirel.VIZDesign.Util.ControlExtension;
using ResourceManager = Jalrirel.VIZDesign.Util.ResourceManager;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Frm3DTransHoops : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        /// <summary>
        /// Combo editor that the property grid uses for every property of type CADVersion; it is
        /// kept in a field once registered.
        /// </summary>
        private RepositoryItemComboBox RepCombo;
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Set to 1 when the expected output file exists after conversion and to 0 otherwise.
        /// ShowProgressBar resets it, and its completion action reads it to pick the message.
        /// </summary>
        private int OutputResult;
        /// <summary>
        /// Progress value polled by the wait loop in ShowProgressBar; the loop ends only when it
        /// equals exactly 100.
        /// </summary>
        private int WorkPercent;

        /// <summary>
        /// Replaces the designer's English captions with localized text. Each lookup except the
        /// title passes a fallback string used when the resource key has no entry.
        /// </summary>
        public void SetLanguage()
        {
            // When no resource set is loaded, the designer captions are left as they are.
            if (!ResourceManager.IsLoaded) return;

            this.Text = ResourceManager.GetResource("Frm3DTransHoops");
            this.labInputFile.Text = ResourceManager.GetResource("Trans_InputFile", "Input File");
            this.btnInputFile.Text = ResourceManager.GetResource("Trans_InputBrowse", "Browse");
            this.cbSavePath.Text = ResourceManager.GetResource("Trans_SaveToInputFolder", "Save to the folder of the input file");
            this.labOutputFile.Text = ResourceManager.GetResource("Trans_OutputPath", "Output Path");
            this.btnOutputFile.Text = ResourceManager.GetResource("Trans_OutputBrowse", "Browse");
            this.labOutputFormat.Text = ResourceManager.GetResource("Trans_OutputFormat", "Output Format");
            this.btnTrans.Text = ResourceManager.GetResource("Trans_Convert", "Convert");
            this.btnClose.Text = ResourceManager.GetResource("Trans_Close", "Close");
        }

        public Frm3DTransHoops()
        {
            InitializeComponent();
            SetLanguage();

            SetCommonOption();
            // Clearing the grid's built-in editors first means only the two mappings registered
            // below decide how properties are edited.
            this.propertyGridControl1.DefaultEditors.Clear();
            this.RepCombo = new RepositoryItemComboBox();
            // DisableTextEditor limits the combo to picking from its list, so no free text can be
            // typed into a CADVersion cell.
            this.RepCombo.TextEditStyle = RepCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DefaultEditor Attrcomb = new DefaultEditor(typeof(CADVersion), this.RepCombo);
            this.propertyGridControl1.DefaultEditors.Add(Attrcomb);

            RepositoryItemCheckEdit Repcheck = new RepositoryItemCheckEdit();
            Repcheck.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            // Every Boolean property in the grid is shown with this check editor, whose check
            // style is set to UserDefined.
            this.propertyGridControl1.DefaultEditors.Add(typeof(Boolean), Repcheck);

            // Attached here rather than in the designer; see propertyGridControl1_CellValueChanged
            // for which field edits it reacts to.
            this.propertyGridControl1.CellValueChanged += propertyGridControl1_CellValueChanged;

            // Formats are offered only with a CAD2CAD Std or Pro license; otherwise the tree and
            // the format combo both stay empty.
            if (MelvoRaVIZDesign.CheckCAD2CADStd() || MelvoRaVIZDesign.CheckCAD2CADPro())
            {
                if (Configuration.ExportOptionHoops_ACIS != null)
                {
                    // The option object is stored as the node's tag, so the tree node and the
                    // combo item share one name and one Configuration object. The combo strings
                    // must match the case labels in btnTrans_Click and CADExportOption exactly.
                    treeList1.AppendNode(new object[] { "ACIS" }, null, Configuration.ExportOptionHoops_ACIS);
                    cbOutputFormat.Properties.Items.Add("ACIS");
                }
                if (Configuration.ExportOptionHoops_IGES != null)
                {
                    treeList1.AppendNode(new object[] { "IGES" }, null, Configuration.ExportOptionHoops_IGES);
                    cbOutputFormat.Properties.Items.Add("IGES");
                }
                if (Configuration.ExportOptionHoops_JT != null)
                {
                    treeList1.AppendNode(new object[] { "JT" }, null, Configuration.ExportOptionHoops_JT);
                    cbOutputFormat.Properties.Items.Add("JT");
                }
                if (Configuration.ExportOptionHoops_Parasolid != null)
                {
                    treeList1.AppendNode(new object[] { "Parasolid" }, null, Configuration.ExportOptionHoops_Parasolid);
                    cbOutputFormat.Properties.Items.Add("Parasolid");
                }
                if (Configuration.ExportOptionHoops_Step != null)
                {
                    treeList1.AppendNode(new object[] { "Step" }, null, Configuration.ExportOptionHoops_Step);
                    cbOutputFormat.Properties.Items.Add("Step");
                }
                if (Configuration.ExportOptionHoops_STL != null)
                {
                    treeList1.AppendNode(new object[] { "STL" }, null, Configuration.ExportOptionHoops_STL);
                    cbOutputFormat.Properties.Items.Add("STL");
                }
                if (Configuration.ExportOptionHoops_U3D != null)
                {
                    treeList1.AppendNode(new object[] { "U3D" }, null, Configuration.ExportOptionHoops_U3D);
                    cbOutputFormat.Properties.Items.Add("U3D");
                }
                // 3MF is always offered under a license but gets no tree node, so it has no export
                // options to edit and none are written for it.
                cbOutputFormat.Properties.Items.Add("3MF");
                // Inside this branch at least "3MF" has been added, so index 0 always exists here.
                cbOutputFormat.SelectedIndex = 0;
            }

            treeList1.ExpandAll();
            // Focuses the first format so the property grid starts on an option set instead of
            // being blank.
            if (this.treeList1.Nodes.Count > 0)
                this.treeList1.FocusedNode = this.treeList1.Nodes[0];

            var savePath = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString());
            // The setting is stored from bool.ToString(), which gives "True" or "False".
            if (!string.IsNullOrEmpty(savePath) && savePath.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                // Setting Checked raises cbSavePath_CheckedChanged, which writes the same value
                // back to the user configuration.
                this.cbSavePath.Checked = true;
            }
            try
            {
                string _outputPath = string.Empty;
                if (App.Current != null)
                {
                    // The default output folder is the folder of the file currently open in the
                    // application, if any.
                    _outputPath = Path.GetDirectoryName(App.Current.OpenFileName);
                }
                this.txtOutputFile.Text = _outputPath;
            }
            catch (Exception)
            {
                this.txtOutputFile.Text = "";
                // Any failure clears the box and then propagates out of the constructor, so the
                // form is not created.
                throw;
            }
        }

        /// <summary>
        /// Appends an Options element to the settings root carrying the import settings for the
        /// input file's type. The type comes from GetFilterName on the input path. An empty result
        /// adds no element. A type not listed below adds an element with no attributes.
        /// btnTrans_Click calls this before the export options, so the import element always comes
        /// first.
        /// </summary>
        private void CADImportOption(ref XmlDocument doc, ref XmlNode root)
        {
            string _format = this.txtInputFile.Text.GetFilterName();
            if (!String.IsNullOrEmpty(_format))
            {
                XmlElement elem = doc.CreateElement("Options");
                // With a null LastChild, InsertAfter puts the node at the start, so this also
                // works on an empty root.
                root.InsertAfter(elem, root.LastChild);
                ImportOptionHoops option = null;
                switch (_format)
                {
                    case "ACIS":
                        option = Configuration.ImportOptionHoops_ACIS;
                        break;
                    case "UGNX":
                        option = Configuration.ImportOptionHoops_UGNX;
                        break;
                    case "Parasolid":
                        option = Configuration.ImportOptionHoops_Parasolid;
                        break;
                    case "Step":
                        option = Configuration.ImportOptionHoops_Step;
                        break;
                    case "IGES":
                        option = Configuration.ImportOptionHoops_IGES;
                        break;
                    case "JT":
                        option = Configuration.ImportOptionHoops_JT;
                        break;
                    case "CATIA_V4":
                        option = Configuration.ImportOptionHoops_CATIA_V4;
                        break;
                    case "CATIA_V5":
                        // The extension is lowercased before comparing, so ".CGR" and ".cgr" both
                        // select the CGR option set instead of the CATIA V5 one.
                        if (System.IO.Path.GetExtension(this.txtInputFile.Text).ToLower().Equals(".cgr"))
                        {
                            option = Configuration.ImportOptionHoops_CGR;
                            break;
                        }
                        else
                        {
                            option = Configuration.ImportOptionHoops_CATIA_V5;
                            break;
                        }

                    case "SolidWorks":
                        option = Configuration.ImportOptionHoops_SolidWorks;
                        break;
                    case "Inventor":
                        option = Configuration.ImportOptionHoops_Inventor;
                        break;
                    case "SolidEdge":
                        option = Configuration.ImportOptionHoops_SolidEdge;
                        break;
                    case "3DXML":
                        option = Configuration.ImportOptionHoops_3DXML;
                        break;
                    case "ProE":
                        option = Configuration.ImportOptionHoops_ProE;
                        break;
                    default:
                        break;
                }
                if (option != null)
                {
                    // Enum-typed settings are written as their integer values; ChordLimit is cast
                    // the same way.
                    elem.SetAttribute("ReadingMode", ((int)option.ReadingMode).ToString());
                    elem.SetAttribute("TessQuality", ((int)option.TessQuality).ToString());
                    elem.SetAttribute("ChordLimit", ((int)option.ChordLimit).ToString());
                    elem.SetAttribute("ChordHeightRatio", (option.ChordHeightRatio).ToString());
                    elem.SetAttribute("MaximumChordHeight", (option.MaximumChordHeight).ToString());
                    elem.SetAttribute("AngleTolerance", (option.AngleTolerance).ToString());
                    // bool.ToString gives "True" or "False", so booleans are lowercased to "true"
                    // or "false" in the XML.
                    elem.SetAttribute("MassProperty", (option.MassProperty).ToString().ToLower());
                    elem.SetAttribute("DisassembleBody", (option.DisassembleBody).ToString().ToLower());
                    elem.SetAttribute("UDA", (option.UDA).ToString().ToLower());
                    elem.SetAttribute("Solids", (option.Solids).ToString().ToLower());
                    elem.SetAttribute("Surfaces", (option.Surfaces).ToString().ToLower());
                    elem.SetAttribute("Wireframes", (option.Wireframes).ToString().ToLower());
                    elem.SetAttribute("Attributes", (option.Attributes).ToString().ToLower());
                    elem.SetAttribute("HiddenObjects", (option.HiddenObjects).ToString().ToLower());
                    elem.SetAttribute("FreeCurve", (option.FreeCurve).ToString().ToLower());
                    elem.SetAttribute("FreePoint", (option.FreePoint).ToString().ToLower());
                    elem.SetAttribute("ConstructionAndReferences", (option.ConstructionAndReferences).ToString().ToLower());
                    elem.SetAttribute("ActiveFilter", (option.ActiveFilter).ToString().ToLower());
                    elem.SetAttribute("PMI", (option.PMI).ToString().ToLower());
                    elem.SetAttribute("NumberOfProcsses", (option.NumberOfProcsses).ToString().ToLower());
                    elem.SetAttribute("ConvertNURBS", (option.ConvertNURBS).ToString().ToLower());
                    elem.SetAttribute("HealOrientations", (option.HealOrientations).ToString().ToLower());
                    elem.SetAttribute("SplitSurfaceModel", (option.SplitSurfaceModel).ToString().ToLower());
                }
            }
        }

        /// <summary>
        /// Builds command-line flags for the selected export format from the Configuration export
        /// option objects and appends them to szArguments. Switches appear only for options that
        /// are on, and format names outside the cases add nothing. The XML overload below writes
        /// the same settings as attributes.
        /// </summary>
        private void CADExportOption(ref string szArguments)
        {
            string target = cbOutputFormat.SelectedText;
            switch (target)
            {
                case "ACIS":
                    if (Configuration.ExportOptionHoops_ACIS.SaveAsMillimeter)
                    {
                        szArguments += " --document-unit=Millimeter";
                    }
                    if (Configuration.ExportOptionHoops_ACIS.SaveAsBinary)
                    {
                        szArguments += " --format-version-string='binary'";
                    }
                    break;
                case "IGES":
                    if (Configuration.ExportOptionHoops_IGES.SaveAnalyticsToNurbs)
                    {
                        szArguments += " --save-analytic-entities-as-nurbs";
                    }
                    if (Configuration.ExportOptionHoops_IGES.SaveFacetedToWireframe)
                    {
                        szArguments += " --save-faceted-entities-as-wireframe";
                    }
                    if (Configuration.ExportOptionHoops_IGES.SaveSolidsAsFaces)
                    {
                        szArguments += " --save-solids-as-faces";
                    }
                    if (Configuration.ExportOptionHoops_IGES.WriteHiddenObjects)
                    {
                        szArguments += " --write-hidden-objects";
                    }
                    if (Configuration.ExportOptionHoops_IGES.WriteTessellation)
                    {
                        szArguments += " --enable-tessellation";
                    }
                    break;
                case "JT":
                    // The writing mode enum is passed as its integer value, and the file version
                    // is passed as a quoted string.
                    szArguments += string.Format(" --jt-writing-mode={0}", (int)Configuration.ExportOptionHoops_JT.WritingMode);
                    szArguments += string.Format(" --format-version-string=\"{0}\"", Configuration.ExportOptionHoops_JT.FileVersion.Value.ToString());
                    if (Configuration.ExportOptionHoops_JT.WriteHiddenObjects)
                    {
                        szArguments += " --write-hidden-objects";
                    }
                    if (Configuration.ExportOptionHoops_JT.WritePMI)
                    {
                        szArguments += " --save-pmi-data";
                    }
                    break;
                case "Parasolid":
                    if (Configuration.ExportOptionHoops_Parasolid.WriteTessellation)
                    {
                        szArguments += " --enable-tessellation";
                    }
                    break;
                case "Step":
                    if (Configuration.ExportOptionHoops_Step.SaveAnalyticsToNurbs)
                    {
                        szArguments += " --save-analytic-entities-as-nurbs";
                    }
                    if (Configuration.ExportOptionHoops_Step.SaveFacetedToWireframe)
                    {
                        szArguments += " --save-faceted-entities-as-wireframe";
                    }
                    if (Configuration.ExportOptionHoops_Step.UseShortName)
                    {
                        szArguments += " --use-short-name";
                    }
                    // The PMI flag is added only when the Step FileVersion value is 2 and WritePMI
                    // is set; with any other version WritePMI is ignored.
                    if (Configuration.ExportOptionHoops_Step.FileVersion.Value == 2 && Configuration.ExportOptionHoops_Step.WritePMI)
                    {
                        szArguments += " --save-pmi-data";
                    }
                    szArguments += string.Format(" --format-version-string=\"{0}\"", Configuration.ExportOptionHoops_Step.FileVersion.Value.ToString());
                    break;
                case "STL":
                    if (Configuration.ExportOptionHoops_STL.BinaryFile)
                    {
                        szArguments += " --format-version-string='binary'";
                    }
                    if (Configuration.ExportOptionHoops_STL.KeepCurrentTessellation)
                    {
                        szArguments += " --keep-current-tessellation";
                    }
                    // The tessellation parameters are sent only when AccurateTessellation is on;
                    // otherwise only the binary and keep-tessellation switches can appear.
                    if (Configuration.ExportOptionHoops_STL.AccurateTessellation)
                    {
                        szArguments += " --retessellate";
                        szArguments += string.Format(" --tess-quality={0}", (int)Configuration.ExportOptionHoops_STL.TessQuality);
                        szArguments += string.Format(" --chord-limit={0}", (int)Configuration.ExportOptionHoops_STL.ChordLimit);
                        // Only one chord setting is sent. A ChordLimit of 0 gives
                        // --chord-height-ratio, and any other value gives --max-chord-height with
                        // its value cast to int.
                        if ((int)Configuration.ExportOptionHoops_STL.ChordLimit == 0)
                        {
                            szArguments += string.Format(" --chord-height-ratio={0}", Configuration.ExportOptionHoops_STL.ChordHeightRatio);
                        }
                        else
                        {
                            szArguments += string.Format(" --max-chord-height={0}", (int)Configuration.ExportOptionHoops_STL.MaximumChordHeight);
                        }
                        szArguments += string.Format(" --angle-tolerance={0}", Configuration.ExportOptionHoops_STL.AngleTolerance);
                    }
                    break;
                case "U3D":
                    // The tessellation quality switch is sent only together with the mesh-quality
                    // switch, while the file version is always sent.
                    if (Configuration.ExportOptionHoops_U3D.MeshQuality)
                    {
                        szArguments += " --use-mesh-quality-setting";
                        szArguments += string.Format(" --tess-quality={0}", Configuration.ExportOptionHoops_U3D.MeshQualityValue);
                    }
                    szArguments += string.Format(" --format-version-string=\"{0}\"", Configuration.ExportOptionHoops_U3D.FileVersion.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Appends a second Options element, after the import one, holding the export settings for
        /// the format chosen in the combo. It is called for every format except 3MF. Booleans are
        /// written in lowercase and enums as integers, mirroring the string overload above.
        /// </summary>
        private void CADExportOption(ref XmlDocument doc, ref XmlNode root)
        {
            XmlElement elem = doc.CreateElement("Options");
            root.InsertAfter(elem, root.LastChild);
            string target = cbOutputFormat.SelectedItem.ToString();
            switch (target)
            {
                case "ACIS":
                    elem.SetAttribute("SaveAsMillimeter", Configuration.ExportOptionHoops_ACIS.SaveAsMillimeter.ToString().ToLower());
                    elem.SetAttribute("SaveAsBinary", Configuration.ExportOptionHoops_ACIS.SaveAsBinary.ToString().ToLower());
                    break;
                case "IGES":
                    elem.SetAttribute("SaveAnalyticsToNurbs", Configuration.ExportOptionHoops_IGES.SaveAnalyticsToNurbs.ToString().ToLower());
                    elem.SetAttribute("SaveFacetedToWireframe", Configuration.ExportOptionHoops_IGES.SaveFacetedToWireframe.ToString().ToLower());
                    elem.SetAttribute("SaveSolidsAsFaces", Configuration.ExportOptionHoops_IGES.SaveSolidsAsFaces.ToString().ToLower());
                    elem.SetAttribute("WriteHiddenObjects", Configuration.ExportOptionHoops_IGES.WriteHiddenObjects.ToString().ToLower());
                    elem.SetAttribute("WriteTessellation", Configuration.ExportOptionHoops_IGES.WriteTessellation.ToString().ToLower());
                    break;
                case "JT":
                    elem.SetAttribute("WritingMode", ((int)Configuration.ExportOptionHoops_JT.WritingMode).ToString());
                    elem.SetAttribute("FileVersion", Configuration.ExportOptionHoops_JT.FileVersion.Value.ToString());
                    elem.SetAttribute("WriteHiddenObjects", Configuration.ExportOptionHoops_JT.WriteHiddenObjects.ToString().ToLower());
                    elem.SetAttribute("WritePMI", Configuration.ExportOptionHoops_JT.WritePMI.ToString().ToLower());
                    break;
                case "Parasolid":
                    elem.SetAttribute("WriteTessellation", Configuration.ExportOptionHoops_Parasolid.WriteTessellation.ToString().ToLower());
                    break;
                case "Step":
                    elem.SetAttribute("SaveAnalyticsToNurbs", Configuration.ExportOptionHoops_Step.SaveAnalyticsToNurbs.ToString().ToLower());
                    elem.SetAttribute("SaveFacetedToWireframe", Configuration.ExportOptionHoops_Step.SaveFacetedToWireframe.ToString().ToLower());
                    elem.SetAttribute("UseShortName", Configuration.ExportOptionHoops_Step.UseShortName.ToString().ToLower());
                    // The Step WritePMI attribute is forced to "false" unless FileVersion is 2,
                    // which matches the rule used for the command-line flag.
                    if (Configuration.ExportOptionHoops_Step.FileVersion.Value == 2)
                    {
                        elem.SetAttribute("WritePMI", Configuration.ExportOptionHoops_Step.WritePMI.ToString().ToLower());
                    }
                    else
                    {
                        elem.SetAttribute("WritePMI", (false).ToString().ToLower());
                    }
                    elem.SetAttribute("FileVersion", Configuration.ExportOptionHoops_Step.FileVersion.Value.ToString());
                    break;
                case "STL":
                    elem.SetAttribute("BinaryFile", Configuration.ExportOptionHoops_STL.BinaryFile.ToString().ToLower());
                    elem.SetAttribute("KeepCurrentTessellation", Configuration.ExportOptionHoops_STL.KeepCurrentTessellation.ToString().ToLower());
                    elem.SetAttribute("AccurateTessellation", Configuration.ExportOptionHoops_STL.AccurateTessellation.ToString().ToLower());
                    // The tessellation attributes are written only when AccurateTessellation is
                    // on. Unlike the command-line form, both chord attributes are written
                    // regardless of ChordLimit.
                    if (Configuration.ExportOptionHoops_STL.AccurateTessellation)
                    {
                        elem.SetAttribute("TessQuality", ((int)Configuration.ExportOptionHoops_STL.TessQuality).ToString().ToLower());
                        elem.SetAttribute("ChordLimit", ((int)Configuration.ExportOptionHoops_STL.ChordLimit).ToString().ToLower());
                        elem.SetAttribute("ChordHeightRatio", Configuration.ExportOptionHoops_STL.ChordHeightRatio.ToString().ToLower());
                        elem.SetAttribute("MaximumChordHeight", Configuration.ExportOptionHoops_STL.MaximumChordHeight.ToString().ToLower());
                        elem.SetAttribute("AngleTolerance", Configuration.ExportOptionHoops_STL.AngleTolerance.ToString().ToLower());
                    }
                    break;
                case "U3D":
                    // Both mesh-quality attributes are written only when MeshQuality is true; if
                    // it is false, only FileVersion is written.
                    if (Configuration.ExportOptionHoops_U3D.MeshQuality)
                    {
                        elem.SetAttribute("MeshQuality", Configuration.ExportOptionHoops_U3D.MeshQuality.ToString().ToLower());
                        elem.SetAttribute("MeshQualityValue", Configuration.ExportOptionHoops_U3D.MeshQualityValue.ToString().ToLower());
                    }
                    elem.SetAttribute("FileVersion", Configuration.ExportOptionHoops_U3D.FileVersion.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Appends the common export switches to Argument. Nothing is added when ExportOptionCommon
        /// is null.
        /// </summary>
        private void CoomonOption(ref string Argument)
        {
            if (Configuration.ExportOptionCommon != null)
            {
                if (Configuration.ExportOptionCommon.Healing)
                {
                    Argument += " --repair";
                }
                if (Configuration.ExportOptionCommon.FreeSurface)
                {
                    Argument += " --write-free-surfaces";
                }
                if (Configuration.ExportOptionCommon.FreePoint)
                {
                    Argument += " --write-points";
                }
                if (Configuration.ExportOptionCommon.FreeCurve)
                {
                    Argument += " --write-wires";
                }
                if (Configuration.ExportOptionCommon.HiddenEntity)
                {
                    Argument += " --write-hidden-objects";
                }
                if (Configuration.ExportOptionCommon.SuppressedEntity)
                {
                    Argument += " --write-suppressed-objects";
                }
                if (Configuration.ExportOptionCommon.ReadVisibleLayerOnly)
                {
                    // Exactly one of --extract-selection or --export-all is added whenever common
                    // options exist, so the converter always gets an extraction mode.
                    Argument += " --extract-selection";
                }
                else
                {
                    Argument += " --export-all";
                }
            }
        }

        private void SetCommonOption()
        {
        }

        private void btnInputFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Title = "File Load";
            // The file type filter comes from configuration; cancelling the dialog leaves the
            // current input path unchanged.
            dlg.Filter = Configuration.ExporterOpenFilter;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            this.txtInputFile.Text = dlg.FileName;
        }

        private void btnOutputFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            // The folder browser opens at the current output folder when one is set; cancelling
            // keeps the current one.
            if (!this.txtOutputFile.Text.Equals(string.Empty))
                dlg.SelectedPath = this.txtOutputFile.Text;
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            this.txtOutputFile.Text = dlg.SelectedPath;
        }

        /// <summary>
        /// Runs one conversion. It first checks licenses and required paths, then builds the output
        /// path, XML settings and command line. It writes the settings file, runs the converter and
        /// waits for it, and finally records the result. Every failure after the checks goes to the
        /// catch, which still releases the wait loop.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            try
            {
                // Both license checks show a message and return before any cursor or wait-form
                // change, so nothing has to be undone.
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("Error102", "You don't have a Certify License."));
                    return;
                }
                if (!MelvoRaVIZDesign.CheckCAD2CADLicense())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("Dialog_CAD2CAD", "Supported only CAD Wizard for CAD licensing."));
                    return;
                }
                if (!this.cbSavePath.Checked)
                {
                    // With save-to-input-folder off, an output folder is required. In both modes,
                    // missing input makes the click do nothing, with no message.
                    if (String.IsNullOrEmpty(this.txtInputFile.Text) || String.IsNullOrEmpty(this.txtOutputFile.Text)) return;
                }
                else
                {
                    if (String.IsNullOrEmpty(this.txtInputFile.Text)) return;
                }
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ShowProgressBar();

                FileInfo _importfile = new FileInfo(this.txtInputFile.Text);
                // Output path without extension. For example, input C:\a\part.step with output
                // folder D:\out gives D:\out\part; for STL the switch below then makes it
                // D:\out\part.stl.
                string targetfile = this.txtOutputFile.Text + @"\" + _importfile.Name.Substring(0, _importfile.Name.Length - _importfile.Extension.Length);
                if (this.cbSavePath.Checked)
                {
                    // With the box checked, the file goes beside the input instead, so the example
                    // gives C:\a\part and later C:\a\part.stl.
                    targetfile = _importfile.DirectoryName + @"\" + _importfile.Name.Substring(0, _importfile.Name.Length - _importfile.Extension.Length);
                }

                XmlDocument doc = new XmlDocument();
                XmlElement elemRoot = doc.CreateElement("TranslatorSettings");
                // doc has no children yet, so InsertAfter with a null reference node makes
                // TranslatorSettings the document element.
                doc.InsertAfter(elemRoot, doc.LastChild);
                XmlNode root = doc.DocumentElement;
                CADImportOption(ref doc, ref root);

                #region Arguments

                // Sent to the converter as the --vgl-license argument, and this process's id as
                // --parent-process-id.
                string myLicense = "<CONVERTER_LICENSE_KEY>";
                string processId = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
                string argumentFormat = "--input-file=\"{0}\" --output-file=\"{1}\" --output-format={2} --vgl-license={3} --parent-process-id={4}";
                string callParam = "";
                // SelectedItem must be one of the names added in the constructor. Each case adds
                // the matching extension to targetfile so that the existence check below looks at
                // the right file.
                string target = cbOutputFormat.SelectedItem.ToString();
                switch (target)
                {
                    case "ACIS":
                        targetfile += ".sat";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "ACIS", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "IGES":
                        targetfile += ".igs";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "IGES", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "JT":
                        targetfile += ".jt";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "JT", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "Parasolid":
                        targetfile += ".x_t";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "Parasolid", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "Step":
                        targetfile += ".stp";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "Step", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "STL":
                        targetfile += ".stl";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "STL", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "U3D":
                        targetfile += ".u3d";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "U3D", myLicense, processId);
                        CADExportOption(ref doc, ref root);
                        break;
                    case "3MF":
                        targetfile += ".3mf";
                        callParam = string.Format(argumentFormat, this.txtInputFile.Text, targetfile, "3MF", myLicense, processId);
                        // No export Options element is written for 3MF, so its settings file holds
                        // only the import options.
                        break;
                }

                string szPath = Configuration.ConfigurationXMLPath + @"\hoops.xml";
                DirectoryInfo dir = new DirectoryInfo(Configuration.ConfigurationXMLPath);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                else
                {
                    // An existing folder is deleted recursively and recreated, so anything else
                    // stored under ConfigurationXMLPath is removed on every conversion, not just
                    // hoops.xml.
                    dir.Delete(true);
                    dir.Create();
                }
                XmlTextWriter writer = new XmlTextWriter(szPath, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                doc.Save(writer);
                writer.Flush();
                // The writer is closed before the converter starts so the settings file is
                // complete on disk when it is read.
                writer.Close();

                callParam += string.Format(" --option-filename=\"{0}\"", szPath);

                // Blocks this thread until the converter process exits; see Process.
                Process(callParam);


                #endregion Arguments
                // Success is judged only by the file existing at targetfile. The converter's exit
                // code is not read, and a file already left there from an earlier run also gives
                // 1.
                if (File.Exists(targetfile))
                {
                    OutputResult = 1;
                }
                else
                {
                    OutputResult = 0;
                }
                // OutputResult is set before WorkPercent reaches 100 here, so the wait form's
                // completion action reads the result of this run.
                HideProgressBar();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // If ShowProgressBar already ran, OutputResult is still 0 from its reset, so the
                // wait form's completion action shows the T96 message as well as the exception.
                HideProgressBar();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Raised by myProcess_OutputDataReceived for each converter output line; Process
        /// subscribes helper_DataReceived to it.
        /// </summary>
        public event DataEventHandler DataReceived;

        #region [가상 프로그래스바 구현부]

        /// <summary>
        /// Starts the wait form and hands two actions to ControlExtension.SHBgWorker. The first
        /// polls WorkPercent every 50 ms until it equals 100 and then closes the splash. The second
        /// shows T50 when OutputResult is 1 and T96 otherwise.
        /// </summary>
        private void ShowProgressBar()
        {
            // Both fields are reset so a previous run's result is not reused and the poll loop
            // waits again.
            this.OutputResult = 0;
            this.WorkPercent = 0;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZDesign.Main.WaitForm1), true, true);
            SplashScreenManager.Default.SetWaitFormDescription("Processing...");
            ControlExtension.SHBgWorker(this, () =>
            {
                while (WorkPercent != 100) App.Delay(50).Wait();
                SplashScreenManager.CloseForm(false);
            },
            () =>
            {
                if (OutputResult == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ResourceManager.GetResource("T50", "Error 50"));
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ResourceManager.GetResource("T96", "Error 96"));
            });
        }

        /// <summary>
        /// Setting WorkPercent to 100 is what ends the poll loop started in ShowProgressBar; the
        /// wait form stays open until this is called.
        /// </summary>
        private void HideProgressBar()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.WorkPercent = 100;
        }

        private void OnProgess(int nProgress)
        {
        }

        /// <summary>
        /// Parses converter progress lines into WorkPercent and ignores the fixed status messages.
        /// For example, "Total progress : 45%" becomes "45%", is cut at '%' and trimmed to "45",
        /// and gives 45. A value that cannot be converted throws, and the caller's empty catch
        /// swallows it.
        /// </summary>
        private void helper_DataReceived(object sender, DataEventArgs e)
        {
            if (e.Message.Equals("Initializing...")) { return; }
            else if (e.Message.Equals("Reading CAD Data...")) { return; }
            else if (e.Message.Equals("Writing to U3D file...")) { return; }
            else if (e.Message.Contains("Total progress : "))
            {
                string processRate = e.Message.Replace("Total progress : ", "");
                var j = processRate.IndexOf('%');
                if (j != -1) { processRate = processRate.Remove(j); }
                processRate = processRate.Trim();
                short nProcess = Convert.ToInt16(processRate);
                // A value over 100 is capped at 99. Otherwise it is taken only if it exceeds the
                // current value by more than 3: from 40, a 42 is ignored, while a 45 sets 45.
                if (nProcess > 100) { WorkPercent = 99; } else if (nProcess > WorkPercent + 3) { WorkPercent = nProcess; } else return;
                OnProgess(WorkPercent);
            }
            else if (e.Message.Contains(" ... 100%")) { }
        }

        #endregion

    

    /// <summary>
    /// Wraps each converter output line in DataEventArgs and raises DataReceived. It returns early
    /// when nothing is subscribed. For the end-of-stream event e.Data is null, and the resulting
    /// exception is swallowed by the empty catch.
    /// </summary>
    private void myProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
    {
        try
        {
            if (sender == null || DataReceived == null)
                return;

            DataEventArgs dea = new DataEventArgs();
            dea.Message = e.Data.ToString();
            DataReceived(this, dea);
        }
        catch (Exception) { }
    }

    private void Process(string argument)
    {
        // The converter path is relative, and the full argument string built in btnTrans_Click is
        // passed to it unchanged.
        var psInfo = new ProcessStartInfo("hoops\\Viz3DUmodelConverter.exe")
        {
            Arguments = argument
        };

        var myProcess = new Process();
        psInfo.UseShellExecute = false;
        psInfo.ErrorDialog = false;
        // UseShellExecute false with CreateNoWindow runs the converter without a console window,
        // and ErrorDialog false suppresses the system error dialog if it cannot start.
        psInfo.CreateNoWindow = true;
        myProcess.StartInfo = psInfo;
        myProcess.OutputDataReceived += new DataReceivedEventHandler(myProcess_OutputDataReceived);
        this.DataReceived += new DataEventHandler(helper_DataReceived);
        myProcess.Start();
        // WaitForExit makes the conversion synchronous, so btnTrans_Click checks the output file
        // only after the converter has exited.
        myProcess.WaitForExit();
        myProcess.Close();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception ex)
        {
            App.frmMain.ShowException(ex);
        }
    }

    private void cbOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
        RefreshExportHoopsOption(e.Node);
    }

    private void propertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // Only these four option fields make SetExportOptionHoopsEnable run again for the focused
        // format; edits to any other field just store the value.
        switch (e.Row.Properties.FieldName)
        {
            case "ChordLimit":
                SetExportOptionHoopsEnable(treeList1.FocusedNode);
                break;
            case "ReadingMode":
                SetExportOptionHoopsEnable(treeList1.FocusedNode);
                break;
            case "TessQuality":
                SetExportOptionHoopsEnable(treeList1.FocusedNode);
                break;
            case "MeshQuality":
                SetExportOptionHoopsEnable(treeList1.FocusedNode);
                break;
            default:
                return;
        }
    }

    private void propertyGridControl1_CustomDrawTreeButton(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventArgs e)
    {
        // Each row is set expanded whenever its expand button is drawn, so the user cannot leave a
        // category collapsed.
        e.Row.Expanded = true;
    }

    private void cbSavePath_CheckedChanged(object sender, EventArgs e)
    {
        // Stored as "True" or "False" from bool.ToString; the constructor compares it
        // case-insensitively when restoring the check box.
        UserConf.Save(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString(), cbSavePath.Checked.ToString());
    }
}
}
