/*
 * Wraps a native CAD conversion library that ships in a 64-bit and a 32-bit build, choosing the
 * matching entry points on every call from Environment.Is64BitProcess. The high-level ConvertToDXF
 * and ConvertToDWG overloads create a random folder under the temp path and have the converter
 * write into it. They then rename each output file after the input file and collect the files into
 * a CrossCadWareResult. The lower overloads detect the input format and fix the output format. All
 * conversions end in dtkConvert, which wraps every string in a StringBuilder for the unmanaged
 * call. CheckLIbary reports whether the DLL for the current bitness sits beside the executable.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace Jalrirel.VIZDesign
{
    //*****************************************
    //*  DTK INPUT FORMAT SUPPORTS LIST
    //*****************************************
    public class CrossCadWareDtkInf
    {
        //*****************************************
        //*  DTK collected function & Methods
        //*****************************************

        public static bool CheckLIbary()
        {
            string strDll = string.Empty;
            // The name chosen here must match the DLL that the DllImport attributes below load for
            // the same bitness, or this check tests the wrong file.
            if (Environment.Is64BitProcess)
            {
                strDll = @"CrossCadWareDtk_x64.dll";
            }
            else
            {
                strDll = @"CrossCadWareDtk.dll";
            }
            // Only the executable's own folder is checked, and the path is joined with a literal
            // backslash, so Windows-style paths are assumed.
            return File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\" + strDll);
        }
        //*****************************************
        //* dtkGetVersion
        //*****************************************
        public static int GetVersion()
        {
            int result = 0;
            // The version is passed through as the raw integer from the native library; nothing
            // here decodes it.
            if (Environment.Is64BitProcess)
            {
                result = CrossCadWareDtkInfX64._dtkGetVersion();
            }
            else
            {
                result = CrossCadWareDtkInfX86._dtkGetVersion();
            }
            return result;
        }
        //*****************************************
        //* dtkGetRelease
        //*****************************************
        public static int GetRelease()
        {
            int result = 0;
            if (Environment.Is64BitProcess)
            {
                result = CrossCadWareDtkInfX64._dtkGetRelease();
            }
            else
            {
                result = CrossCadWareDtkInfX86._dtkGetRelease();
            }
            return result;
        }
        //*****************************************
        //* dtkCheckFormat
        //*****************************************
        public static Dtk_Format CheckFormat(String inInputFile)
        {
            int result = 0;
            // The path goes in as a StringBuilder to match the extern signature, which is
            // marshalled with CharSet.Unicode.
            StringBuilder builderinInputFile = new StringBuilder(inInputFile);

            if (Environment.Is64BitProcess)
            {
                result = CrossCadWareDtkInfX64._dtkCheckFormat(builderinInputFile);
            }
            else
            {
                result = CrossCadWareDtkInfX86._dtkCheckFormat(builderinInputFile);
            }

            // The native int is cast straight to Dtk_Format. A value with no named member still
            // casts, so comparisons against specific members simply fail for it.
            return (Dtk_Format)result;
        }

        public static CrossCadWareResult ConvertToDXF(string inFileIn, dtkProcess progress)
        {
            CrossCadWareResult resultInfo = new CrossCadWareResult();
            //Nama Temporary Folder
            string tempRoot = Path.GetTempPath() + Path.GetRandomFileName();
            string outFileName = "temp.dxf";
            // TempFolder is recorded before anything can fail, so a caller gets the folder path
            // even when the conversion returns an error.
            resultInfo.TempFolder = tempRoot;
            // The folder must exist before the native call so that the converter has a place to
            // write its output.
            if (!Directory.Exists(tempRoot)) Directory.CreateDirectory(tempRoot);
            //OutputFile
            string inFileOut = tempRoot + @"\" + outFileName;

            // This goes through the string overload, which rejects any input format outside its
            // list with dtkErrorTypeNotSupported before the native converter runs.
            resultInfo.Dtk_Error = (Dtk_Error)ConvertToDXF(inFileIn, inFileOut, progress);

            if (resultInfo.Dtk_Error != Dtk_Error.dtkNoError)
            {
                // On error, Files stays empty, but the temp folder has already been created on
                // disk.
                return resultInfo;
            }
            else
            {
                foreach (string file in Directory.GetFiles(tempRoot))
                {
                    // The loop does not look for temp.dxf by name. It takes every file in the
                    // folder except .DAT files, which are neither renamed nor returned.
                    if (!Path.GetExtension(file).ToUpper().Equals(@".DAT"))
                    {
                        // Example: for input pump.prt and output file X_sheet.dxf, sheetName is X
                        // and the file becomes pump_converted_X.dxf.
                        string sheetName = Path.GetFileName(file).Replace(@".dxf", "").Replace("_model", "").Replace("_sheet", "");
                        // The Replace calls above are case-sensitive and match anywhere in the
                        // name. A file ending in .DXF keeps that text in sheetName and gets a
                        // second extension when it is renamed below.
                        string srcFilename = Path.GetFileNameWithoutExtension(inFileIn) + "_converted_" + sheetName;
                        FileInfo a = new FileInfo(file);
                        // Rename Output File          
                        a.MoveTo(Path.GetDirectoryName(file) + @"\" + srcFilename + @".dxf");
                        // SheetName receives the whole new base name, such as pump_converted_X,
                        // not just the sheet part.
                        resultInfo.Files.Add(new CrossCadWareResultFile(a.FullName, srcFilename));
                    }
                }
            }

            return resultInfo;
        }

        public static CrossCadWareResult ConvertToDWG(string inFileIn, dtkProcess progress)
        {
            CrossCadWareResult resultInfo = new CrossCadWareResult();
            // Each call gets its own randomly named folder under the temp path, and nothing in
            // this class deletes it afterwards.
            string tempRoot = Path.GetTempPath() + Path.GetRandomFileName();
            string outFileName = "temp.dwg";
            resultInfo.TempFolder = tempRoot;
            if (!Directory.Exists(tempRoot)) Directory.CreateDirectory(tempRoot);

            // output File
            string inFileOut = tempRoot + @"\" + outFileName;
            // Unlike the DXF path, the detected format goes straight to the format-taking
            // overload, so the native converter runs without any check on which input formats are
            // supported.
            Dtk_Format iInputForamt = CheckFormat(inFileIn);
            resultInfo.Dtk_Error = (Dtk_Error)ConvertToDWG(iInputForamt, inFileIn, inFileOut, progress);

            if (resultInfo.Dtk_Error != Dtk_Error.dtkNoError)
            {
                return resultInfo;
            }
            else
            {
                foreach (string file in Directory.GetFiles(tempRoot))
                {
                    if (!Path.GetExtension(file).ToUpper().Equals(@".DAT"))
                    {
                        // The renaming works as in the DXF path, with .dwg stripped instead and
                        // the same case-sensitive behaviour.
                        string sheetName = Path.GetFileName(file).Replace(@".dwg", "").Replace("_model", "").Replace("_sheet", "");
                        string srcFilename = Path.GetFileNameWithoutExtension(inFileIn) + "_converted_" + sheetName;

                        FileInfo a = new FileInfo(file);
                        // Rename Output File          
                        a.MoveTo(Path.GetDirectoryName(file) + @"\" + srcFilename + @".dwg");
                        resultInfo.Files.Add(new CrossCadWareResultFile(a.FullName, srcFilename));
                    }
                }
            }
            return resultInfo; ;
        }


        //*****************************************
        //*
        //* Official CrossCadwareDtk Method
        //*
        //*****************************************
        public static Dtk_Error ConvertToDXF(string inFileIn, string inFileOut, dtkProcess progress)
        {
            Dtk_Format iInputForamt = CheckFormat(inFileIn);
            // Only these five input formats are accepted. Any other result, including an
            // unrecognised value from CheckFormat, returns dtkErrorTypeNotSupported without a
            // native call.
            if(iInputForamt == Dtk_Format.DTK_UNIGRAPHICS || iInputForamt == Dtk_Format.DTK_PROE ||
                        iInputForamt == Dtk_Format.DTK_CATIAV5 || iInputForamt == Dtk_Format.DTK_SOLIDWORKS || iInputForamt == Dtk_Format.DTK_SOLIDEDGE)
            {
                return ConvertToDXF(iInputForamt, inFileIn, inFileOut, progress);
            }
            else
            {
                return Dtk_Error.dtkErrorTypeNotSupported;
            }
            
        }

        public static Dtk_Error ConvertToDXF(Dtk_Format inInputFormat, string inFileIn, string inFileOut, dtkProcess progress)
        {
            // The fixed arguments are an empty config file and schema directory,
            // inRemoveDialogBoxes set to 1, the client id string, and 0 for healing and the three
            // reserved ints. ConvertToDWG and ConvertToPDF pass the same values and differ only in
            // the output format.
            return dtkConvert(inInputFormat, Dtk_Format.DTK_DXF, inFileIn, inFileOut, @"", "", progress, 1, "Resterial", 0, 0, 0, 0);
        }
        public static Dtk_Error ConvertToDWG(Dtk_Format inInputFormat, string inFileIn, string inFileOut, dtkProcess progress)
        {
            return dtkConvert(inInputFormat, Dtk_Format.DTK_DWG, inFileIn, inFileOut, @"", "", progress, 1, "Resterial", 0, 0, 0, 0);
        }
        public static Dtk_Error ConvertToPDF(Dtk_Format inInputFormat, string inFileIn, string inFileOut, dtkProcess progress)
        {
            return dtkConvert(inInputFormat, Dtk_Format.DTK_PDF2D, inFileIn, inFileOut, @"", "", progress, 1, "Resterial", 0, 0, 0, 0);
        }

        /// <summary>
        /// Every string parameter is wrapped in a new StringBuilder for the unmanaged call. A null
        /// string gives an empty builder rather than an exception at this point.
        /// </summary>
        public static Dtk_Error dtkConvert(Dtk_Format inInputFormat, Dtk_Format inOutputFormat, String inFileIn,
            String inFileOut, String inConfigFile, String inSchemaDir, dtkProcess progress, int inRemoveDialogBoxes,
            String inClientId, int inActivateHealing, int inFutureUse1, int inFutureUse2, int inFutureUse3)
        {
            Dtk_Error result = Dtk_Error.dtkNoError;

            if (Environment.Is64BitProcess)
            {
                // The native return value is cast to Dtk_Error without any range check, so callers
                // should compare it against dtkNoError rather than assume it is a named member.
                result = (Dtk_Error)CrossCadWareDtkInfX64._dtkConvert(
                (int)inInputFormat,
                (int)inOutputFormat,
                new StringBuilder(inFileIn),
                new StringBuilder(inFileOut),
                new StringBuilder(inConfigFile),
                new StringBuilder(inSchemaDir),
                progress,
                inRemoveDialogBoxes,
                new StringBuilder(inClientId),
                inActivateHealing,
                inFutureUse1,
                inFutureUse2,
                inFutureUse3);
            }
            else
            {
                result = (Dtk_Error)CrossCadWareDtkInfX86._dtkConvert(
                (int)inInputFormat,
                (int)inOutputFormat,
                new StringBuilder(inFileIn),
                new StringBuilder(inFileOut),
                new StringBuilder(inConfigFile),
                new StringBuilder(inSchemaDir),
                progress,
                inRemoveDialogBoxes,
                new StringBuilder(inClientId),
                inActivateHealing,
                inFutureUse1,
                inFutureUse2,
                inFutureUse3);
            }
            return result;
        }
    }
    //*****************************************
    //*  Libarary Dependency : CrossCadWareDtk_x64.dll
    //*****************************************
    internal class CrossCadWareDtkInfX64
    {
        /// <summary>
        /// Cdecl and Unicode must match the native exports. Each extern here mirrors one in
        /// CrossCadWareDtkInfX86, and the wrapper switches between the two classes by bitness, so
        /// their signatures must stay identical.
        /// </summary>
        [DllImport(@"CrossCadWareDtk_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkConvert(int inInputFormat, int inOutputFormat, StringBuilder inFileIn, StringBuilder inFileOut,
            StringBuilder inConfigFile, StringBuilder inSchemaDir, dtkProcess c, int inRemoveDialogBoxes,
            StringBuilder inClientId, int inActivateHealing, int inFutureUse1, int inFutureUse2, int inFutureUse3);

        [DllImport(@"CrossCadWareDtk_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkGetVersion();

        [DllImport(@"CrossCadWareDtk_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkGetRelease();

        [DllImport(@"CrossCadWareDtk_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkCheckFormat(StringBuilder inInputFile);
    }


    //*****************************************
    //*  Libarary Dependency : CrossCadWareDtk.dll
    //*****************************************
    internal class CrossCadWareDtkInfX86
    {

        /// <summary>
        /// This class is used only when Environment.Is64BitProcess is false. If the DLL cannot be
        /// loaded, the first call through it throws DllNotFoundException instead of returning an
        /// error code.
        /// </summary>
        [DllImport(@"CrossCadWareDtk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkConvert(int inInputFormat, int inOutputFormat, StringBuilder inFileIn, StringBuilder inFileOut,
            StringBuilder inConfigFile, StringBuilder inSchemaDir, dtkProcess c, int inRemoveDialogBoxes,
            StringBuilder inClientId, int inActivateHealing, int inFutureUse1, int inFutureUse2, int inFutureUse3);

        [DllImport(@"CrossCadWareDtk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkGetVersion();

        [DllImport(@"CrossCadWareDtk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkGetRelease();

        [DllImport(@"CrossCadWareDtk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int _dtkCheckFormat(StringBuilder inInputFile);
    }
}
