/*
 * Exports the model loaded in App.vizzard to several formats in one run, from a DevExpress dialog.
 * VIZ and VIZM files are written in this process through IVIZZARD.ExportFile. For the CAD2CAD
 * formats, btnTrans_Click writes per-format option XML files and a path XML under
 * Configuration.ConfigurationXMLPath. It then starts the executable at App.PIPE_SubServerPath with
 * a command line and serves one named-pipe client with the selection edits held in ods. Progress
 * lines from that process's standard output update WorkPercent, which a polling loop shows on a
 * wait form until HideProgressBar sets it to 100.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Microsoft.Win32;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using VIZMConnector;
//--------------------------------------------------------------------------------
namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    ///  3D 파일 포맷 변환
    /// </summary>
    public partial class Frm3DTransMultiHoops : XtraForm, SHResouce
    {
        /// <summary>
        /// Carries the selection edits sent over the pipe: three counts with their index arrays,
        /// plus a color, face-ID and surface-count entry for each recoloured body and a transform
        /// string for each moved body. SetSelectedObjIndex fills the arrays, and each array stays
        /// null until its group has entries.
        /// </summary>
        [Serializable]
        public struct OBJDATASTRUCT
        {
            /// <summary>
            /// Length of indexDeleteIDs; MultiTransPipeServer loops on this count rather than on
            /// the array length, so the two must agree.
            /// </summary>
            public int iDataDeleteIDsNum;
            /// <summary>
            /// Shared length of indexChangeColorIDs, szColor, szFaceID and iSurfaceNum, which are
            /// parallel arrays read with the same index i.
            /// </summary>
            public int iDataChangeColorIDsNum;
            /// <summary>
            /// Shared length of indexMoveIDs and szTransform, which are parallel in the same way.
            /// </summary>
            public int iDataMoveIDsNum;
            public int[] indexDeleteIDs;
            public int[] indexChangeColorIDs;
            public int[] indexMoveIDs;
            /// <summary>
            /// One transform string per moved body, sent on the pipe as a 4-byte byte length
            /// followed by its UTF-8 bytes.
            /// </summary>
            public string[] szTransform;
            public string[] szColor;
            public string[] szFaceID;
            public int[] iSurfaceNum;
        }

        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// SetInputFileName stores the open file's bare name here, but btnTrans_Click overwrites it
        /// with the full path from IVIZZARD.GetFilePath and passes that, quoted, as the external
        /// process's input file.
        /// </summary>
        public string InputFileName;
        /// <summary>
        /// Combo editor with typing disabled; the constructor registers it as the property grid's
        /// default editor for CADVersion values, so those can only be picked from its list.
        /// </summary>
        RepositoryItemComboBox RepCombo;
        /// <summary>
        /// Selection edits gathered by SetSelectedObjIndex just before the external process starts,
        /// and read back by MultiTransPipeServer when that process connects.
        /// </summary>
        private OBJDATASTRUCT ods;
        /// <summary>
        /// Export outcome flag. ShowProgressBar resets it to 0, each export step sets it to 1 when
        /// its output file is found on disk, and ShowExportResult picks the message from it.
        /// </summary>
        private int OutputResult;
        /// <summary>
        /// Percentage shown on the wait form. The value 100 is the stop signal for
        /// UpdateProgressWork, and helper_DataReceived caps parsed progress at 99, so only
        /// HideProgressBar ends that loop.
        /// </summary>
        private int WorkPercent;
        /// <summary>
        /// Part or assembly classification returned by DetectType as an Int32; stAny (0) is what
        /// any unlisted extension yields.
        /// </summary>
        private enum SubType
        {
            stAny = 0,
            stAssembly = 1,
            stPart = 2
        }

        /// <summary>
        /// 언어별 변경
        /// </summary>
        public void SetLanguage()
        {
            // When resources are not loaded, the method returns at once and every caption keeps
            // the text set in InitializeComponent.
            if (ResourceManager.IsLoaded == false)
            {
                return;
            }
            //Text
            this.Text = ResourceManager.GetResource("TTL_3D_TRANS_MULTI", "Multi CAD Format 3D Trans");
            //Checkbox
            this.cbSavePath.Text = ResourceManager.GetResource("CHECK_USE_INPUT_PATH", "Use Input Path");
            //Label
            this.labOutputFile.Text = ResourceManager.GetResource("L_OUTPUT_IMAGE_FILE", "Image File");
            //Button
            this.btnOutputFile.Text = ResourceManager.GetResource("B_FIND", "Find");
            //lblFormat
            this.labOutputFormat.Text = ResourceManager.GetResource("LBL_OUTPUTFORMAT", "Output Format");
            this.labFileName.Text = ResourceManager.GetResource("FILENAME", "File Name");
            //Button
            this.btnTrans.Text = ResourceManager.GetResource("B_TRANS", "Convert");
            this.btnClose.Text = ResourceManager.GetResource("B_CLOSE", "Close");
        }
        //---------------------------------------------------------------------------------
        public void SetInputFileName()
        {
            // The open file's path is reduced to its bare name (a path ending in part.stp gives
            // part), which also becomes the suggested output file name.
            this.InputFileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
            this.txtOutputFileName.Text = this.InputFileName;
        }
        #region Share Memory 공유 
        /// <summary>
        /// Round-trips a struct through XmlSerializer in memory; the serializer writes public
        /// fields, so for OBJDATASTRUCT all ten of its fields are included.
        /// </summary>
        public static Byte[] Serialize<T>(T data) where T : struct
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            MemoryStream memoryStream = new MemoryStream();

            serializer.Serialize(memoryStream, data);

            // ToArray copies the whole written stream regardless of its current position, so no
            // rewind is needed before returning.
            return memoryStream.ToArray();
        }

        public static T Deserialize<T>(byte[] array) where T : struct
        {
            // The stream wraps the given bytes starting at position 0, so the deserializer reads
            // from the first byte; the bytes must be XML written for the same type T.
            MemoryStream memoryStream = new MemoryStream(array);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

            return (T)serializer.Deserialize(memoryStream);
        }
        #endregion Share Memory 공유
        //---------------------------------------------------------------
        #region 선택된 오맆을 변경하기 위함
        private void SetSelectedObjIndex()
        {
            // bIsChild is false and is passed to the delete lookup and to the surface color and
            // count queries; the color and move lookups receive a literal false instead.
            bool bIsChild = false;
            List<NodeVO> IDsDelete = IVIZZARD.GetBodyDeleteID(App.vizzard, bIsChild);
            List<NodeVO> IDsChangeColor = IVIZZARD.GetBodyChangeColorID(App.vizzard, false);
            List<NodeVO> IDsMove = IVIZZARD.GetBodyMoveID(App.vizzard, false);
            // Each group is filled only when its list has entries; on a fresh form ods starts
            // zeroed with null arrays, which MultiTransPipeServer sends as a zero count with no
            // entries.
            if (IDsDelete.Count > 0)
            {
                ods.iDataDeleteIDsNum = IDsDelete.Count;
                ods.indexDeleteIDs = new int[IDsDelete.Count];


                for (int i = 0; i < IDsDelete.Count; i++)
                {
                    // NodeVO.Index is turned into a body index through IVIZZARD.GetBodyIndex; the
                    // pipe payload carries these body indices, not the node indices.
                    ods.indexDeleteIDs[i] = IVIZZARD.GetBodyIndex(App.vizzard, IDsDelete[i].Index);
                }
            }
            if (IDsChangeColor.Count > 0)
            {
                ods.iDataChangeColorIDsNum = IDsChangeColor.Count;
                ods.indexChangeColorIDs = new int[IDsChangeColor.Count];
                // All four change-color arrays get the same length, so one index i addresses a
                // body's index, color, face ID and surface count together.
                ods.szColor = new string[IDsChangeColor.Count];
                ods.szFaceID = new string[IDsChangeColor.Count];
                ods.iSurfaceNum = new int[IDsChangeColor.Count];

                for (int i = 0; i < IDsChangeColor.Count; i++)
                {
                    ods.indexChangeColorIDs[i] = IVIZZARD.GetBodyIndex(App.vizzard, IDsChangeColor[i].Index);
                    // Color and surface count are queried with bIsChild, while the face ID query
                    // takes only the node index.
                    ods.szColor[i] = IVIZZARD.GetVisibleBodySurfaceColor(App.vizzard, IDsChangeColor[i].Index, bIsChild);
                    ods.iSurfaceNum[i] = IVIZZARD.GetVisibleBodySurfaceNum(App.vizzard, IDsChangeColor[i].Index, bIsChild);
                    ods.szFaceID[i] = IVIZZARD.GetVisibleBodySurfaceID(App.vizzard, IDsChangeColor[i].Index);
                }
            }
            if (IDsMove.Count > 0)
            {
                ods.iDataMoveIDsNum = IDsMove.Count;
                ods.indexMoveIDs = new int[IDsMove.Count];
                // indexMoveIDs and szTransform stay parallel: entry i pairs a body index with its
                // transform string from GetEnableObjectTransform.
                ods.szTransform = new string[IDsMove.Count];

                for (int i = 0; i < IDsMove.Count; i++)
                {
                    ods.indexMoveIDs[i] = IVIZZARD.GetBodyIndex(App.vizzard, IDsMove[i].Index);
                    ods.szTransform[i] = IVIZZARD.GetEnableObjectTransform(App.vizzard, IDsMove[i].Index);
                }
            }
        }
        #endregion
        //--------------------------------------------
        public Frm3DTransMultiHoops()
        {
            // Controls must exist before SetLanguage assigns their captions, so
            // InitializeComponent runs first.
            InitializeComponent();
            SetLanguage();
            SetCommonOption();
            // Clearing the default editors first means the CADVersion combo and the bool check
            // editor registered below are the only type-based editors the grid applies.
            propertyGridControl1.DefaultEditors.Clear();
            RepCombo = new RepositoryItemComboBox();
            RepCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Properties of type CADVersion are edited with RepCombo, whose DisableTextEditor
            // style blocks free typing.
            DefaultEditor DefaultComboBox = new DefaultEditor(typeof(CADVersion), RepCombo);
            propertyGridControl1.DefaultEditors.Add(DefaultComboBox);

            RepositoryItemCheckEdit CheckEdit = new RepositoryItemCheckEdit();
            CheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            propertyGridControl1.DefaultEditors.Add(typeof(bool), CheckEdit);
            // Edits to certain grid cells re-run the enable logic for the focused format; see
            // propertyGridControl1_CellValueChanged.
            propertyGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(propertyGridControl1_CellValueChanged);

            // VIZ and VIZM start disabled in InitializeComponent and are enabled here whatever the
            // license; the CAD2CAD boxes are enabled only inside the license branch below.
            cbOutputVIZ.Enabled = true;
            cbOutputVIZM.Enabled = true;

            // A CAD2CAD format gets a tree node and an enabled check box only if its Configuration
            // option object is non-null, and that object becomes the node's tag. CADExportOption
            // can therefore read these objects without null checks, because btnTrans_Click exports
            // only formats whose box is enabled.
            if (MelvoRaVIZDesign.CheckCAD2CADStd() || MelvoRaVIZDesign.CheckCAD2CADPro())//CAD2CAD option
            {
                if (Configuration.ExportOptionHoops_ACIS != null)
                {
                    treeList1.AppendNode(new object[] { "ACIS" }, null, Configuration.ExportOptionHoops_ACIS);
                    cbOutputAcis.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_IGES != null)
                {
                    treeList1.AppendNode(new object[] { "IGES" }, null, Configuration.ExportOptionHoops_IGES);
                    cbOutputIges.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_JT != null)
                {
                    treeList1.AppendNode(new object[] { "JT" }, null, Configuration.ExportOptionHoops_JT);
                    cbOutputJT.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_Parasolid != null)
                {
                    treeList1.AppendNode(new object[] { "Parasolid" }, null, Configuration.ExportOptionHoops_Parasolid);
                    cbOutputParasolid.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_Step != null)
                {
                    treeList1.AppendNode(new object[] { "STEP" }, null, Configuration.ExportOptionHoops_Step);
                    cbOutputStep.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_STL != null)
                {
                    treeList1.AppendNode(new object[] { "STL" }, null, Configuration.ExportOptionHoops_STL);
                    cbOutputSTL.Enabled = true;
                }
                if (Configuration.ExportOptionHoops_U3D != null)
                {
                    treeList1.AppendNode(new object[] { "U3D" }, null, Configuration.ExportOptionHoops_U3D);
                    cbOutputU3D.Enabled = true;
                }
                // VRML is enabled without any Configuration object, because its CADExportOption
                // case writes no attributes.
                cbOutputVRML.Enabled = true;
            }

            // Focus goes to the first format node; when no format is configured the tree is empty
            // and the count guard skips this.
            treeList1.ExpandAll();
            if (treeList1.Nodes.Count > 0)
            {
                treeList1.FocusedNode = treeList1.Nodes[0];
            }

            string enable = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString());
            // The setting is stored as bool.ToString(), which gives "True" or "False".
            if (string.IsNullOrEmpty(enable) == false && enable.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                // Checking the box here also raises cbSavePath_CheckedChanged, which writes the
                // same value back to the user configuration.
                this.cbSavePath.Checked = true;
            }
            #region Saved Output File Name
            // With no App.Current both boxes end up empty; any exception from the path calls
            // clears the folder box and is rethrown, so the form is not constructed.
            try
            {
                string InPath = string.Empty;
                string InName = string.Empty;
                if (App.Current != null)
                {
                    InPath = System.IO.Path.GetDirectoryName(App.Current.OpenFileName);
                    InName = System.IO.Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                }
                // txtOutputFile is read-only in InitializeComponent, so besides this default only
                // btnOutputFile_Click changes it.
                txtOutputFile.Text = InPath;
                txtOutputFileName.Text = InName;
            }
            catch (System.Exception)
            {
                this.txtOutputFile.Text = "";
                throw;
            }
            #endregion
        }
        //---------------------------
        private void CAD2CADOptionXml(string szFormat, string szOutXMLPath)
        {
            // Builds a Configuration document with a HOOPS_Import child followed by a HOOPS_Export
            // child, then writes it to szOutXMLPath. The import part comes from the viewer's
            // current load options and the export part from the Configuration option object that
            // szFormat selects.
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("Configuration");
            // InsertAfter with doc.LastChild, which is null on an empty document, places the root
            // as the document's first node.
            doc.InsertAfter(root, doc.LastChild);

            XmlNode initNode = doc.DocumentElement;

            // Import
            this.CADImportOption(ref doc, ref initNode);
            // Export
            this.CADExportOption(szFormat, ref doc, ref initNode);
            //File save
            string szXMLPath = szOutXMLPath;

            // Only the configuration folder is checked and created; every caller passes a file
            // path inside that folder, so the writer's target directory exists.
            DirectoryInfo di = new DirectoryInfo(Configuration.ConfigurationXMLPath);
            if (di.Exists == false)
            {
                di.Create();
            }
            else
            {
                // A failed delete is ignored; the XmlTextWriter below creates or truncates the
                // file anyway, so an existing file is replaced unless it cannot be opened.
                try
                {
                    if (File.Exists(szXMLPath))
                    {
                        File.Delete(szXMLPath);
                    }
                }
                catch (Exception)
                {

                }
            }
            // Writes indented UTF-8; Close releases the file so the external process can open it
            // later.
            XmlTextWriter writer = new XmlTextWriter(szXMLPath, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            doc.Save(writer);
            writer.Flush();
            writer.Close();

            return;
        }
        //---------------------------
        private void CADImportOption(ref XmlDocument doc, ref XmlNode root)
        {
            // HOOPS_Import is appended as the last child of root, so calling this before the
            // export step keeps the import element first in the file.
            XmlElement Step2File2VIZ = doc.CreateElement("HOOPS_Import");
            root.InsertAfter(Step2File2VIZ, root.LastChild);

            ImportOptionHoops importHoops = new ImportOptionHoops();
            // Each load option is read from App.vizzard through IVIZZARD and cast into the
            // ImportOptionHoops field types before being written out.
            importHoops.ReadingMode = (ImportOptionHoops.importReadingMode_Hoops)IVIZZARD.GetLoadOptionReadingMode(App.vizzard);
            importHoops.TessQuality = (ImportOptionHoops.importQuality_Hoops)IVIZZARD.GetLoadOptionTessMeshQuality(App.vizzard);
            importHoops.ChordLimit = (ImportOptionHoops.importQualityCustomLimit_Hoops)IVIZZARD.GetLoadOptionChordLimit(App.vizzard);
            importHoops.ChordHeightRatio = (int)IVIZZARD.GetLoadOptionChordHeightRatio(App.vizzard);
            importHoops.MaximumChordHeight = (float)IVIZZARD.GetLoadOptionMaximumChordHeight(App.vizzard);
            importHoops.AngleTolerance = (int)IVIZZARD.GetLoadOptionAngleTolerance(App.vizzard);
            importHoops.MassProperty = (bool)IVIZZARD.GetLoadOptionMassProp(App.vizzard);
            importHoops.DisassembleBody = (bool)IVIZZARD.GetLoadOptionShell(App.vizzard);
            importHoops.UDA = (bool)IVIZZARD.GetLoadOptionUDA(App.vizzard);
            importHoops.Solids = (bool)IVIZZARD.GetLoadOptionSolids(App.vizzard);
            importHoops.Surfaces = (bool)IVIZZARD.GetLoadOptionSurfaces(App.vizzard);
            importHoops.Wireframes = (bool)IVIZZARD.GetLoadOptionWireframes(App.vizzard);
            importHoops.Attributes = (bool)IVIZZARD.GetLoadOptionAttributes(App.vizzard);
            importHoops.HiddenObjects = (bool)IVIZZARD.GetLoadOptionHiddenEntity(App.vizzard);
            importHoops.FreeCurve = (bool)IVIZZARD.GetLoadOptionFreeCurve(App.vizzard);
            importHoops.FreePoint = (bool)IVIZZARD.GetLoadOptionFreePoint(App.vizzard);
            importHoops.ConstructionAndReferences = (bool)IVIZZARD.GetLoadOptionConstructionAndReferences(App.vizzard);
            importHoops.ActiveFilter = (bool)IVIZZARD.GetLoadOptionActiveFilter(App.vizzard);
            importHoops.PMI = (bool)IVIZZARD.GetLoadOptionPMI(App.vizzard);
            importHoops.NumberOfProcsses = (int)IVIZZARD.GetLoadOptionNumberOfPrcess(App.vizzard);
            importHoops.ConvertNURBS = (bool)IVIZZARD.GetLoadOptionConvertNURBS(App.vizzard);
            importHoops.HealOrientations = (bool)IVIZZARD.GetLoadOptionHealOrientations(App.vizzard);
            importHoops.SplitSurfaceModel = (bool)IVIZZARD.GetLoadOptionSplitSurfaceModel(App.vizzard);
            if (importHoops != null)
            {
                // Enum options are written as their integer values, so a member with value 1
                // becomes "1"; bools become lowercase "true" or "false" through
                // ToString().ToLower().
                Step2File2VIZ.SetAttribute("ReadingMode", ((int)importHoops.ReadingMode).ToString());
                Step2File2VIZ.SetAttribute("Quality", ((int)importHoops.TessQuality).ToString());
                Step2File2VIZ.SetAttribute("ChordLimit", ((int)importHoops.ChordLimit).ToString());
                Step2File2VIZ.SetAttribute("ChordRatio", importHoops.ChordHeightRatio.ToString());
                Step2File2VIZ.SetAttribute("RatioChordHeight", importHoops.MaximumChordHeight.ToString());
                Step2File2VIZ.SetAttribute("AngularChordHeight", importHoops.AngleTolerance.ToString());
                Step2File2VIZ.SetAttribute("MassPro", importHoops.MassProperty.ToString().ToLower());
                Step2File2VIZ.SetAttribute("DisassembleBody", importHoops.DisassembleBody.ToString().ToLower());
                Step2File2VIZ.SetAttribute("UDA", importHoops.UDA.ToString().ToLower());
                Step2File2VIZ.SetAttribute("Solids", importHoops.Solids.ToString().ToLower());
                Step2File2VIZ.SetAttribute("Surfaces", importHoops.Surfaces.ToString().ToLower());
                Step2File2VIZ.SetAttribute("Wireframes", importHoops.Wireframes.ToString().ToLower());
                Step2File2VIZ.SetAttribute("Attributes", importHoops.Attributes.ToString().ToLower());
                Step2File2VIZ.SetAttribute("HiddenObjects", importHoops.HiddenObjects.ToString().ToLower());
                Step2File2VIZ.SetAttribute("FreeCurve", importHoops.FreeCurve.ToString().ToLower());
                Step2File2VIZ.SetAttribute("FreePoint", importHoops.FreePoint.ToString().ToLower());
                Step2File2VIZ.SetAttribute("ConstructionReferences", importHoops.ConstructionAndReferences.ToString().ToLower());
                Step2File2VIZ.SetAttribute("ActiveFilter", importHoops.ActiveFilter.ToString().ToLower());
                Step2File2VIZ.SetAttribute("PMI", importHoops.PMI.ToString().ToLower());
                Step2File2VIZ.SetAttribute("NumberOfProcses", importHoops.NumberOfProcsses.ToString().ToLower());
                Step2File2VIZ.SetAttribute("ConvertNurbs", importHoops.ConvertNURBS.ToString().ToLower());
                Step2File2VIZ.SetAttribute("HealOrientations", importHoops.HealOrientations.ToString().ToLower());
                Step2File2VIZ.SetAttribute("SplitSurfaceModel", importHoops.SplitSurfaceModel.ToString().ToLower());
            }

        }
        //---------------------------
        private void CADExportOption(string szFormat, ref XmlDocument doc, ref XmlNode root)
        {
            // The attribute set depends on szFormat, which must equal one of the case labels
            // exactly; any other value leaves HOOPS_Export with no attributes, as VRML does.
            XmlElement Step2File2VIZ = doc.CreateElement("HOOPS_Export");
            root.InsertAfter(Step2File2VIZ, root.LastChild);

            switch (szFormat)
            {
                case "ACIS":
                    // Reads Configuration.ExportOptionHoops_ACIS without a null check; the
                    // constructor enables the ACIS box only when this object exists.
                    Step2File2VIZ.SetAttribute("SaveAsMillimeter", Configuration.ExportOptionHoops_ACIS.SaveAsMillimeter.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("SaveAsBinary", Configuration.ExportOptionHoops_ACIS.SaveAsBinary.ToString().ToLower());
                    break;
                case "IGES":
                    Step2File2VIZ.SetAttribute("SaveAnalyticsToNurbs", Configuration.ExportOptionHoops_IGES.SaveAnalyticsToNurbs.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("SaveFacetedToWireframe", Configuration.ExportOptionHoops_IGES.SaveFacetedToWireframe.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("SaveSolidsAsFaces", Configuration.ExportOptionHoops_IGES.SaveSolidsAsFaces.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("WriteHiddenObjects", Configuration.ExportOptionHoops_IGES.WriteHiddenObjects.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("WriteTessellation", Configuration.ExportOptionHoops_IGES.WriteTessellation.ToString().ToLower());
                    break;
                case "JT":
                    // WritingMode is written as its enum integer and FileVersion as its Value.
                    Step2File2VIZ.SetAttribute("WritingMode", ((int)Configuration.ExportOptionHoops_JT.WritingMode).ToString());
                    Step2File2VIZ.SetAttribute("FileVersion", Configuration.ExportOptionHoops_JT.FileVersion.Value.ToString());
                    Step2File2VIZ.SetAttribute("WriteHiddenObjects", Configuration.ExportOptionHoops_JT.WriteHiddenObjects.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("WritePMI", Configuration.ExportOptionHoops_JT.WritePMI.ToString().ToLower());
                    break;
                case "Parasolid":
                    Step2File2VIZ.SetAttribute("WriteTessellation", Configuration.ExportOptionHoops_Parasolid.WriteTessellation.ToString().ToLower());
                    break;
                case "STEP":
                    Step2File2VIZ.SetAttribute("SaveAnalyticsToNurbs", Configuration.ExportOptionHoops_Step.SaveAnalyticsToNurbs.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("SaveFacetedToWireframe", Configuration.ExportOptionHoops_Step.SaveFacetedToWireframe.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("UseShortName", Configuration.ExportOptionHoops_Step.UseShortName.ToString().ToLower());
                    // WritePMI keeps its configured value only when the STEP FileVersion value is
                    // 2, and "false" is written for any other version. FileVersion follows
                    // WritePMI in both branches.
                    if (Configuration.ExportOptionHoops_Step.FileVersion.Value == 2)
                    {
                        Step2File2VIZ.SetAttribute("WritePMI", Configuration.ExportOptionHoops_Step.WritePMI.ToString().ToLower());
                    }
                    else
                    {
                        Step2File2VIZ.SetAttribute("WritePMI", false.ToString().ToLower());
                    }
                    Step2File2VIZ.SetAttribute("FileVersion", Configuration.ExportOptionHoops_Step.FileVersion.Value.ToString());
                    break;
                case "STL":
                    Step2File2VIZ.SetAttribute("BinaryFile", Configuration.ExportOptionHoops_STL.BinaryFile.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("KeepCurrentTessellation", Configuration.ExportOptionHoops_STL.KeepCurrentTessellation.ToString().ToLower());
                    Step2File2VIZ.SetAttribute("AccurateTessellation", Configuration.ExportOptionHoops_STL.AccurateTessellation.ToString().ToLower());
                    // The five tessellation attributes are added only when AccurateTessellation is
                    // true; otherwise the element carries just the three flags above.
                    if (Configuration.ExportOptionHoops_STL.AccurateTessellation == true)				
					{
						Step2File2VIZ.SetAttribute("Quality", ((int)Configuration.ExportOptionHoops_STL.TessQuality).ToString().ToLower());
						Step2File2VIZ.SetAttribute("ChordLimit", ((int)Configuration.ExportOptionHoops_STL.ChordLimit).ToString().ToLower());
						Step2File2VIZ.SetAttribute("ChordRatio", Configuration.ExportOptionHoops_STL.ChordHeightRatio.ToString().ToLower());
						Step2File2VIZ.SetAttribute("RatioChordHeight", Configuration.ExportOptionHoops_STL.MaximumChordHeight.ToString().ToLower());
						Step2File2VIZ.SetAttribute("AngularChordHeight", Configuration.ExportOptionHoops_STL.AngleTolerance.ToString().ToLower());
					}
                    break;
                case "U3D":
                    // Both mesh-quality attributes are left out when MeshQuality is false, so only
                    // FileVersion is written in that case.
                    if (Configuration.ExportOptionHoops_U3D.MeshQuality == true)
                    {
                        Step2File2VIZ.SetAttribute("MeshQuality", Configuration.ExportOptionHoops_U3D.MeshQuality.ToString().ToLower());
                        Step2File2VIZ.SetAttribute("MeshQualityValue", Configuration.ExportOptionHoops_U3D.MeshQualityValue.ToString().ToLower());
                    }
                    Step2File2VIZ.SetAttribute("FileVersion", Configuration.ExportOptionHoops_U3D.FileVersion.Value.ToString());
                    break;
                case "VRML":
                    //VRML 2.0 없음.
                    break;
            }
        }
        /// <summary>
        /// Writes the combined path file: the same HOOPS_Import block as CAD2CADOptionXml, plus a
        /// HOOPS_Export element with one Save flag and one Save path per format. bFormat and
        /// szSaveFilePath must each hold at least eight entries, in the order ACIS, IGES, JT,
        /// Parasolid, STEP, STL, U3D, VRML.
        /// </summary>
        private void CADExportOptionPath(string szOutXMLPath, bool[] bFormat, string[] szSaveFilePath)
        {
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("Configuration");
            doc.InsertAfter(root, doc.LastChild);

            XmlNode initNode = doc.DocumentElement;

            // Import
            this.CADImportOption(ref doc, ref initNode);
            // Export
            XmlElement Step2File2VIZ = doc.CreateElement("HOOPS_Export");
            // No per-format options go here. An unselected format appears as "false" with whatever
            // path its slot holds, which is an empty string when btnTrans_Click supplies the
            // array.
            root.InsertAfter(Step2File2VIZ, root.LastChild);
            // Acis
            Step2File2VIZ.SetAttribute("SaveAcis", bFormat[0].ToString().ToLower()); //Acis
            Step2File2VIZ.SetAttribute("SaveAcisPath", szSaveFilePath[0]);
            // Iges
            Step2File2VIZ.SetAttribute("SaveIges", bFormat[1].ToString().ToLower()); //Iges
            Step2File2VIZ.SetAttribute("SaveIgesPath", szSaveFilePath[1]);
            // JT
            Step2File2VIZ.SetAttribute("SaveJT", bFormat[2].ToString().ToLower()); //JT
            Step2File2VIZ.SetAttribute("SaveJTPath", szSaveFilePath[2]);
            // Parasolid
            Step2File2VIZ.SetAttribute("SaveParasolid", bFormat[3].ToString().ToLower()); //Parasolid
            Step2File2VIZ.SetAttribute("SaveParasolidPath", szSaveFilePath[3]);
            // Step
            Step2File2VIZ.SetAttribute("SaveStep", bFormat[4].ToString().ToLower()); //Step
            Step2File2VIZ.SetAttribute("SaveStepPath", szSaveFilePath[4]);
            // STL
            Step2File2VIZ.SetAttribute("SaveStl", bFormat[5].ToString().ToLower()); //Stl
            Step2File2VIZ.SetAttribute("SaveStlPath", szSaveFilePath[5]);
            // U3D
            Step2File2VIZ.SetAttribute("SaveU3D", bFormat[6].ToString().ToLower()); //U3D
            Step2File2VIZ.SetAttribute("SaveU3DPath", szSaveFilePath[6]);
            // VRML
            Step2File2VIZ.SetAttribute("SaveVrml", bFormat[7].ToString().ToLower()); //Vrml
            Step2File2VIZ.SetAttribute("SaveVrmlPath", szSaveFilePath[7]);
            //
            // File save
            string szXMLPath = szOutXMLPath;

            // Same folder check, delete and overwrite sequence as CAD2CADOptionXml.
            DirectoryInfo di = new DirectoryInfo(Configuration.ConfigurationXMLPath);
            if (di.Exists == false)
            {
                di.Create();
            }
            else
            {
                try
                {
                    if (File.Exists(szXMLPath))
                    {
                        File.Delete(szXMLPath);
                    }
                }
                catch (Exception)
                {

                }
            }
            XmlTextWriter writer = new XmlTextWriter(szXMLPath, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            doc.Save(writer);
            writer.Flush();
            writer.Close();

            return;
        }
        //---------------------------------------------------------------
        private void CoomonOption(ref string Argument)//CAD2CAD option
        {
            // Appends command-line switches from Configuration.ExportOptionCommon to the caller's
            // string; with no common options the argument is left unchanged.
            if (Configuration.ExportOptionCommon ==null)
            {
                return;
            }
            if (Configuration.ExportOptionCommon.Healing == true)
            {
                // Each switch is padded with spaces on both sides, so consecutive switches stay
                // separated when appended directly.
                Argument += " /CTSM "; //Apply Shape Healing
            }
            if (Configuration.ExportOptionCommon.FreeSurface == true)
            {
                Argument += " /CTFS "; //Convert Surface to Surface for Free Surface
            }
            if (Configuration.ExportOptionCommon.FreePoint == true)
            {
                Argument += " /CTP ";
            }
            if (Configuration.ExportOptionCommon.FreeCurve == true)
            {
                Argument += " /CTC ";
            }
            if (Configuration.ExportOptionCommon.HiddenEntity == true)
            {
                Argument += " /IHE "; //Import Hidden Entities
            }
            if (Configuration.ExportOptionCommon.SuppressedEntity == true)
            {
                Argument += " /ISM ";  //Import Suppressed Model
            }
            // Once the common options exist, exactly one of /RVLO and /RAL is appended.
            if (Configuration.ExportOptionCommon.ReadVisibleLayerOnly == true)
            {
                Argument += " /RVLO "; //Read only Visible Layers
            }
            else
            {
                Argument += " /RAL "; //Read all Layers
            }
        }
        //---------------------------------------------------------------
        private void SetCommonOption()
        {
        }
        /// <summary>
        /// 참조 파일->
        /// </summary>
        private void btnInputFile_Click(object sender, EventArgs e)
        {
        }
        //---------------------------------------
        private void btnOutputFile_Click(object sender, EventArgs e)
        {
            // The dialog starts in the current folder when one is set; a cancelled dialog leaves
            // txtOutputFile unchanged.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (this.txtOutputFile.Text.Equals(string.Empty) == false)
            {
                folderBrowserDialog.SelectedPath = this.txtOutputFile.Text;
            }
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.txtOutputFile.Text = folderBrowserDialog.SelectedPath;
        }
        //------------------------------------------
        private void btnTrans_Click(object sender, EventArgs e)
        {
            try
            {
                // Both license checks run before any UI change, so a refusal only shows a message
                // and no progress form appears.
                if (MelvoRaVIZDesign.IsCertifyLicense == false)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("MSG_USELIMIT_FUNC_SH_STR", "Inadequate permissions for use"));
                    return;
                }
                if (MelvoRaVIZDesign.CheckCAD2CADLicense() == false)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("MSG_USELIMIT_CAD2CAD_STR", "Inadequate permissions for use"));
                    return;
                }
                // An empty output folder returns silently, before the progress form, option files
                // or pipe work start.
                if (string.IsNullOrEmpty(txtOutputFile.Text))
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // ShowProgressBar resets OutputResult and WorkPercent and starts the polling loop.
                // Every exit from here must reach HideProgressBar, which the catch block also
                // calls, or the loop keeps running.
                ShowProgressBar();
                // Selection edits are captured before the external process starts, because
                // MultiTransPipeServer sends ods as soon as that process connects.
                SetSelectedObjIndex();
                // The input path now comes from the viewer, replacing the bare name
                // SetInputFileName may have stored.
                InputFileName = IVIZZARD.GetFilePath(App.vizzard);
                FileInfo ifi = new FileInfo(InputFileName);

                // Paths are built by plain concatenation with a backslash, so txtOutputFileName is
                // used verbatim as the base name.
                string outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                // 파라미터를 설정한다. 공백이 있으면 굉장히 큰 문제가 발생한다. -> 프로세스에 보낼때는 7z 처럼 ""를 활용 할 것
                // VIZM <-> VIZ
                string szPDBPath = App.MULTI_SHPDB;
                string szParentPID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

                string XMLPath = Configuration.ConfigurationXMLPath;

                //CAD2VIZ
                if (cbOutputVIZ.Enabled && cbOutputVIZ.Checked)
                {
                    outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                    outPath = outPath + ".VIZ";

                    // With cbSavePath unchecked, an existing file gets a numbered name: if
                    // part.VIZ exists the loop tries part(1).VIZ, then part(2).VIZ, until a name
                    // is free. With it checked, the base name is used as is.
                    if (!this.cbSavePath.Checked)
                    {
                        // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                        int fileNum = 1;
                        while (File.Exists(outPath))
                        {
                            outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                            outPath = outPath + ".VIZ";
                            fileNum++;
                        }
                    }
                    // The VISIBLE_ONLY export runs in this process, and success is judged only by
                    // the file existing afterwards.
                    IVIZZARD.ExportFile(App.vizzard, outPath, null, VIZMConnector.ExportFileType.VIZ, VIZMConnector.ExportFileMode.VISIBLE_ONLY);
                    if (File.Exists(outPath))
                    {
                        OutputResult = 1;
                    }
                }
                // VIZM follows the same naming rule as VIZ, with its own counter starting at 1.
                if (cbOutputVIZM.Enabled && cbOutputVIZM.Checked)
                {
                    outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                    outPath = outPath + ".VIZM";

                    if (!this.cbSavePath.Checked)
                    {
                        // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                        int fileNum = 1;
                        while (File.Exists(outPath))
                        {
                            outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                            outPath = outPath + ".VIZM";
                            fileNum++;
                        }
                    }

                    IVIZZARD.ExportFile(App.vizzard, outPath, null, VIZMConnector.ExportFileType.VIZM, VIZMConnector.ExportFileMode.VISIBLE_ONLY);
                    if (File.Exists(outPath))
                    {
                        OutputResult = 1;
                    }
                }

                //CAD2CAD
                if ((cbOutputStep.Enabled && cbOutputStep.Checked) ||
                    (cbOutputIges.Enabled && cbOutputIges.Checked) ||
                    (cbOutputJT.Enabled && cbOutputJT.Checked) ||
                    (cbOutputAcis.Enabled && cbOutputAcis.Checked) ||
                    (cbOutputSTL.Enabled && cbOutputSTL.Checked) ||
                    (cbOutputU3D.Enabled && cbOutputU3D.Checked) ||
                    (cbOutputVRML.Enabled && cbOutputVRML.Checked) ||
                    (cbOutputParasolid.Enabled && cbOutputParasolid.Checked))
                {
                    // Reached when at least one enabled CAD2CAD box is checked. bFormat and
                    // szSaveFilePath are filled at fixed indices, 0 for ACIS through 7 for VRML,
                    // matching the attribute order in CADExportOptionPath.
                    outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                    bool[] bFormat = new bool[8];
                    string[] szSaveFilePath = { "", "", "", "", "", "", "", "" };
                    //Acis, Iges, JT, Parasolid, Step, STL, U3D, VRML
                    if (cbOutputAcis.Enabled && cbOutputAcis.Checked)
                    {
                        bFormat[0] = true;
                        // Each format writes its option XML to its own fixed file name in the
                        // configuration folder, replacing the file written by the previous run.
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_acis2.xml";
                        CAD2CADOptionXml("ACIS", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".sat";
                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".sat";
                                fileNum++;
                            }
                        }
                        // The chosen path is recorded at the format's index; entries for unchecked
                        // formats stay empty strings.
                        szSaveFilePath[0] = outPath;
                    }
                    if (cbOutputIges.Enabled && cbOutputIges.Checked)
                    {
                        bFormat[1] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_iges2.xml";
                        CAD2CADOptionXml("IGES", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".igs";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".igs";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[1] = outPath;
                    }
                    if (cbOutputJT.Enabled && cbOutputJT.Checked)
                    {
                        bFormat[2] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_jt2.xml";
                        CAD2CADOptionXml("JT", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".jt";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".jt";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[2] = outPath;
                    }
                    if (cbOutputParasolid.Enabled && cbOutputParasolid.Checked)
                    {
                        bFormat[3] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_parasolid2.xml";
                        CAD2CADOptionXml("Parasolid", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        // Parasolid output takes the .x_b extension, and the numbering rule is
                        // applied with that extension.
                        outPath = outPath + ".x_b";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".x_b";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[3] = outPath;
                    }
                    if (cbOutputStep.Enabled && cbOutputStep.Checked)
                    {
                        bFormat[4] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_step2.xml";
                        CAD2CADOptionXml("STEP", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".stp";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".stp";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[4] = outPath;
                    }
                    if (cbOutputSTL.Enabled && cbOutputSTL.Checked)
                    {
                        bFormat[5] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_stl2.xml";
                        CAD2CADOptionXml("STL", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".stl";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".stl";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[5] = outPath;
                    }
                    if (cbOutputU3D.Enabled && cbOutputU3D.Checked)
                    {
                        bFormat[6] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_u3d2.xml";
                        CAD2CADOptionXml("U3D", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        outPath = outPath + ".u3d";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".u3d";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[6] = outPath;
                    }
                    if (cbOutputVRML.Enabled && cbOutputVRML.Checked)
                    {
                        bFormat[7] = true;
                        string szOutXMLPath = XMLPath + "\\SaveCad2cadXML_vrml2.xml";
                        CAD2CADOptionXml("VRML", szOutXMLPath);
                        outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text;
                        // VRML gets the .vrml extension; CAD2CADOptionXml still writes its option
                        // file, with an empty HOOPS_Export element.
                        outPath = outPath + ".vrml";

                        if (!this.cbSavePath.Checked)
                        {
                            // 바뀔 이미지 파일명이 이미 유형이 존재하는지             
                            int fileNum = 1;
                            while (File.Exists(outPath))
                            {
                                outPath = txtOutputFile.Text + "\\" + txtOutputFileName.Text + string.Format("({0})", fileNum);
                                outPath = outPath + ".vrml";
                                fileNum++;
                            }
                        }
                        szSaveFilePath[7] = outPath;
                    }
                    // The path XML lists every format's flag and target path for the external
                    // process.
                    string szOutXMLPath2 = XMLPath + "\\SaveCad2cadXMLPath.xml";
                    CADExportOptionPath(szOutXMLPath2, bFormat, szSaveFilePath);
                    // Input and output paths are wrapped in double quotes. outPath here holds the
                    // path set by the last checked format in the ACIS-to-VRML order above, while
                    // the full per-format list travels in the path XML. The current process ID is
                    // passed as -mainPID.
                    string szArgument = string.Format("CAD2CAD_CONVERT " + "\"" + InputFileName + "\"" + " -outfiles " + "\"" + outPath + "\"" + " -loadxmlpath " + szPDBPath + " -mainPID " + szParentPID + " -export_path_option ");
                    szArgument += string.Format(" /m /d /r ");
                    // The configuration folder is passed quoted as the last argument, after the /m
                    // /d /r switches.
                    szArgument += string.Format("\"{0}\"", XMLPath);
                    // Returns only after the pipe exchange has ended and the external process has
                    // exited.
                    Process(szArgument);
                    int nExportedCountVideo = 0;
                    int nExportedCountVideoTrue = 0;
                    // Each checked format with a recorded path sets OutputResult by whether its
                    // file now exists, so after the loop the value reflects the last such format,
                    // and the count then restores 1 if any file exists. Example: ACIS written and
                    // STL missing gives 1, then 0, and a count of 1 sets it back to 1.
                    for (int i = 0; i < 8; i++)
                    {
                        if (bFormat[i] == true)
                        {
                            if (szSaveFilePath[i] != string.Empty)
                            {
                                nExportedCountVideo++;
                                if (File.Exists(szSaveFilePath[i]))
                                {
                                    OutputResult = 1;
                                    nExportedCountVideoTrue++;
                                }
                                else
                                {
                                    OutputResult = 0;
                                }
                            }
                        }
                    }
                    if (nExportedCountVideoTrue > 0)
                    {
                        OutputResult = 1;
                    }
                }

                // WorkPercent becomes 100 here, which ends UpdateProgressWork's loop and closes
                // the wait form.
                this.HideProgressBar();
                this.Cursor = Cursors.Default;
            }
            catch (Exception errMsg)
            {
                // The progress is hidden first so the polling loop stops before the exception is
                // reported through the main form.
                HideProgressBar();
                this.Cursor = Cursors.Default;
                App.frmMain.ShowException(errMsg);
            }
        }
        #region Function For MultiProc
        /// <summary>
        /// Raised by myProcess_OutputDataReceived for each non-null output line of the external
        /// process; Process subscribes helper_DataReceived to it.
        /// </summary>
        public event DataEventHandler DataReceived;
        #region ProgressBar Share include
        private void ShowProgressBar()
        {
            #region 2.Progress Bar
            // Both values reset, so a new conversion starts at 0% with no export counted yet.
            OutputResult = 0;
            WorkPercent = 0;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The wait form is shown over this dialog, and SHBgWorker receives UpdateProgressWork
            // and ShowExportResult as its two actions.
            SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZDesign.Main.WaitForm1), true, true);
            SplashScreenManager.Default.SetWaitFormDescription("Exporting...");
            ControlExtension.SHBgWorker(this, new Action(UpdateProgressWork), new Action(ShowExportResult));
            #endregion
        }

        private void HideProgressBar()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Exactly 100 is the only value that ends the loop in UpdateProgressWork.
            WorkPercent = 100;
        }

        private void OnProgess(int nProgress)
        {
            // The wait form text is not touched here; UpdateProgressWork picks up the new value on
            // its next poll.
            WorkPercent = nProgress;
        }
        void helper_DataReceived(object sender, DataEventArgs e)
        {
            // These status messages are matched exactly and ignored; only lines containing
            // Progress: change state.
            if (e.Message.Equals("returnFirst"))
            {
                return;
            }
            if (e.Message.Equals("Complete"))
            {

                return;
            }
            if (e.Message.Equals("--Error"))
            {
                return;
            }
            if (e.Message.Contains("Progress:"))
            {
                // Trace: " Progress: 42 %" loses the prefix to give " 42 %", is cut at the percent
                // sign to " 42 ", and trims to "42", so progress is 42. Text that is not a number
                // makes Convert.ToInt16 throw, and myProcess_OutputDataReceived swallows that
                // exception.
                string percent = e.Message.Replace("Progress:", "");
                int nPos = percent.IndexOf('%');
                if (nPos != -1) percent = percent.Remove(nPos);
                percent = percent.Trim();
                short progress = Convert.ToInt16(percent);
                // Values of 100 or more are pinned to 99 to keep the wait form open. Rises of 3 points
                // or less are dropped to cut the number of label updates; for example, from 10 a
                // reading of 13 is ignored and 14 is taken.
                if (progress >= 100)
                {
                    WorkPercent = 99;
                }
                else if (progress > WorkPercent + 3)
                {
                    WorkPercent = progress;
                }
                else return;

                OnProgess(WorkPercent);
                return;
            }

            // Lines containing this completion text are ignored like the other status messages.
            if (e.Message.Contains("CV2 - Exporting is completed:"))
            {
                return;
            }
        }
        #endregion
        #region Process Execute
        /// <summary>
        /// Runs for each line the external process writes to standard output; a null Data marks the
        /// end of the stream and is skipped, as is any line when nothing is subscribed.
        /// </summary>
        private void myProcess_OutputDataReceived(object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            try
            {
                if ((null != e.Data) && (null != sender) && (null != DataReceived))
                {
                    DataEventArgs ee = new DataEventArgs();
                    ee.Message = e.Data.ToString();
                    // Any exception from the subscribers, including a failed number parse in
                    // helper_DataReceived, is caught and dropped, so a bad line only loses that
                    // one update.
                    DataReceived(this, ee);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the external process without a window and with redirected standard output, then
        /// serves the pipe and waits for the process to exit, all on the calling thread.
        /// </summary>
        private void Process(string argument)
        {
            // 프로세스 시작 정보 설정
            ProcessStartInfo startInfo = new ProcessStartInfo(App.PIPE_SubServerPath);
            // exe파일에게 보낼 파라메터
            startInfo.Arguments = argument;

            // 구동할 프로세스 생성          
            Process myProcess = new Process();

            // UseShellExecute must be false for RedirectStandardOutput to be allowed.
            startInfo.UseShellExecute = false;
            startInfo.ErrorDialog = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            myProcess.StartInfo = startInfo;
            myProcess.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(myProcess_OutputDataReceived);
            // Both handlers are attached before Start, so no early output line arrives without a
            // subscriber.
            DataReceived += new DataEventHandler(helper_DataReceived);
            myProcess.Start();
            // Asynchronous reading begins only after Start. Lines then arrive through
            // OutputDataReceived on another thread while this thread enters the pipe server.
            myProcess.BeginOutputReadLine();
            // Pipe 생성
            MultiTransPipeServer();

            // The pipe exchange runs before this wait, so the process must connect and take its
            // data, or the server must fail, before the dialog waits for it to exit.
            myProcess.WaitForExit();
            myProcess.Close();
        }
        #endregion
        #endregion
        //---------------------------------------
        /// <summary>
        /// 다이어로그 닫는다
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from closing is shown through the main form instead of escaping
                // the click handler.
                this.Close();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        //---------------------------------------------------------------
        private void cbOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region Pipe Server - Multi
        //---------------------------------------------------------------
        private void MultiTransPipeServer()
        {
            //Check :/ MULTI_CHECK_SERVER_1
            MultiTransPipe server = null;
            try
            {
                // Creates a duplex server named by App.MULTI_CHECK_SERVER_1; the external process
                // connects to it as the client.
                server = MultiTransPipe.CreateServer(App.MULTI_CHECK_SERVER_1, PipeDirection.PIPE_ACCESS_DUPLEX);
                Console.WriteLine("Waiting for client connection...");
                while (server.CanListen)
                {
                    int Datalength = 0;
                    using (MultiTransPipe readingPipe = server.WaitForConnection())
                    {
                        // A failed or unconnected wait goes back to listening instead of ending
                        // the server.
                        if (readingPipe == null || readingPipe.IsConnected == false)
                        {
                            continue;
                        }
                        // The client's first message is read and not used further; the reply is
                        // sent only after this read returns.
                        string returnFirst = readingPipe.ReadString(1000);
                        //Byte length
                        Datalength += sizeof(int) * 2;
                        // Datalength counts bytes. It starts at 8, then adds 4 per delete, color
                        // and move index, or 4 for an empty group, then adds the loop totals
                        // below. For one deleted body and nothing else it is 8 + 4 + 4 + 4 + 4 =
                        // 24.
                        if (ods.iDataDeleteIDsNum > 0)
                        {
                            Datalength += (sizeof(int) * ods.iDataDeleteIDsNum); //deleteID
                        }
                        else
                        {
                            Datalength += (sizeof(int) * 1); //deleteID
                        }
                        if (ods.iDataChangeColorIDsNum > 0)
                        {
                            Datalength += (sizeof(int) * ods.iDataChangeColorIDsNum); //changeColorID
                        }
                        else
                        {
                            Datalength += (sizeof(int) * 1); //changeColorID
                        }
                        if (ods.iDataMoveIDsNum > 0)
                        {
                            Datalength += (sizeof(int) * ods.iDataMoveIDsNum); //moveID
                        }
                        else
                        {
                            Datalength += (sizeof(int) * 1); //moveID
                        }
                        // DeleteID
                        for (int i = 0; i < ods.iDataDeleteIDsNum; i++)
                        {
                            // Four more bytes per delete index, on top of the per-group amount
                            // added above.
                            byte[] Data1 = BitConverter.GetBytes(ods.indexDeleteIDs[i]);
                            Datalength += Data1.Length;
                        }
                        // ChangeColor
                        for (int i = 0; i < ods.iDataChangeColorIDsNum; i++)
                        {
                            byte[] Data1 = BitConverter.GetBytes(ods.indexChangeColorIDs[i]);
                            Datalength += Data1.Length;
                            byte[] Data4 = BitConverter.GetBytes(ods.iSurfaceNum[i]);
                            Datalength += Data4.Length;
                            //Color
                            char[] temp = ods.szColor[i].ToCharArray();
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(temp);
                            byte[] lengthData = BitConverter.GetBytes(bytes.Length);
                            Datalength += lengthData.Length;
                            Datalength += bytes.Length;
                            //Aspect
                            char[] temp2 = ods.szFaceID[i].ToCharArray();
                            byte[] bytes2 = System.Text.Encoding.UTF8.GetBytes(temp2);
                            byte[] lengthData2 = BitConverter.GetBytes(bytes2.Length);
                            Datalength += bytes2.Length;
                            Datalength += bytes2.Length;
                        }
                        // Move
                        for (int i = 0; i < ods.iDataMoveIDsNum; i++)
                        {
                            byte[] Data1 = BitConverter.GetBytes(ods.indexMoveIDs[i]);
                            Datalength += Data1.Length;
                            //Transform
                            char[] temp = ods.szTransform[i].ToCharArray();
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(temp);
                            byte[] lengthData = BitConverter.GetBytes(bytes.Length);
                            Datalength += lengthData.Length;
                            Datalength += bytes.Length;
                        }
                        // The size goes first as a 4-byte integer from BitConverter, and
                        // WaitForPipeDrain holds until the client has read it before the payload
                        // follows.
                        byte[] buffer = System.BitConverter.GetBytes(Datalength);
                        readingPipe.WriteByteArray(buffer, 100000);
                        readingPipe.WaitForPipeDrain();

                        // Payload layout: the delete, color and move counts; then all delete
                        // indices, all color indices, all move indices and all surface counts;
                        // then the color, face-ID and transform strings, each as a 4-byte byte
                        // length followed by UTF-8 bytes. All numbers use BitConverter's byte
                        // order.
                        int index = 0;
                        byte[] dataSend2 = new byte[Datalength];
                        byte[] deleteCount = BitConverter.GetBytes(ods.iDataDeleteIDsNum);
                        Buffer.BlockCopy(deleteCount, 0, dataSend2, index, sizeof(int));
                        index += sizeof(int);
                        byte[] colorCount = BitConverter.GetBytes(ods.iDataChangeColorIDsNum);
                        Buffer.BlockCopy(colorCount, 0, dataSend2, index, sizeof(int));
                        index += sizeof(int);
                        byte[] moveCount = BitConverter.GetBytes(ods.iDataMoveIDsNum);
                        Buffer.BlockCopy(moveCount, 0, dataSend2, index, sizeof(int));
                        index += sizeof(int);
                        //DeleteID
                        for (int i = 0; i < ods.iDataDeleteIDsNum; i++)
                        {
                            byte[] deleteIndex = BitConverter.GetBytes(ods.indexDeleteIDs[i]);
                            Buffer.BlockCopy(deleteIndex, 0, dataSend2, index, deleteIndex.Length);
                            index += deleteIndex.Length;
                        }
                        //ChangeColor
                        for (int i = 0; i < ods.iDataChangeColorIDsNum; i++)
                        {
                            byte[] colorIndex = BitConverter.GetBytes(ods.indexChangeColorIDs[i]);
                            Buffer.BlockCopy(colorIndex, 0, dataSend2, index, colorIndex.Length);
                            index += colorIndex.Length;
                        }
                        //Move
                        for (int i = 0; i < ods.iDataMoveIDsNum; i++)
                        {
                            byte[] moveindex = BitConverter.GetBytes(ods.indexMoveIDs[i]);
                            Buffer.BlockCopy(moveindex, 0, dataSend2, index, moveindex.Length);
                            index += moveindex.Length;
                        }
                        //Surface Num
                        for (int i = 0; i < ods.iDataChangeColorIDsNum; i++)
                        {
                            // Surface counts come after all three index blocks rather than next to
                            // their color index, so the reader must take them in this order.
                            byte[] surface = BitConverter.GetBytes(ods.iSurfaceNum[i]);
                            Buffer.BlockCopy(surface, 0, dataSend2, index, surface.Length);
                            index += surface.Length;
                        }
                        //Color
                        for (int i = 0; i < ods.iDataChangeColorIDsNum; i++)
                        {
                            char[] temp = ods.szColor[i].ToCharArray();
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(temp);

                            byte[] lengthData = BitConverter.GetBytes(bytes.Length);
                            Buffer.BlockCopy(lengthData, 0, dataSend2, index, lengthData.Length);//length
                            index += lengthData.Length;
                            Buffer.BlockCopy(bytes, 0, dataSend2, index, bytes.Length);//data
                            index += bytes.Length;
                        }
                        for (int i = 0; i < ods.iDataChangeColorIDsNum; i++)
                        {
                            char[] temp = ods.szFaceID[i].ToCharArray();
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(temp);
                            byte[] lengthData = BitConverter.GetBytes(bytes.Length);
                            Buffer.BlockCopy(lengthData, 0, dataSend2, index, lengthData.Length);//length
                            index += lengthData.Length;
                            Buffer.BlockCopy(bytes, 0, dataSend2, index, bytes.Length);//data
                            index += bytes.Length;
                        }
                        for (int i = 0; i < ods.iDataMoveIDsNum; i++)
                        {
                            char[] temp = ods.szTransform[i].ToCharArray();
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(temp);
                            byte[] lengthData = BitConverter.GetBytes(bytes.Length);
                            Buffer.BlockCopy(lengthData, 0, dataSend2, index, lengthData.Length);//length
                            index += lengthData.Length;
                            Buffer.BlockCopy(bytes, 0, dataSend2, index, bytes.Length);//data
                            index += bytes.Length;
                        }
                        // Only the filled bytes are sent: in the one-delete example, 12 bytes of
                        // counts plus 4 bytes of index make index 16, so a 16-byte array goes out.
                        byte[] newArray = new byte[index];
                        Array.Copy(dataSend2, 0, newArray, 0, index);
                        readingPipe.WriteByteArray(newArray, 100000);
                        readingPipe.WaitForPipeDrain();
                        // The loop ends after one client is served, so each conversion makes a
                        // single pipe exchange.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Pipe errors are written to the console and not rethrown, so Process continues to
                // WaitForExit.
                Console.WriteLine(e.ToString());
            }
            finally
            {
                server.Dispose();
            }
            Console.WriteLine("Client quit.");
        }
        #endregion
        #region Detect Format
        /// <summary>
        /// Maps a file extension to a SubType value using case-insensitive ordinal comparison. For
        /// example, ".IPT" gives 2 (stPart) and an unlisted extension such as ".obj" gives 0
        /// (stAny). The argument must include the leading dot.
        /// </summary>
        private Int32 DetectType(string ext)
        {
            Int32 type = 0;

            if (String.Compare(ext, ".CATPart", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stPart;
            }
            else if (String.Compare(ext, ".CATProduct", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stAssembly;
            }
            else if (String.Compare(ext, ".ipt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stPart;
            }
            else if (String.Compare(ext, ".iam", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stAssembly;
            }
            else if (String.Compare(ext, ".prt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stAssembly;
            }
            else if (String.Compare(ext, ".asm", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stAssembly;
            }
            else if (String.Compare(ext, ".sldprt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stPart;
            }
            else if (String.Compare(ext, ".sldasm", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stPart;
            }
            else if (String.Compare(ext, ".model", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stAssembly;
            }
            else if (String.Compare(ext, ".dlv", StringComparison.OrdinalIgnoreCase) == 0)
            {
                type = (Int32)SubType.stPart;
            }
            return type;
        }
        #endregion
        #region treeList Evnet
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The newly focused format node, whose tag is that format's Configuration option
            // object, is passed to RefreshExportHoopsOption.
            RefreshExportHoopsOption(e.Node);
        }

        private void propertyGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Only edits to ReadingMode, Quality, ChordLimit or MeshQuality re-run
            // SetExportOptionHoopsEnable for the focused node; other fields need no refresh.
            var fieldName = e.Row.Properties.FieldName;
            switch (fieldName)
            {
                case "ReadingMode":
                case "Quality":
                case "ChordLimit":
                case "MeshQuality":
                    SetExportOptionHoopsEnable(treeList1.FocusedNode);
                    break;
                default:
                    break;
            }
        }

        private void propertyGridControl1_CustomDrawTreeButton(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventArgs e)
        {
            // Sets each row to expanded whenever its tree button is drawn, so nested option rows
            // stay open.
            e.Row.Expanded = true;
        }
        #endregion
        //--------------------------------------------------------------------------------
        private void cbSavePath_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is stored at once, so the next dialog the constructor builds starts with
            // the same choice.
            UserConf.Save(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString(), this.cbSavePath.Checked.ToString());
        }
        //--------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------
        #region Show ProgressBar : Form Excution 
        //---------------------------------------------------------------------
        //---------------------------------------------------------------------
        private void UpdateProgressWork()
        {
            // Rewrites the description, such as "42% Loading...", after each App.Delay(50f) wait;
            // the loop exits only when WorkPercent is exactly 100.
            while (WorkPercent != 100)
            {
                SplashScreenManager.Default.SetWaitFormDescription(WorkPercent + "% Loading...");
                App.Delay(50f).Wait();
            }
            // CloseForm(false) closes the wait form once HideProgressBar has given the stop
            // signal.
            SplashScreenManager.CloseForm(false);
        }
        //---------------------------------------------------------------------
        private void ShowExportResult()
        {
            // Only 1 counts as success; 0, the value ShowProgressBar resets to, gives the
            // no-export message.
            if (OutputResult == 1)
            {
                XtraMessageBox.Show(this, ResourceManager.GetResource("MSG_EXPORT_SUCCESS_StR", "Export completed"));
            }
            else
            {
                XtraMessageBox.Show(this, ResourceManager.GetResource("MSG_NO_EXPORT_STR", "No export"));
            }
        }

        #endregion
        #region Designer Area
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm3DTransMultiHoops));
            this.labOutputFile = new DevExpress.XtraEditors.LabelControl();
            this.txtOutputFile = new DevExpress.XtraEditors.TextEdit();
            this.btnOutputFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnTrans = new DevExpress.XtraEditors.SimpleButton();
            this.labOutputFormat = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cbSavePath = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputStep = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputIges = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputJT = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputAcis = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputSTL = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputU3D = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputVRML = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputParasolid = new DevExpress.XtraEditors.CheckEdit();
            this.labFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtOutputFileName = new DevExpress.XtraEditors.TextEdit();
            this.cbOutputVIZ = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputVIZM = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputIges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputJT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputAcis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputSTL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputU3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVRML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputParasolid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labOutputFile
            // 
            this.labOutputFile.Location = new System.Drawing.Point(13, 14);
            this.labOutputFile.Name = "labOutputFile";
            this.labOutputFile.Size = new System.Drawing.Size(52, 14);
            this.labOutputFile.TabIndex = 3;
            this.labOutputFile.Text = "Image File";
            // 
            // txtOutputFile
            // 
            this.txtOutputFile.Location = new System.Drawing.Point(13, 35);
            this.txtOutputFile.Name = "txtOutputFile";
            this.txtOutputFile.Properties.ReadOnly = true;
            this.txtOutputFile.Size = new System.Drawing.Size(537, 20);
            this.txtOutputFile.TabIndex = 4;
            // 
            // btnOutputFile
            // 
            this.btnOutputFile.Location = new System.Drawing.Point(556, 34);
            this.btnOutputFile.Name = "btnOutputFile";
            this.btnOutputFile.Size = new System.Drawing.Size(75, 23);
            this.btnOutputFile.TabIndex = 5;
            this.btnOutputFile.Text = "Find";
            this.btnOutputFile.Click += new System.EventHandler(this.btnOutputFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(561, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.Location = new System.Drawing.Point(475, 350);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(75, 23);
            this.btnTrans.TabIndex = 7;
            this.btnTrans.Text = "Convert";
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // labOutputFormat
            // 
            this.labOutputFormat.Location = new System.Drawing.Point(12, 116);
            this.labOutputFormat.Name = "labOutputFormat";
            this.labOutputFormat.Size = new System.Drawing.Size(52, 14);
            this.labOutputFormat.TabIndex = 8;
            this.labOutputFormat.Text = "Output File";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGridControl1);
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Location = new System.Drawing.Point(13, 190);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(623, 153);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Details";
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propertyGridControl1.Location = new System.Drawing.Point(234, 24);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.Size = new System.Drawing.Size(384, 124);
            this.propertyGridControl1.TabIndex = 3;
            this.propertyGridControl1.CustomDrawTreeButton += new DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventHandler(this.propertyGridControl1_CustomDrawTreeButton);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(5, 24);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(223, 124);
            this.treeList1.TabIndex = 2;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "Name";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // cbSavePath
            // 
            this.cbSavePath.Location = new System.Drawing.Point(311, 87);
            this.cbSavePath.Name = "cbSavePath";
            this.cbSavePath.Properties.Caption = "Use Input Path";
            this.cbSavePath.Size = new System.Drawing.Size(239, 20);
            this.cbSavePath.TabIndex = 11;
            this.cbSavePath.CheckedChanged += new System.EventHandler(this.cbSavePath_CheckedChanged);
            // 
            // cbOutputStep
            // 
            this.cbOutputStep.Enabled = false;
            this.cbOutputStep.Location = new System.Drawing.Point(393, 136);
            this.cbOutputStep.Name = "cbOutputStep";
            this.cbOutputStep.Properties.Caption = "STEP";
            this.cbOutputStep.Size = new System.Drawing.Size(75, 20);
            this.cbOutputStep.TabIndex = 12;
            // 
            // cbOutputIges
            // 
            this.cbOutputIges.Enabled = false;
            this.cbOutputIges.Location = new System.Drawing.Point(513, 136);
            this.cbOutputIges.Name = "cbOutputIges";
            this.cbOutputIges.Properties.Caption = "IGES";
            this.cbOutputIges.Size = new System.Drawing.Size(75, 20);
            this.cbOutputIges.TabIndex = 12;
            // 
            // cbOutputJT
            // 
            this.cbOutputJT.Enabled = false;
            this.cbOutputJT.Location = new System.Drawing.Point(33, 166);
            this.cbOutputJT.Name = "cbOutputJT";
            this.cbOutputJT.Properties.Caption = "JT";
            this.cbOutputJT.Size = new System.Drawing.Size(75, 20);
            this.cbOutputJT.TabIndex = 12;
            // 
            // cbOutputAcis
            // 
            this.cbOutputAcis.Enabled = false;
            this.cbOutputAcis.Location = new System.Drawing.Point(273, 136);
            this.cbOutputAcis.Name = "cbOutputAcis";
            this.cbOutputAcis.Properties.Caption = "ACIS";
            this.cbOutputAcis.Size = new System.Drawing.Size(75, 20);
            this.cbOutputAcis.TabIndex = 12;
            // 
            // cbOutputSTL
            // 
            this.cbOutputSTL.Enabled = false;
            this.cbOutputSTL.Location = new System.Drawing.Point(273, 166);
            this.cbOutputSTL.Name = "cbOutputSTL";
            this.cbOutputSTL.Properties.Caption = "STL";
            this.cbOutputSTL.Size = new System.Drawing.Size(75, 20);
            this.cbOutputSTL.TabIndex = 12;
            // 
            // cbOutputU3D
            // 
            this.cbOutputU3D.Enabled = false;
            this.cbOutputU3D.Location = new System.Drawing.Point(393, 166);
            this.cbOutputU3D.Name = "cbOutputU3D";
            this.cbOutputU3D.Properties.Caption = "U3D";
            this.cbOutputU3D.Size = new System.Drawing.Size(92, 20);
            this.cbOutputU3D.TabIndex = 12;
            // 
            // cbOutputVRML
            // 
            this.cbOutputVRML.Enabled = false;
            this.cbOutputVRML.Location = new System.Drawing.Point(513, 166);
            this.cbOutputVRML.Name = "cbOutputVRML";
            this.cbOutputVRML.Properties.Caption = "VRML";
            this.cbOutputVRML.Size = new System.Drawing.Size(75, 20);
            this.cbOutputVRML.TabIndex = 12;
            // 
            // cbOutputParasolid
            // 
            this.cbOutputParasolid.Enabled = false;
            this.cbOutputParasolid.Location = new System.Drawing.Point(153, 166);
            this.cbOutputParasolid.Name = "cbOutputParasolid";
            this.cbOutputParasolid.Properties.Caption = "Parasolid";
            this.cbOutputParasolid.Size = new System.Drawing.Size(75, 20);
            this.cbOutputParasolid.TabIndex = 12;
            // 
            // labFileName
            // 
            this.labFileName.Location = new System.Drawing.Point(13, 64);
            this.labFileName.Name = "labFileName";
            this.labFileName.Size = new System.Drawing.Size(34, 14);
            this.labFileName.TabIndex = 3;
            this.labFileName.Text = "File Name";
            // 
            // txtOutputFileName
            // 
            this.txtOutputFileName.Location = new System.Drawing.Point(13, 84);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new System.Drawing.Size(282, 20);
            this.txtOutputFileName.TabIndex = 13;
            // 
            // cbOutputVIZ
            // 
            this.cbOutputVIZ.Enabled = false;
            this.cbOutputVIZ.Location = new System.Drawing.Point(33, 136);
            this.cbOutputVIZ.Name = "cbOutputVIZ";
            this.cbOutputVIZ.Properties.Caption = "VIZ";
            this.cbOutputVIZ.Size = new System.Drawing.Size(75, 20);
            this.cbOutputVIZ.TabIndex = 14;
            // 
            // cbOutputVIZM
            // 
            this.cbOutputVIZM.Enabled = false;
            this.cbOutputVIZM.Location = new System.Drawing.Point(153, 136);
            this.cbOutputVIZM.Name = "cbOutputVIZM";
            this.cbOutputVIZM.Properties.Caption = "VIZM";
            this.cbOutputVIZM.Size = new System.Drawing.Size(75, 20);
            this.cbOutputVIZM.TabIndex = 15;
            // 
            // Frm3DTransMultiHoops
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(648, 385);
            this.Controls.Add(this.cbOutputVIZM);
            this.Controls.Add(this.cbOutputVIZ);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.cbOutputSTL);
            this.Controls.Add(this.cbOutputAcis);
            this.Controls.Add(this.cbOutputJT);
            this.Controls.Add(this.cbOutputParasolid);
            this.Controls.Add(this.cbOutputVRML);
            this.Controls.Add(this.cbOutputU3D);
            this.Controls.Add(this.cbOutputIges);
            this.Controls.Add(this.cbOutputStep);
            this.Controls.Add(this.cbSavePath);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labOutputFormat);
            this.Controls.Add(this.btnTrans);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOutputFile);
            this.Controls.Add(this.txtOutputFile);
            this.Controls.Add(this.labFileName);
            this.Controls.Add(this.labOutputFile);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("resource.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(659, 418);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 417);
            this.Name = "Frm3DTransMultiHoops";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multi CAD Format 3D Trans";
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputIges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputJT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputAcis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputSTL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputU3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVRML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputParasolid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZM.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private DevExpress.XtraEditors.LabelControl labOutputFile;
        /// <summary>
        /// Read-only in InitializeComponent; the constructor sets it, clears it when path setup
        /// throws, and btnOutputFile_Click replaces it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOutputFile;
        private DevExpress.XtraEditors.SimpleButton btnOutputFile;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnTrans;
        private DevExpress.XtraEditors.LabelControl labOutputFormat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        /// <summary>
        /// When unchecked, btnTrans_Click numbers output names to avoid existing files; when
        /// checked, it keeps the base names.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cbSavePath;
        /// <summary>
        /// Every cbOutput box starts disabled in InitializeComponent, and btnTrans_Click tests
        /// Enabled as well as Checked, so a format is exported only if the constructor enabled its
        /// box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cbOutputStep;
        private DevExpress.XtraEditors.CheckEdit cbOutputIges;
        private DevExpress.XtraEditors.CheckEdit cbOutputJT;
        private DevExpress.XtraEditors.CheckEdit cbOutputAcis;
        private DevExpress.XtraEditors.CheckEdit cbOutputSTL;
        private DevExpress.XtraEditors.CheckEdit cbOutputU3D;
        private DevExpress.XtraEditors.CheckEdit cbOutputVRML;
        private DevExpress.XtraEditors.CheckEdit cbOutputParasolid;
        private DevExpress.XtraEditors.LabelControl labFileName;
        /// <summary>
        /// Base name for every output; it is joined to the folder with a backslash and given each
        /// format's extension.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOutputFileName;
        private DevExpress.XtraEditors.CheckEdit cbOutputVIZ;
        private DevExpress.XtraEditors.CheckEdit cbOutputVIZM;
        #endregion
    }
}
