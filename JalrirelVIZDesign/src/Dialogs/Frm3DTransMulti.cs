/*
 * Drives a dialog that converts the model open in the viewer into one or more CAD and document
 * formats in a single run. The user picks an output folder, a base file name and a set of format
 * checkboxes; a tree of option objects feeds a property grid where per-format settings such as the
 * target CAD version are edited. On Convert, VIZ output is written in process through
 * IVIZZARD.ExportFile. Every other format starts the external PipeTransmulti.exe with a built
 * command line, then serves the visible-body data gathered into the shared ods field over a named
 * pipe until that process exits. Success is judged afterwards by whether the expected output files
 * exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Diagnostics;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Microsoft.Win32;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraVerticalGrid.Rows;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// Holds the whole conversion workflow: controls are built in InitializeComponent, populated in
    /// the constructor, and read back in btnTrans_Click, which calls SetSelectedObjIndex, then
    /// Process, which calls MultiTransPipeServer.
    /// </summary>
    public class Frm3DTransMulti : DevExpress.XtraEditors.XtraForm, Jalrirel.VIZDesign.Util.SHResouce
    {
        /// <summary>
        /// Editor that the constructor registers for every CADVersion-typed property in the grid;
        /// treeList1_FocusedNodeChanged refills its item list with the versions of the focused
        /// format.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepCombo;

        private enum SubType {
            stAny,
            stAssembly,
            stPart,
        };

        /// <summary>
        /// Parallel per-body arrays, each iDataNum long, where element i of every array describes
        /// the same visible body; MultiTransPipeServer relies on every array having at least
        /// iDataNum elements.
        /// </summary>
        [Serializable]
        public struct OBJDATASTRUCT
        {
            public int iDataNum;
            public int iDataNumAssem;
            public int[] index;
            public int[] iSurfaceNum;
            public string[] szTransform;
            public string[] szColor;
            public string[] szPartColor;
            public string[] szAssemColor;
        }

        /// <summary>
        /// Serialization binder that resolves only the one struct type it was built with, plus
        /// primitive types, string and arrays of those from the core library assembly.
        /// </summary>
        private sealed class StructBinder : SerializationBinder
        {
            private readonly Type allowedType;

            public StructBinder(Type allowedType)
            {
                this.allowedType = allowedType;
            }

            /// <summary>
            /// Resolves a type only when both the full type name and the assembly full name match
            /// exactly; for example int[] from the core library resolves because its element type
            /// int is primitive, while a core-library class that is not primitive or string does
            /// not resolve.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == allowedType.FullName && assemblyName == allowedType.Assembly.FullName)
                    return allowedType;

                // For an array name such as System.String[], the element type is checked rather
                // than the array type itself, so arrays of allowed element types are accepted too.
                if (assemblyName == typeof(object).Assembly.FullName)
                {
                    Type type = typeof(object).Assembly.GetType(typeName);
                    Type element = type != null && type.IsArray ? type.GetElementType() : type;
                    if (element != null && (element.IsPrimitive || element == typeof(string)))
                        return type;
                }

                // Any name that matched neither rule ends deserialization with this exception
                // rather than returning null.
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        public string InputFileName = "";
        /// <summary>
        /// Shared between SetSelectedObjIndex, which fills it, and MultiTransPipeServer, which
        /// sends it, so it must be refreshed before each external process is started.
        /// </summary>
        private OBJDATASTRUCT ods = new OBJDATASTRUCT();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labOutputFile;
        private DevExpress.XtraEditors.TextEdit txtOutputFile;
        private DevExpress.XtraEditors.SimpleButton btnOutputFile;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnTrans;
        private DevExpress.XtraEditors.LabelControl labOutputFormat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.CheckEdit cbSavePath;
        private DevExpress.XtraEditors.CheckEdit cbOutputStp;
        private DevExpress.XtraEditors.CheckEdit cbOutputIgs;
        private DevExpress.XtraEditors.CheckEdit cbOutputCatiaV5;
        private DevExpress.XtraEditors.CheckEdit cbOutputAcis;
        private DevExpress.XtraEditors.CheckEdit cbOutputPdf;
        private DevExpress.XtraEditors.CheckEdit cbOutput3DXml;
        private DevExpress.XtraEditors.CheckEdit cbOutputCgr;
        private DevExpress.XtraEditors.CheckEdit cbOutputParasolid;
        private DevExpress.XtraEditors.LabelControl labFileName;
        private DevExpress.XtraEditors.TextEdit txtOutputFileName;
        private DevExpress.XtraEditors.CheckEdit cbOutputVIZ;

        /// <summary>
        /// Fills the name box with the open file's name minus folder and extension, e.g.
        /// C:\work\pump.CATPart gives pump; btnTrans_Click later replaces InputFileName with the
        /// full path from the viewer.
        /// </summary>
        public void SetInputFileName()
        {
            InputFileName =  Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
            txtOutputFileName.Text = InputFileName;
        }

        /// <summary>
        /// Overwrites the designer's English captions with localized strings; when no resource set
        /// is loaded it returns at once and the designer captions stay.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded) return;

            this.Text = ResourceManager.GetResource("frmTrans3DCmd.Text");//CAD 파일 변환
            this.cbSavePath.Text = ResourceManager.GetResource("frmTrans3DCmd.cbSavePath.Text");

            this.labOutputFile.Text = ResourceManager.GetResource("frmTrans3DCmd.labOutputFile.Text");//저장된 폴더
            this.btnOutputFile.Text = ResourceManager.GetResource("frmToJpg.btnBrowse_File.Text");//찾아보기
            this.labOutputFormat.Text = ResourceManager.GetResource("frmTrans3DCmd.labOutputFormat.Text");//변환할 파일 형식
            this.labFileName.Text = ResourceManager.GetResource("frmTrans3DCmd.labOutputFileName.Text");//전환할 파일 이름
            this.btnTrans.Text = ResourceManager.GetResource("frmTrans3DCmd.btnTrans.Text");//변환
            this.btnClose.Text = ResourceManager.GetResource("frmTrans3DCmd.btnCancel.Text");//닫기
        }

        /// <summary>
        /// Round-trips a struct through BinaryFormatter into a byte array held in memory.
        /// </summary>
        public static byte[] Serialize<T>(T data) where T : struct
        {
            BinaryFormatter serializer = new BinaryFormatter();
            MemoryStream memStream = new MemoryStream();
            serializer.Serialize(memStream, data);
            return memStream.ToArray();
        }

        /// <summary>
        /// The binder attached here limits what the formatter will resolve to T and the primitive
        /// and string types allowed by StructBinder; anything else raises SerializationException.
        /// </summary>
        public static T Deserialize<T>(byte[] array) where T : struct
        {
            MemoryStream memStream = new MemoryStream(array);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new StructBinder(typeof(T));
            return (T)formatter.Deserialize(memStream);
        }


        /// <summary>
        /// Snapshots the visible bodies from the viewer into ods: each body's index and transform
        /// in the first loop, then its surface count and colour in the second, with the part and
        /// assembly colours set to empty strings.
        /// </summary>
        private void SetSelectedObjIndex()
        {            
            List<NodeVO> vnode = IVIZZARD.GetVisibleBodys(App.vizzard);

            IVIZZARD.GetAllObjectsMultiTrans(App.vizzard);

            // With no visible bodies, ods is reset to empty arrays, so MultiTransPipeServer sends
            // no bodies rather than data from an earlier export.
            if (vnode.Count == 0)
            {
                ods = new OBJDATASTRUCT { index = new int[0], iSurfaceNum = new int[0], szTransform = new string[0], szColor = new string[0], szPartColor = new string[0], szAssemColor = new string[0] };
                return;
            }
            
            // From here, every array is sized to the number of visible bodies, so the pipe
            // writer's loops over iDataNum stay within bounds.
            ods.iDataNum = vnode.Count;
            
            ods.index = new int[vnode.Count];
            ods.szColor = new string[vnode.Count];
            ods.iSurfaceNum = new int[vnode.Count];
            ods.szPartColor = new string[vnode.Count];
            ods.szAssemColor = new string[vnode.Count];
            // The extension of the loaded file, such as .CATPart, is mapped by DetectType to 1, 2
            // or 0.
            string extsplit = Path.GetExtension(IVIZZARD.GetFilePath(App.vizzard));
            int type = DetectType(extsplit);            
            // No assembly entries are gathered here, so the assembly count sent over the pipe is
            // zero.
            ods.iDataNumAssem = 0;

            ods.szTransform = new string[vnode.Count];
            for (int i = 0; i < vnode.Count; i++)
            {
                if (type == 1)
                {
                    ods.index[i] = IVIZZARD.GetEnableIndex(App.vizzard, vnode[i].Index);
                }
                else
                    ods.index[i] = IVIZZARD.GetEnableIndex(App.vizzard, vnode[i].Index);

                ods.szTransform[i] = IVIZZARD.GetEnableObjectTransform(App.vizzard, vnode[i].Index);
            }
            
            for (int i = 0; i < vnode.Count; i++)
            {
                ods.iSurfaceNum[i] = IVIZZARD.GetVisibleBodySurfaceNum(App.vizzard, vnode[i].Index, false); 
                ods.szColor[i] = IVIZZARD.GetVisibleBodySurfaceColor(App.vizzard, vnode[i].Index, false);
                ods.szPartColor[i] = "";
                ods.szAssemColor[i] = "";
            }
        }

        /// <summary>
        /// Builds the dialog: localizes captions, copies the viewer's load options into the common
        /// export options, registers the version combo editor, builds the option tree and presets
        /// the output folder and name from the open file.
        /// </summary>
        public Frm3DTransMulti()
        {
            InitializeComponent();

            btnTrans.Text = ResourceManager.GetResource("frm3DTrans.btnConvert.Text");//변환

            // The designer creates every format checkbox disabled; STEP and IGES are enabled
            // unconditionally, and the rest only under the CAD2CADPro check below.
            cbOutputStp.Enabled = true;
            cbOutputIgs.Enabled = true;
            
            SetLanguage();
            // Must come before the tree is built so that the Common node shown in the grid carries
            // the viewer's current load options.
            SetCommonOption();
            this.RepCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // With the text editor disabled, a version can only be chosen from the list, not
            // typed.
            this.RepCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            DevExpress.XtraVerticalGrid.Rows.DefaultEditor ed = new DefaultEditor(typeof(CADVersion), RepCombo);
            this.propertyGridControl1.DefaultEditors.Add(ed);

            // The Common node is the root and every format node is its child; each node's Tag is
            // the option object itself, which the grid later edits in place.
            TreeListNode comNode = this.treeList1.AppendNode(new object[] { "Common" }, null, Configuration.ExportOptionCommon);
            cbOutputVIZ.Enabled = true;
            if (Configuration.ExportOptionSTEP != null)
            {
                treeList1.AppendNode(new object[] { "STEP" }, comNode, Configuration.ExportOptionSTEP);
            }

            if (MelvoRaVIZDesign.CheckCAD2CADPro())
            {
                cbOutputVIZ.Enabled = true;
                if (Configuration.ExportOptionCATIAV5 != null)
                {
                    treeList1.AppendNode(new object[] { "CATIA V5" }, comNode, Configuration.ExportOptionCATIAV5);
                    cbOutputCatiaV5.Enabled = true;
                }

                if (Configuration.ExportOptionACIS != null)
                {
                    treeList1.AppendNode(new object[] { "ACIS" }, comNode, Configuration.ExportOptionACIS);
                    cbOutputAcis.Enabled = true;
                }

                this.cbOutputPdf.Enabled = true;

                this.cbOutput3DXml.Enabled = true;

                this.cbOutputCgr.Enabled = true;

                // Parasolid needs both the Pro check above and the kernel check here, plus a
                // non-null option object, before its node and checkbox appear.
                if (App.IsPSkernel())
                {
                    if (Configuration.ExportOptionParasoiid != null)
                    {
                        treeList1.AppendNode(new object[] { "PARASOLID" }, comNode, Configuration.ExportOptionParasoiid);
                        cbOutputParasolid.Enabled = true;
                    }
                }


            }
            treeList1.ExpandAll();

            // Focusing the Common node raises FocusedNodeChanged, so the grid opens showing the
            // common options, disabled.
            treeList1.FocusedNode = comNode;

            string savePath = Jalrirel.VIZDesign.Util.UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString());
            // cbSavePath_CheckedChanged stores Checked.ToString(), which gives "True" or "False".
            if (!string.IsNullOrEmpty(savePath) && savePath.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                // Setting Checked raises cbSavePath_CheckedChanged, which writes the same "True"
                // value back to the user configuration.
                this.cbSavePath.Checked = true;
            }

            // The output folder defaults to the open file's folder whatever the checkbox state;
            // with no current document both boxes are set to empty strings.
            try
            {
                string filepath = string.Empty;
                string savefile = string.Empty;
                if (App.Current != null)
                {
                    filepath = Path.GetDirectoryName(App.Current.OpenFileName);
                    savefile = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                }
                txtOutputFile.Text = filepath;
                txtOutputFileName.Text = savefile;
            }
            catch (Exception)
            {
                txtOutputFile.Text = "";
                // A failure here empties the folder box and is then rethrown to whoever created
                // the dialog.
                throw;
            }
        }
        /// <summary>
        /// Appends one flag per enabled common option to the command line; each fragment carries
        /// its own spaces, so flags stay separated. Example: Healing and FreeCurve true,
        /// ReadVisibleLayerOnly false, the rest false, appends " -iSew=true  -FreeCurve=true
        /// -iOnlyVisibleLayer=false ". With no common option object nothing is appended.
        /// </summary>
        private void CoomonOption(ref string Argument)
        {
            if (Configuration.ExportOptionCommon == null)
                return;
            if (Configuration.ExportOptionCommon.Healing == true)
            {
                Argument = Argument + " -iSew=true ";
            }

            if (Configuration.ExportOptionCommon.FreeSurface)
            {
                Argument = Argument + " -FreeSurface=true ";
            }

            if (Configuration.ExportOptionCommon.FreePoint)
            {
                Argument = Argument + " -FreePoint=true ";
            }

            if (Configuration.ExportOptionCommon.FreeCurve)
            {
                Argument = Argument + " -FreeCurve=true ";
            }

            if (Configuration.ExportOptionCommon.HiddenEntity)
            {
                Argument = Argument + " -iHidden=true ";
            }

            if (Configuration.ExportOptionCommon.SuppressedEntity)
            {
                Argument = Argument + " -iSuppressed=true ";
            }

            // Unlike the other options, the visible-layer flag is always written, as true or
            // false, so the converter never falls back to its own default for it.
            if (Configuration.ExportOptionCommon.ReadVisibleLayerOnly)
            {
                Argument = Argument + " -iOnlyVisibleLayer=true ";
            }
            else
            {
                Argument = Argument + " -iOnlyVisibleLayer=false ";
            }
        }

        /// <summary>
        /// Copies the viewer's current load settings into the shared common export options, so the
        /// export uses the same healing and entity filters the model was loaded with.
        /// </summary>
        private void SetCommonOption()
        {
            Configuration.ExportOptionCommon.Healing = IVIZZARD.GetLoadOptionHealing(App.vizzard);
            Configuration.ExportOptionCommon.FreeSurface = IVIZZARD.GetLoadOptionFreeSurface(App.vizzard);
            Configuration.ExportOptionCommon.FreePoint = IVIZZARD.GetLoadOptionFreePoint(App.vizzard);
            Configuration.ExportOptionCommon.FreeCurve = IVIZZARD.GetLoadOptionFreeCurve(App.vizzard);
            Configuration.ExportOptionCommon.HiddenEntity = IVIZZARD.GetLoadOptionHiddenEntity(App.vizzard);
            Configuration.ExportOptionCommon.SuppressedEntity = IVIZZARD.GetLoadOptionSuppressedEntity(App.vizzard);
            Configuration.ExportOptionCommon.ReadVisibleLayerOnly = IVIZZARD.GetLoadOptionReadVisibleLayerOnly(App.vizzard);
        }

        private void btnInputFile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the folder picker at the current folder when one is set; cancelling leaves the box
        /// unchanged, and the picker is the only way to edit the read-only box.
        /// </summary>
        private void btnOutputFile_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (!this.txtOutputFile.Text.Equals(string.Empty))
            {
                dialog.SelectedPath = this.txtOutputFile.Text;
            }
            if (dialog.ShowDialog() != DialogResult.OK) return;
            this.txtOutputFile.Text = dialog.SelectedPath;
        }

        /// <summary>
        /// Removes every double quote so the value cannot end the surrounding quoted argument
        /// early; e.g. a"b becomes ab, and null becomes an empty string.
        /// </summary>
        private static string StripQuotes(string value)
        {
            return value == null ? string.Empty : value.Replace("\"", string.Empty);
        }

        /// <summary>
        /// Runs each checked and enabled format in a fixed order (VIZ, STEP, IGES, CATIA V5, ACIS,
        /// PDF, 3DXML, CGR, Parasolid), then shows one summary message.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            try
            {
                // Both license checks run before the cursor changes or any data is gathered, so a
                // refusal leaves the form untouched.
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("itextpdf.unauthorized", "itextpdf.unauthorized.subject"));
                    return;
                }

                if (!MelvoRaVIZDesign.CheckCAD2CADLicense())
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("VIZZARD.CAD2CAD.Trial", "App.Uninstalled"));
                    return;
                }


                // An empty output folder returns silently, with no message and before the wait
                // cursor is set.
                if (string.IsNullOrEmpty(txtOutputFile.Text)) return;

                Cursor = Cursors.WaitCursor;
                // Gathers the body data once for all formats; every external converter started
                // below receives the same ods contents over the pipe.
                SetSelectedObjIndex();
                // Uses the viewer's full path for the loaded file, replacing the bare name stored
                // by SetInputFileName.
                InputFileName = IVIZZARD.GetFilePath(App.vizzard);
                FileInfo finput = new FileInfo(InputFileName);


                // Output path is folder, backslash and base name; each format block rebuilds it
                // from scratch, so an extension added by one block never carries into the next.
                string output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                string argu1 = " ";
                // The current process id is passed as -m<id> to every external conversion.
                string procID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
                int successFlag = 0;
                int failCount = 0;

                //VIZ,VIZX Export
                if (cbOutputVIZ.Enabled && cbOutputVIZ.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    output += ".viz";

                    // The VIZ export runs in process, and its result is the boolean returned by
                    // ExportFile rather than a check for the file.
                    successFlag = IVIZZARD.ExportFile(App.vizzard, output, null, ExportFileType.VIZ, ExportFileMode.VISIBLE_ONLY) == true ? 1 : 0;
                    if (successFlag == 0) failCount++;
                }

                if (cbOutputStp.Enabled && cbOutputStp.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".stp";
                    output += ext;

                    // Example for folder C:\out, name pump and input C:\in\pump.CATPart: -i
                    // "C:\in\pump.CATPart" -o "C:\out\pump.stp" -f .stp -m1234 -id256 272, then -a
                    // and the chosen version, the second -o "dummyargu", and the common flags.
                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-a {0} ", Configuration.ExportOptionSTEP.CADVersion.Value.ToString());
                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    // Common flags are always appended last, after the format-specific arguments.
                    CoomonOption(ref Argument);

                    // Blocks until the converter exits, which covers both the pipe exchange and
                    // the conversion itself.
                    Process(Argument);
                    // successFlag is overwritten by each format in turn, and failCount counts
                    // every failed format. The final message reports success only if none failed.
                    if (File.Exists(output))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }
                // IGES passes no -a version argument, and the tree has no IGES option node.
                if (cbOutputIgs.Enabled && cbOutputIgs.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".igs";
                    output += ext;


                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);
                    Process(Argument);

                    if (File.Exists(output))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }
                // CATIA V5 gets no extension on -o; success is counted when either a part or a
                // product file with that base name appears.
                if (cbOutputCatiaV5.Enabled && cbOutputCatiaV5.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f dummyargu" + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-a {0} ", Configuration.ExportOptionCATIAV5.CADVersion.Value.ToString());
                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);


                    Process(Argument);
                    if (File.Exists(output + ".CATPART"))
                        successFlag = 1;
                    else if (File.Exists(output + ".CATPRODUCT"))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }
                // ACIS passes the base path without extension on -o and .sat on -f, then accepts
                // the file with either a lower-case or an upper-case extension.
                if (cbOutputAcis.Enabled && cbOutputAcis.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".sat";
                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-a {0} ", Configuration.ExportOptionACIS.CADVersion.Value.ToString());
                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);
                    Process(Argument);
                    if (File.Exists(output + ".sat"))
                        successFlag = 1;
                    else if (File.Exists(output + ".SAT"))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }

                if (cbOutputPdf.Enabled && cbOutputPdf.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".pdf";
                    output += ext;


                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);
                    Process(Argument);

                    if (File.Exists(output))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }

                if (cbOutput3DXml.Enabled && cbOutput3DXml.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".3dxml";
                    output += ext; 

                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);
                    Process(Argument);

                    if (File.Exists(output))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }

                // CGR likewise passes the base path on -o and looks for base plus .cgr afterwards.
                if (cbOutputCgr.Enabled && cbOutputCgr.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    string ext = ".cgr";

                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f " + ext + argu1 +
                        "-m" + procID +
                        " -id256 272 ";
                    Argument += string.Format("-o \"{0}\" ", "dummyargu");

                    CoomonOption(ref Argument);
                    Process(Argument);
                    if (File.Exists(output + ".cgr"))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }

                if (cbOutputParasolid.Enabled && cbOutputParasolid.Checked == true)
                {
                    output = txtOutputFile.Text + @"\" + txtOutputFileName.Text;
                    // The extension depends on the Parasolid IsBinary option: binary gives .x_b,
                    // otherwise .x_t; that full name is then both passed and checked.
                    if (Configuration.ExportOptionParasoiid.IsBinary)
                    {
                        output += ".x_b";
                    }
                    else
                    {
                        output += ".x_t";
                    }

                    string Argument =
                        "-i \"" + StripQuotes(InputFileName) +
                        "\" -o \"" + StripQuotes(output) +
                        "\" -f dummyargu" + argu1 +
                        "-m" + procID +
                        " -id256 272 ";

                    Argument += string.Format("-a {0} ", Configuration.ExportOptionParasoiid.CADVersion.Value.ToString());
                    Argument += string.Format("-o \"{0}\" ", "x_t");

                    CoomonOption(ref Argument);
                    Process(Argument);

                    if (File.Exists(output))
                        successFlag = 1;
                    else
                        { successFlag = 0; failCount++; }
                }

                // The cursor is restored before either message box so the user is not left with
                // the wait cursor.
                Cursor = Cursors.Default;

                // Success needs at least the last format run to have succeeded and no failures
                // overall; with no format checked successFlag stays 0, so the failure message is
                // shown.
                if (successFlag == 1 && failCount == 0)
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("frmTrans3D.ok", "frmTrans3D.ok.title"));
                }
                else
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("frmTrans3D.badAccess", "frmTrans3D.badAccess.title"));
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Starts the external converter hidden with the given command line, serves the pipe data
        /// it reads, and returns only after the converter has exited.
        /// </summary>
        private void Process(string argument)
        {
            // The executable name has no folder, so it is resolved by the normal Windows process
            // lookup; UseShellExecute false is what allows CreateNoWindow to take effect.
            ProcessStartInfo processStart = new ProcessStartInfo("PipeTransmulti.exe");

            processStart.Arguments = argument;
            Process process = new Process();

            processStart.UseShellExecute = false;
            processStart.ErrorDialog = false;
            processStart.CreateNoWindow = true;
            process.StartInfo = processStart;
            process.Start();

            // The pipe must be served before WaitForExit: waiting first would block this thread
            // while the converter could still be asking for body data.
            MultiTransPipeServer();

            process.WaitForExit();

            process.Close();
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

        /// <summary>
        /// Rebuilds the property grid for the newly focused tree node; rows, combo items and the
        /// selected object are all cleared first so no version list from the previous format
        /// lingers.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            this.propertyGridControl1.Rows.Clear();
            this.RepCombo.Items.Clear();
            this.propertyGridControl1.SelectedObject = null;
            this.propertyGridControl1.Refresh();
            // A node with no option object leaves the grid empty.
            if (e.Node == null || e.Node.Tag == null)
                return;


            List<CADVersion> cadVers = new List<CADVersion>();
            this.propertyGridControl1.Enabled = true;
            // The Common node's options come from the viewer's load settings in SetCommonOption,
            // so its grid is shown but disabled.
            if (e.Node.Tag is ExportOptionCommon)
            {
                this.propertyGridControl1.Enabled = false;
            }

            else if (e.Node.Tag is ExportOptionCATIAV5)
            {
                cadVers = (e.Node.Tag as ExportOptionCATIAV5).GetVersions();
            }
            else if (e.Node.Tag is ExportOptionACIS)
            {
                cadVers = (e.Node.Tag as ExportOptionACIS).GetVersions();
            }
            else if (e.Node.Tag is ExportOptionParasoiid)
            {
                cadVers = (e.Node.Tag as ExportOptionParasoiid).GetVersions();
            }
            else if (e.Node.Tag is ExportOptionSTEP)
            {
                cadVers = (e.Node.Tag as ExportOptionSTEP).GetVersions();
            }
            // The version list is added after SelectedObject is set; only the CATIA V5, ACIS,
            // Parasolid and STEP branches fill it, so other nodes leave the combo empty.
            this.propertyGridControl1.SelectedObject = e.Node.Tag;
            this.RepCombo.Items.AddRange(cadVers);
        }

        /// <summary>
        /// Forces each row that draws a tree button to be expanded, so nested option groups stay
        /// open.
        /// </summary>
        private void propertyGridControl1_CustomDrawTreeButton(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventArgs e)
        {
            e.Row.Expanded = true;
        }

        /// <summary>
        /// Persists the checkbox as "True" or "False" on every change, including the change made
        /// from the constructor.
        /// </summary>
        private void cbSavePath_CheckedChanged(object sender, EventArgs e)
        {
            Jalrirel.VIZDesign.Util.UserConf.Save(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString(), this.cbSavePath.Checked.ToString());
        }

        /// <summary>
        /// Opens a duplex named pipe and serves exactly one client: it waits for a connection,
        /// reads one string, sends a 4-byte total length, then one payload built from ods, and
        /// leaves the loop. Exceptions are written to the console and not rethrown, so a pipe
        /// failure does not stop btnTrans_Click; the converter's output file check then decides.
        /// </summary>
        private void MultiTransPipeServer()
        {
            MultiTransPipe pipeServer = null;
            try
            {
                // Create the named pipe.
                pipeServer = MultiTransPipe.CreateServer(
                    "testpipe",
                    PipeDirection.PIPE_ACCESS_DUPLEX);

                // Wait for the client to connect.
                Console.WriteLine("Waiting for the client's connection...");
                // A connection that is null or not connected is skipped and the server waits
                // again; the break after a served client ends the loop.
                while (pipeServer.CanListen)
                {

                    int passDataSize = 0;
                    using (MultiTransPipe pipeClient = pipeServer.WaitForConnection())
                    {
                        if (pipeClient == null || pipeClient.IsConnected == false)
                            continue;

                        String receive = pipeClient.ReadString(1000);
                        // The 8 bytes are the two header ints, iDataNum and iDataNumAssem.
                        passDataSize += 8;

                        // First pass only measures; it must add up exactly the fields the writing
                        // loops below copy, or BlockCopy would run past Data. Example: one body
                        // with colour "1" and transform "abc" and empty part and assembly colours
                        // gives 8 + 4 + 4 + (4+1) + (4+3) + 4 + 4 = 36 bytes.
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                    
                            byte[] indexB = BitConverter.GetBytes(ods.index[i]);
                            passDataSize += indexB.Length;

                            // surface
                            byte[] surfaceB = BitConverter.GetBytes(ods.iSurfaceNum[i]);
                            passDataSize += surfaceB.Length;

                            char[] chars_Color = ods.szColor[i].ToCharArray();
                            byte[] bytes_Color = Encoding.UTF8.GetBytes(chars_Color);
                            byte[] bytesLength_Color = BitConverter.GetBytes(bytes_Color.Length);
                            passDataSize += 4; //Length
                            passDataSize += bytes_Color.Length;

                            char[] chars_Transform = ods.szTransform[i].ToCharArray();
                            byte[] bytes_Transform = Encoding.UTF8.GetBytes(chars_Transform);
                            byte[] bytesLength_Transform = BitConverter.GetBytes(bytes_Transform.Length);
                            passDataSize += 4; //Length
                            passDataSize += bytes_Transform.Length;
                            
                            char[] chars_PartColor = ods.szPartColor[i].ToCharArray();
                            byte[] bytes_PartColor = Encoding.UTF8.GetBytes(chars_PartColor);
                            byte[] bytesLength_PartColor = BitConverter.GetBytes(bytes_PartColor.Length);
                            passDataSize += 4; //Length
                            passDataSize += bytes_PartColor.Length;

                            char[] chars_AssemColor = ods.szAssemColor[i].ToCharArray();
                            byte[] bytes_AssemColor = Encoding.UTF8.GetBytes(chars_AssemColor);
                            byte[] bytesLength_AssemColor = BitConverter.GetBytes(bytes_AssemColor.Length);
                            passDataSize += 4; //Length
                            passDataSize += bytes_AssemColor.Length;
                        }

                        // send data length
                        byte[] dataLength = new byte[4];
                        // The length prefix uses BitConverter, so it is in the machine's byte
                        // order; the payload integers below use the same order.
                        dataLength = BitConverter.GetBytes(passDataSize);

                        pipeClient.WriteByteArray(dataLength, 100000);
                        // Waiting for the drain ensures the client has read the length before the
                        // payload is written.
                        pipeClient.WaitForPipeDrain();

                        int currentPosition = 0;
                        byte[] Data = new byte[passDataSize];
                        
                        //Data Array에 Class에 있는 데이터 값을 일방향 스트림으로 전달한다.
                        System.Buffer.BlockCopy(BitConverter.GetBytes(ods.iDataNum), 0, Data, currentPosition, 4);
                        currentPosition += 4;
                        
                        System.Buffer.BlockCopy(BitConverter.GetBytes(ods.iDataNumAssem), 0, Data, currentPosition, 4);
                        currentPosition += 4;

                        // Fields are grouped by kind, not by body, so a reader must take all
                        // iDataNum indexes before any surface count.
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            
                            byte[] indexB = BitConverter.GetBytes(ods.index[i]);
                            System.Buffer.BlockCopy(indexB, 0, Data, currentPosition, indexB.Length);
                            currentPosition += indexB.Length;
                        }
                        
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            byte[] surfaceB = BitConverter.GetBytes(ods.iSurfaceNum[i]);
                            System.Buffer.BlockCopy(surfaceB, 0, Data, currentPosition, surfaceB.Length);
                            currentPosition += surfaceB.Length;
                        }

                        // Lengths count UTF-8 bytes, not characters, so a non-ASCII colour string
                        // has a prefix larger than its character count.
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            char[] chars_Color = ods.szColor[i].ToCharArray();
                            byte[] bytes_Color = Encoding.UTF8.GetBytes(chars_Color);

                            System.Buffer.BlockCopy(BitConverter.GetBytes(bytes_Color.Length), 0, Data, currentPosition, 4);
                            currentPosition += 4; //Length

                            System.Buffer.BlockCopy(bytes_Color, 0, Data, currentPosition, bytes_Color.Length);
                            currentPosition += bytes_Color.Length;
                        }

                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            char[] chars_Transform = ods.szTransform[i].ToCharArray();
                            byte[] bytes_Transform = Encoding.UTF8.GetBytes(chars_Transform);

                            System.Buffer.BlockCopy(BitConverter.GetBytes(bytes_Transform.Length), 0, Data, currentPosition, 4);
                            currentPosition += 4; //Length

                            System.Buffer.BlockCopy(bytes_Transform, 0, Data, currentPosition, bytes_Transform.Length);
                            currentPosition += bytes_Transform.Length;
                        }
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            char[] chars_PartColor = ods.szPartColor[i].ToCharArray();
                            byte[] bytes_PartColor = Encoding.UTF8.GetBytes(chars_PartColor);

                            System.Buffer.BlockCopy(BitConverter.GetBytes(bytes_PartColor.Length), 0, Data, currentPosition, 4);
                            currentPosition += 4; //Length

                            System.Buffer.BlockCopy(bytes_PartColor, 0, Data, currentPosition, bytes_PartColor.Length);
                            currentPosition += bytes_PartColor.Length;
                        }
                        for (int i = 0; i < ods.iDataNum; i++)
                        {
                            char[] chars_AssemColor = ods.szAssemColor[i].ToCharArray();
                            byte[] bytes_AssemColor = Encoding.UTF8.GetBytes(chars_AssemColor);

                            System.Buffer.BlockCopy(BitConverter.GetBytes(bytes_AssemColor.Length), 0, Data, currentPosition, 4);
                            currentPosition += 4; //Length

                            System.Buffer.BlockCopy(bytes_AssemColor, 0, Data, currentPosition, bytes_AssemColor.Length);
                            currentPosition += bytes_AssemColor.Length;
                        }
                        
                        // Because the measuring pass and the writing loops cover the same fields,
                        // currentPosition ends equal to passDataSize and this copy has the same
                        // length as Data.
                        byte[] allData = new byte[currentPosition];
                        System.Array.Copy(Data, 0, allData, 0, currentPosition);

                        
                        pipeClient.WriteByteArray(allData, 100000);
                        pipeClient.WaitForPipeDrain();
                        // Only one client is served per call; the loop ends here after the payload
                        // is written.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            finally
            {
                pipeServer.Dispose();
            }
            Console.WriteLine("The connection with the client is closed.");
        }

        /// <summary>
        /// Maps a file extension, dot included, to 1 or 2, case-insensitively; .CATPRODUCT and .prt
        /// give 2, .CATPART, .neu, .x_t, .x_b, .xmt_txt and .jt give 1, and anything else,
        /// including an empty extension, gives 0. For .neu the earlier test matches first, so it
        /// gives 1.
        /// </summary>
        private int DetectType(string ext)
        {
            int ret = 0;
            if (string.Compare(ext, ".CATPRODUCT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 2;
            }
            else if (string.Compare(ext, ".CATPART", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (string.Compare(ext, ".prt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 2;
            }
            else if (string.Compare(ext, ".neu", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (string.Compare(ext, ".x_t", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (string.Compare(ext, ".x_b", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (string.Compare(ext, ".xmt_txt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (string.Compare(ext, ".neu", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 2;
            }
            else if (string.Compare(ext, ".jt", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            
            return ret;
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on explicit
        /// disposal, then the base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all format checkboxes start disabled and the constructor enables them,
        /// the folder box is read-only, and equal minimum and maximum sizes keep the dialog at a
        /// fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm3DTransMulti));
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
            this.cbOutputStp = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputIgs = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputCatiaV5 = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputAcis = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputPdf = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutput3DXml = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputCgr = new DevExpress.XtraEditors.CheckEdit();
            this.cbOutputParasolid = new DevExpress.XtraEditors.CheckEdit();
            this.labFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtOutputFileName = new DevExpress.XtraEditors.TextEdit();
            this.cbOutputVIZ = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputStp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputIgs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputCatiaV5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputAcis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputPdf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutput3DXml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputCgr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputParasolid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labOutputFile
            // 
            this.labOutputFile.Location = new System.Drawing.Point(13, 14);
            this.labOutputFile.Name = "labOutputFile";
            this.labOutputFile.Size = new System.Drawing.Size(52, 14);
            this.labOutputFile.TabIndex = 3;
            this.labOutputFile.Text = "Output folder";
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
            this.btnOutputFile.Text = "Browse...";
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
            this.labOutputFormat.Text = "Output format";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGridControl1);
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Location = new System.Drawing.Point(13, 190);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(623, 153);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Options";
            // 
            // propertyGridControl1
            // 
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
            this.cbSavePath.Properties.Caption = "Save to the input file folder";
            this.cbSavePath.Size = new System.Drawing.Size(239, 19);
            this.cbSavePath.TabIndex = 11;
            this.cbSavePath.CheckedChanged += new System.EventHandler(this.cbSavePath_CheckedChanged);
            // 
            // cbOutputStp
            // 
            this.cbOutputStp.Enabled = false;
            this.cbOutputStp.Location = new System.Drawing.Point(153, 136);
            this.cbOutputStp.Name = "cbOutputStp";
            this.cbOutputStp.Properties.Caption = "STEP";
            this.cbOutputStp.Size = new System.Drawing.Size(75, 19);
            this.cbOutputStp.TabIndex = 12;
            // 
            // cbOutputIgs
            // 
            this.cbOutputIgs.Enabled = false;
            this.cbOutputIgs.Location = new System.Drawing.Point(273, 136);
            this.cbOutputIgs.Name = "cbOutputIgs";
            this.cbOutputIgs.Properties.Caption = "IGES";
            this.cbOutputIgs.Size = new System.Drawing.Size(75, 19);
            this.cbOutputIgs.TabIndex = 12;
            // 
            // cbOutputCatiaV5
            // 
            this.cbOutputCatiaV5.Enabled = false;
            this.cbOutputCatiaV5.Location = new System.Drawing.Point(393, 136);
            this.cbOutputCatiaV5.Name = "cbOutputCatiaV5";
            this.cbOutputCatiaV5.Properties.Caption = "CATIA V5";
            this.cbOutputCatiaV5.Size = new System.Drawing.Size(75, 19);
            this.cbOutputCatiaV5.TabIndex = 12;
            // 
            // cbOutputAcis
            // 
            this.cbOutputAcis.Enabled = false;
            this.cbOutputAcis.Location = new System.Drawing.Point(513, 136);
            this.cbOutputAcis.Name = "cbOutputAcis";
            this.cbOutputAcis.Properties.Caption = "ACIS";
            this.cbOutputAcis.Size = new System.Drawing.Size(75, 19);
            this.cbOutputAcis.TabIndex = 12;
            // 
            // cbOutputPdf
            // 
            this.cbOutputPdf.Enabled = false;
            this.cbOutputPdf.Location = new System.Drawing.Point(33, 161);
            this.cbOutputPdf.Name = "cbOutputPdf";
            this.cbOutputPdf.Properties.Caption = "PDF";
            this.cbOutputPdf.Size = new System.Drawing.Size(75, 19);
            this.cbOutputPdf.TabIndex = 12;
            // 
            // cbOutput3DXml
            // 
            this.cbOutput3DXml.Enabled = false;
            this.cbOutput3DXml.Location = new System.Drawing.Point(153, 161);
            this.cbOutput3DXml.Name = "cbOutput3DXml";
            this.cbOutput3DXml.Properties.Caption = "3DXML";
            this.cbOutput3DXml.Size = new System.Drawing.Size(75, 19);
            this.cbOutput3DXml.TabIndex = 12;
            // 
            // cbOutputCgr
            // 
            this.cbOutputCgr.Enabled = false;
            this.cbOutputCgr.Location = new System.Drawing.Point(273, 161);
            this.cbOutputCgr.Name = "cbOutputCgr";
            this.cbOutputCgr.Properties.Caption = "CGR";
            this.cbOutputCgr.Size = new System.Drawing.Size(75, 19);
            this.cbOutputCgr.TabIndex = 12;
            // 
            // cbOutputParasolid
            // 
            this.cbOutputParasolid.Enabled = false;
            this.cbOutputParasolid.Location = new System.Drawing.Point(393, 161);
            this.cbOutputParasolid.Name = "cbOutputParasolid";
            this.cbOutputParasolid.Properties.Caption = "PARASOLID";
            this.cbOutputParasolid.Size = new System.Drawing.Size(75, 19);
            this.cbOutputParasolid.TabIndex = 12;
            // 
            // labFileName
            // 
            this.labFileName.Location = new System.Drawing.Point(13, 64);
            this.labFileName.Name = "labFileName";
            this.labFileName.Size = new System.Drawing.Size(34, 14);
            this.labFileName.TabIndex = 3;
            this.labFileName.Text = "File name";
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
            this.cbOutputVIZ.Size = new System.Drawing.Size(75, 19);
            this.cbOutputVIZ.TabIndex = 14;
            // 
            // Frm3DTransMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(648, 385);
            this.Controls.Add(this.cbOutputVIZ);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.cbOutputPdf);
            this.Controls.Add(this.cbOutputAcis);
            this.Controls.Add(this.cbOutputCatiaV5);
            this.Controls.Add(this.cbOutputParasolid);
            this.Controls.Add(this.cbOutputCgr);
            this.Controls.Add(this.cbOutput3DXml);
            this.Controls.Add(this.cbOutputIgs);
            this.Controls.Add(this.cbOutputStp);
            this.Controls.Add(this.cbSavePath);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labOutputFormat);
            this.Controls.Add(this.btnTrans);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOutputFile);
            this.Controls.Add(this.txtOutputFile);
            this.Controls.Add(this.labFileName);
            this.Controls.Add(this.labOutputFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(659, 418);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(658, 417);
            this.Name = "Frm3DTransMulti";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CAD File Conversion";
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputStp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputIgs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputCatiaV5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputAcis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputPdf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutput3DXml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputCgr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputParasolid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputVIZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
