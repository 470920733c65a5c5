/*
 * Runs the external VIZMInterface.exe on a model file so that it writes the model's attributes to
 * an XML file in the configuration folder, then reads that XML back and applies each Name/Value
 * pair as a property on nodes with the same name. UDAProcess derives the output path and command
 * line, ProcessUDA runs the process and blocks until it exits, and UDASetProcess starts SetUDAData
 * on a background thread that waits for m_ThUda to stop before applying the XML to every object,
 * with a progress dialog. SetImportUDAData applies the same XML synchronously to the nodes in
 * m_NodeVOList. All state passes through the instance fields, so UDAProcess has to run before the
 * other methods.
 */
namespace Jalrirel.VIZDesign
{
    using Jalrirel.VIZDesign.Interface;
    using Jalrirel.VIZDesign.Util;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Xml;
    using VIZMConnector;

    public class UDAThread
    {
        /// <summary>
        /// Command line built by UDAProcess and handed to the process by ProcessUDA; it stays null
        /// until UDAProcess has run.
        /// </summary>
        private string m_Argument;
        /// <summary>
        /// Path of the form ConfigurationXMLPath\&lt;model name without extension&gt;.xml, which is
        /// where the external process writes and where both apply methods read.
        /// </summary>
        private string m_OutputXMLPath;
        /// <summary>
        /// Model path shown in the progress dialog; it is not used to find the XML.
        /// </summary>
        private string m_FilePath;
        /// <summary>
        /// Set to true once SetUDAData has applied the XML; SetUDAData's loop ends only when this
        /// is true and m_ThUda has stopped.
        /// </summary>
        public bool m_bUDA;
        /// <summary>
        /// Becomes true only after the external process has exited in ProcessUDA.
        /// </summary>
        public bool m_IsOpen;
        /// <summary>
        /// Nodes that SetImportUDAData updates; it must be assigned before that method runs if the
        /// XML exists.
        /// </summary>
        public List<NodeVO> m_NodeVOList;
        /// <summary>
        /// SetUDAData reads this thread's ThreadState, so it must be assigned and started before
        /// UDASetProcess is called.
        /// </summary>
        public Thread m_ThUda;
        public Thread m_ThUdaSet;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOutputXML(string file)
        {
            // Only the path shown in the dialog changes; m_OutputXMLPath, which decides what is
            // read, keeps the value UDAProcess gave it.
            this.m_FilePath = file;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsOutputXML(string file)
        {
            FileInfo info = new FileInfo(file);
            // Built the same way as in UDAProcess, e.g. a file named model.rvm maps to
            // ConfigurationXMLPath\model.xml; a name without an extension keeps its full name.
            string xmlPath = Configuration.ConfigurationXMLPath + @"\" + info.Name.Substring(0, info.Name.Length - info.Extension.Length) + ".xml";
            bool isOutput = false;
            // Plain case-sensitive string equality, so it returns false before UDAProcess has set
            // m_OutputXMLPath.
            if (this.m_OutputXMLPath == xmlPath)
            {
                isOutput = true;
            }
            return isOutput;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UDAProcess(object filePath)
        {
            // Both flags are cleared so that a run for a new model starts as unfinished and
            // SetUDAData waits again.
            this.m_bUDA = false;
            this.m_IsOpen = false;
            // The object parameter matches the ParameterizedThreadStart signature;
            // Convert.ToString turns a null argument into an empty string.
            string modelPath = Convert.ToString(filePath);
            this.m_FilePath = modelPath;
            FileInfo info = new FileInfo(modelPath);
            this.m_OutputXMLPath = Configuration.ConfigurationXMLPath + @"\" + info.Name.Substring(0, info.Name.Length - info.Extension.Length) + ".xml";
            DirectoryInfo xmlFolder = new DirectoryInfo(Configuration.ConfigurationXMLPath);
            if (!xmlFolder.Exists)
            {
                // The folder is created here because the external process writes its XML into it.
                xmlFolder.Create();
            }
            string exeName = "VIZMInterface.exe";
            string processId = Process.GetCurrentProcess().Id.ToString();
            string directoryName = info.DirectoryName;
            // Produces "model" "xml" "dir" "VIZMInterface.exe" pid: four quoted values followed by
            // the unquoted id of the current process.
            this.m_Argument = string.Format("\"" + modelPath + "\"" + " \"" + this.m_OutputXMLPath + "\"" + " \"" + directoryName + "\"" + " \"" + exeName + "\"" + " " + processId, new object[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessUDA()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("VIZMInterface.exe");
            startInfo.Arguments = this.m_Argument;
            Process process = new Process();
            startInfo.UseShellExecute = false;
            startInfo.ErrorDialog = false;
            startInfo.CreateNoWindow = true;
            process.StartInfo = startInfo;
            process.Start();
            // Blocks the calling thread until the converter exits. The exit code is not read, so
            // the apply methods judge success only by whether the XML file exists.
            process.WaitForExit();
            process.Close();
            // Set only after the external process has finished and been closed.
            this.m_IsOpen = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UDASetProcess()
        {
            this.m_ThUdaSet = new Thread(new ThreadStart(this.SetUDAData));
            this.m_ThUdaSet.IsBackground = true;
            // A background thread does not keep the application alive if it is closed while the
            // loop is still polling.
            this.m_ThUdaSet.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUDAData()
        {
            bool done = false;
            while (!done)
            {
                // Polls continuously, with no wait between checks, until m_ThUda reports exactly
                // Stopped.
                if ((this.m_ThUda.ThreadState == System.Threading.ThreadState.Stopped) && !this.m_bUDA)
                {
                    if (!System.IO.File.Exists(this.m_OutputXMLPath))
                    {
                        // Returns straight away when no XML was produced, so the
                        // HideProgressFileDlg call at the end is never reached on this path.
                        return;
                    }
                    IVIZZARD.ShowProgressFileDlg(App.vizzard, 10, ResourceManager.GetResource("Assets", "MSG_LOAD_CLASS_CONFIGURATION"), this.m_FilePath);
                    XmlDocument document = new XmlDocument();
                    document.Load(this.m_OutputXMLPath);
                    // Each Section element becomes one entry, numbered in document order, in both
                    // dictionaries below.
                    XmlNodeList elementsByTagName = document.GetElementsByTagName("Section");
                    Dictionary<int, Dictionary<string, string>> sectionProperties = new Dictionary<int, Dictionary<string, string>>();
                    Dictionary<int, string> sectionNodeNames = new Dictionary<int, string>();
                    int sectionCount = 0;
                    int childIndex = 0;
                    foreach (XmlNode node in elementsByTagName)
                    {
                        XmlNodeList childNodes = node.ChildNodes;
                        Dictionary<string, string> properties = new Dictionary<string, string>();
                        // The section is matched to nodes by the value of its parent element's
                        // first attribute, so that parent must have at least one attribute.
                        string sectionNodeName = node.ParentNode.Attributes[0].Value;
                        foreach (XmlNode child in childNodes)
                        {
                            int attributeIndex;
                            XmlAttributeCollection attributes = child.Attributes;
                            int attributeCount = attributes.Count;
                            for (attributeIndex = 0; attributeIndex < attributeCount; attributeIndex++)
                            {
                                XmlAttribute attribute = attributes[attributeIndex];
                                // Keys join the attribute name with the child's position, e.g. the
                                // second child's Value attribute is stored as Value1.
                                string key = string.Format("{0}{1}", attribute.Name, childIndex);
                                // Dictionary.Add throws ArgumentException if a child has two
                                // attributes with the same name.
                                properties.Add(key, attribute.Value);
                            }
                            childIndex++;
                        }
                        sectionNodeNames.Add(sectionCount, sectionNodeName);
                        sectionProperties.Add(sectionCount, properties);
                        sectionCount++;
                        // Child numbering restarts for each section, so every section's keys begin
                        // at index 0.
                        childIndex = 0;
                    }
                    // Every object is compared with every section, so the work grows with objects
                    // times sections.
                    List<NodeVO> allObjects = IVIZZARD.GetAllObjects(App.vizzard);
                    int count = allObjects.Count;
                    for (int i = 0; i < count; i++)
                    {
                        for (int j = 0; j < sectionCount; j++)
                        {
                            string nodeName = allObjects[i].NodeName;
                            string sectionNodeName = sectionNodeNames[j];
                            // The match is exact and case-sensitive; if several sections carry the
                            // same name, all of them are applied to that node in order.
                            if (nodeName.Equals(sectionNodeName))
                            {
                                int propertyCount = sectionProperties[j].Count;
                                Dictionary<string, string> properties = sectionProperties[j];
                                childIndex = 0;
                                string propertyName = "";
                                string propertyValue = "";
                                for (int k = 0; k < propertyCount; k++)
                                {
                                    string attributeName = "Name";
                                    bool hasValue = false;
                                    // Attributes are read in fixed groups of three per child: k%3
                                    // of 0 is Name, 1 is Value, 2 is Type. Type is only used to
                                    // advance childIndex, so with 2 children (6 keys) childIndex runs
                                    // 0,0,0,1,1,1.
                                    switch ((k % 3))
                                    {
                                        case 0:
                                            {
                                                attributeName = "Name";
                                                string nameKey = string.Format("{0}{1}", attributeName, childIndex);
                                                // The key must exist; a child without a Name
                                                // attribute throws KeyNotFoundException here.
                                                propertyName = properties[nameKey];
                                                break;
                                            }
                                        case 1:
                                            {
                                                attributeName = "Value";
                                                string valueKey = string.Format("{0}{1}", attributeName, childIndex);
                                                propertyValue = properties[valueKey];
                                                hasValue = true;
                                                break;
                                            }
                                        case 2:
                                            attributeName = "Type";
                                            childIndex++;
                                            break;
                                    }
                                    // A property is written only after its Value step has run
                                    // (hasValue), and only when its Name is not "NONE" or empty, so a
                                    // pair whose name is filtered out is skipped and never sent.
                                    if ((((propertyName.CompareTo("NONE") != 0) && !propertyName.Equals("")) && (propertyName != "")) && hasValue)
                                    {
                                        IVIZZARD.UpdatePropertyValue(App.vizzard, allObjects[i].Index, propertyName, propertyValue, 0, 0);
                                        hasValue = false;
                                        propertyName = "";
                                        propertyValue = "";
                                    }
                                }
                            }
                        }
                        // The integer division happens before the float cast, e.g. with count 3
                        // and i 0 it gives 100/3 = 33. An empty object list skips the loop, so no
                        // division by zero occurs.
                        int percent = Convert.ToInt32(((float)(((i + 1) * 100) / count)));
                        IVIZZARD.SetProgressValue(App.vizzard, percent);
                    }
                    // Marks the XML as applied, so the next check ends the loop instead of parsing
                    // the file again.
                    this.m_bUDA = true;
                }
                if ((this.m_ThUda.ThreadState == System.Threading.ThreadState.Stopped) && this.m_bUDA)
                {
                    done = true;
                }
            }
            // Reached only after the data has been applied.
            IVIZZARD.HideProgressFileDlg(App.vizzard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetImportUDAData()
        {
            bool done = false;
            // A missing XML file leaves every node unchanged and returns without any message.
            if (!System.IO.File.Exists(this.m_OutputXMLPath))
            {
                done = true;
            }
            else
            {
                // The loop body always sets done, so it runs exactly once when the XML exists.
                while (!done)
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(this.m_OutputXMLPath);
                    XmlNodeList elementsByTagName = document.GetElementsByTagName("Section");
                    Dictionary<int, Dictionary<string, string>> sectionProperties = new Dictionary<int, Dictionary<string, string>>();
                    Dictionary<int, string> sectionNodeNames = new Dictionary<int, string>();
                    int sectionCount = 0;
                    int childIndex = 0;
                    foreach (XmlNode node in elementsByTagName)
                    {
                        XmlNodeList childNodes = node.ChildNodes;
                        Dictionary<string, string> properties = new Dictionary<string, string>();
                        string sectionNodeName = node.ParentNode.Attributes[0].Value;
                        foreach (XmlNode child in childNodes)
                        {
                            int attributeIndex;
                            XmlAttributeCollection attributes = child.Attributes;
                            int attributeCount = attributes.Count;
                            for (attributeIndex = 0; attributeIndex < attributeCount; attributeIndex++)
                            {
                                XmlAttribute attribute = attributes[attributeIndex];
                                string key = string.Format("{0}{1}", attribute.Name, childIndex);
                                properties.Add(key, attribute.Value);
                            }
                            childIndex++;
                        }
                        sectionNodeNames.Add(sectionCount, sectionNodeName);
                        sectionProperties.Add(sectionCount, properties);
                        sectionCount++;
                        childIndex = 0;
                    }
                    // Unlike SetUDAData, no progress dialog is shown and there is no wait for
                    // m_ThUda.
                    List<NodeVO> nodes = this.m_NodeVOList;
                    int count = nodes.Count;
                    for (int i = 0; i < count; i++)
                    {
                        for (int j = 0; j < sectionCount; j++)
                        {
                            string nodeName = nodes[i].NodeName;
                            string sectionNodeName = sectionNodeNames[j];
                            if (nodeName.Equals(sectionNodeName))
                            {
                                int propertyCount = sectionProperties[j].Count;
                                Dictionary<string, string> properties = sectionProperties[j];
                                for (int k = 0; k < propertyCount; k++)
                                {
                                    string attributeName = "Name";
                                    switch ((k % 3))
                                    {
                                        case 0:
                                            attributeName = "Name";
                                            break;

                                        case 1:
                                            attributeName = "Value";
                                            break;

                                        case 2:
                                            attributeName = "Type";
                                            break;
                                    }
                                    // Attributes come in groups of three per child, so k / 3 is
                                    // the index of the child whose keys are looked up.
                                    childIndex = k / 3;
                                    // For example, k = 4 gives child 1 and attribute Value, so the
                                    // key is Value1.
                                    string key = string.Format("{0}{1}", attributeName, childIndex);
                                    // Every key is looked up, Type included, so each child must
                                    // have Name, Value and Type attributes or KeyNotFoundException
                                    // is thrown.
                                    string attributeValue = properties[key];
                                    if (attributeName == "Value")
                                    {
                                        // The Name of the same child is read again here, so the
                                        // property is sent on the Value step of each group.
                                        string propertyName = properties[string.Format("{0}{1}", "Name", childIndex)];
                                        if (((propertyName.CompareTo("NONE") != 0) && !propertyName.Equals("")) && (propertyName != ""))
                                        {
                                            // The property name is the attribute's Name value, as
                                            // in SetUDAData.
                                            IVIZZARD.UpdatePropertyValue(App.vizzard, nodes[i].Index, propertyName, attributeValue, 0, 0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    done = true;
                }
            }
        }
    }
}
