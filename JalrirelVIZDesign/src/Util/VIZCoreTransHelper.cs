/*
 * Converts VIZ files to VIZM and CAD files to VIZ by running the external VIZCoreTransEx.exe with
 * a built command line. Each conversion method sets strFileName for the progress dialog, assembles
 * the arguments and calls Process. It then reports success by whether the output file exists.
 * Process shows the dialog, starts the converter with standard output redirected and blocks until
 * it exits. Each output line is relayed through DataReceived to helper_DataReceived, which parses
 * percentage lines and moves the dialog's bar through WorkPercent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using DevExpress.XtraEditors;

using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Properties;

namespace Jalrirel.VIZDesign.Util
{
    public class VIZCoreTransHelper
    {
        /// <summary>
        /// Private relay for converter output lines; Process subscribes helper_DataReceived to it
        /// once per instance.
        /// </summary>
        private event DataEventHandler DataReceived;
        private string strFileName = "";
        /// <summary>
        /// Last percentage pushed to the progress dialog, used to throttle updates.
        /// </summary>
        private int WorkPercent;

        /// <summary>
        /// VIZCore DLL이 있는 경로는 시스템 Path에 설정되어 있습니다.
        /// VIZ to VIZM VIZCoreTrans.exe
        /// </summary>
        /// <param name="VIZPath"></param>
        /// <param name="VIZMPath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ConverVIZToVIZM(string VIZPath, string VIZMPath)
        {
            string isSaveTmp = "1"; 
            string strPID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            try
            {

                strFileName = "";

                string argument = string.Format("-d1 \"{0}\" \"{1}\" -s{2} -m{3}", VIZPath, VIZMPath, isSaveTmp, strPID);
                Process(argument);

                // Success is judged only by whether VIZMPath exists after the converter exits; an
                // exception shows its message and returns false.
                return File.Exists(VIZMPath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// CAD to VIZ VizCoreTrans.exe "FileName1" "FileName2"
        /// </summary>
        /// <param name="CADPath"></param>
        /// <param name="VIZPath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ConverCADToVIZ(string CADPath, string VIZPath)
        {
            string isSaveTmp = "1"; 
            string strPID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            try
            {
                strFileName = CADPath;

                // Flags follow the two paths in a fixed order, each set by one load option.
                // Example: paths a.step and b.viz, process id 1234, PMI off, a quality whose
                // ToString gives "2" and every other option off give "a.step" "b.viz" -s1 -m1234
                // -p -h1 -q2 -r0, with each path in quotes.
                string argument = string.Format("\"{0}\" \"{1}\" -s{2} -m{3}", CADPath, VIZPath, isSaveTmp, strPID);
                if (App.option.LoadOptionPMI)
                {
                    argument += " -v1";
                }
                else
                {
                    argument += " -p";
                }
                argument += " -h1";
                argument = argument + " -q" + App.option.LoadOptionTessQuality.ToString();
                if (App.option.LoadOptionUDA)
                {
                    argument += " -u";
                }
                if (App.option.LoadOptioMassProp)
                {
                    argument += " -f1";
                }
                if (App.option.LoadOptionHealing)
                {
                    argument += " -g1";
                }
                if (App.option.LoadOptionFreeSurface)
                {
                    argument += " -e1";
                }
                if (App.option.LoadOptionFreePoint)
                {
                    argument += " -x1";
                }
                if (App.option.LoadOptionFreeCurve)
                {
                    argument += " -c1";
                }
                if (App.option.LoadOptionHiddenEntity)
                {
                    argument += " -l1";
                }
                if (App.option.LoadOptionSuppressedEntity)
                {
                    argument += " -i1";
                }
                if (App.option.LoadOptionReadVisibleLayerOnly)
                {
                    argument += " -r1";
                }
                else
                {
                    argument += " -r0";
                }

                if (App.IsPSkernel())
                {
                    argument += " -ps2";
                }
                Process(argument);
                return File.Exists(VIZPath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Process(string argument)
        {
            IVIZZARD.ShowProgressFileDlg(App.vizzard, 10, "", strFileName);

            ProcessStartInfo startInfo = new ProcessStartInfo("VIZCoreTransEx.exe");

            startInfo.Arguments = argument;

            Process myProcess = new Process();

            // UseShellExecute must be false for standard output to be redirected.
            startInfo.UseShellExecute = false;
            startInfo.ErrorDialog = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            myProcess.StartInfo = startInfo;

            // The guard keeps helper_DataReceived from being subscribed again on later calls,
            // which would handle every line more than once.
            if (DataReceived == null)
                this.DataReceived += new DataEventHandler(helper_DataReceived);

            myProcess.OutputDataReceived
                    += new DataReceivedEventHandler(myProcess_OutputDataReceived);

            myProcess.Start();
            // Asynchronous reading must start after Start; without it OutputDataReceived is never
            // raised.
            myProcess.BeginOutputReadLine();

            // Polls every 10 ms and blocks the calling thread. The parameterless WaitForExit that
            // follows also waits until redirected output has been delivered, so the last
            // percentage line is handled before the dialog is hidden.
            while (!myProcess.HasExited)
            {
                Thread.Sleep(10);
            }
            myProcess.WaitForExit();
            myProcess.Close();
            IVIZZARD.HideProgressFileDlg(App.vizzard);
        }
        /// <summary>
        /// Raised on a thread-pool thread for each output line. At end of stream e.Data is null,
        /// and the exception from ToString is swallowed, so that call does nothing. Exceptions
        /// thrown by the subscriber are swallowed here too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void myProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                if (sender != null && DataReceived != null)
                {
                    DataEventArgs x = new DataEventArgs();
                    x.Message = e.Data.ToString();
                    DataReceived(DataReceived, x);
                }
            }
            catch (Exception)
            {
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal virtual void helper_DataReceived(object sender, DataEventArgs e)
        {
            // The bare "0" and "1" lines and empty lines carry no progress; only lines containing
            // "completed" change anything, and "Healed" lines and all others are dropped.
            if (e.Message.Equals("0"))
                return;
            if (e.Message.Equals(""))
                return;
            if (e.Message.Equals("1"))
                return;

            if (e.Message.Contains("completed"))
            {
                // Example: "45% completed" becomes "45% " after the replace, then "45" after
                // cutting at '%' and trimming, then 45. Text that does not parse as a short
                // throws, and the output handler's catch absorbs it.
                string strValue = e.Message.Replace("completed", "");

                int sharp = strValue.IndexOf('%');
                if (sharp != -1)
                {
                    strValue = strValue.Remove(sharp);
                }
                strValue = strValue.Trim();
                short value = Convert.ToInt16(strValue);

                // Updates are throttled: from 40, a reported 43 is skipped and 44 is shown. A
                // reported 100 always reaches the dialog, so the bar can finish.
                if( value > (this.WorkPercent + 3) )
                {
                    this.WorkPercent = value;
                }
                else if(value == 100)
                {
                    this.WorkPercent = value;
                }
                else
                {
                    return;
                }

                IVIZZARD.SetProgressValue(App.vizzard, this.WorkPercent);
                return;
            }
            if (e.Message.Contains("Healed"))
            {
                return;
            }
        }
    }
}
