using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// The user's settings, keyed by the names of USERCONFIGURATION_KEYS and kept in Config.xml of
    /// the configuration folder. Set stages a value, Save writes every staged value; a key never
    /// written reads as an empty string.
    /// </summary>
    public static class UserConf
    {
        private static readonly SettingsFile settings = new SettingsFile(() => Configuration.ConfigurationXMLPath);

        public static string Get(string key) => settings.Get(key);

        public static void Set(string key, string value) => settings.Set(key, value);

        public static void Save() => settings.Save();

        public static void Save(string key, string value)
        {
            settings.Set(key, value);
            settings.Save();
        }

        /// <summary>
        /// Reads key=value from VIZDesign03.ini of the configuration folder, the fallback of the
        /// settings that the registry does not hold.
        /// </summary>
        public static string GetIni(string key)
        {
            string path = Path.Combine(Configuration.ConfigurationPath, "VIZDesign03.ini");
            if (!File.Exists(path))
                return string.Empty;
            foreach (string line in File.ReadAllLines(path))
            {
                int pos = line.IndexOf('=');
                if (pos > 0 && line.Substring(0, pos).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(pos + 1).Trim();
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// The 2D view's settings (USERCONFIGURATION_2D_KEYS), kept in Config2D.xml beside Config.xml.
    /// </summary>
    public static class UserConf_2D
    {
        private static readonly SettingsFile settings = new SettingsFile(() => Path.Combine(Configuration.ConfigurationPath, "Config2D.xml"));

        public static string Get(string key) => settings.Get(key);

        public static void Save(string key, string value)
        {
            settings.Set(key, value);
            settings.Save();
        }
    }

    /// <summary>
    /// A flat XML file of &lt;Key&gt;value&lt;/Key&gt; elements under one root, read on first use.
    /// </summary>
    internal class SettingsFile
    {
        private readonly Func<string> pathOf;
        private Dictionary<string, string> values;

        public SettingsFile(Func<string> pathOf)
        {
            this.pathOf = pathOf;
        }

        private Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    string path = pathOf();
                    if (File.Exists(path))
                    {
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(path);
                            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                    values[node.Name] = node.InnerText;
                            }
                        }
                        catch (XmlException)
                        {
                            // A damaged file is replaced by the next Save.
                        }
                    }
                }
                return values;
            }
        }

        public string Get(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : string.Empty;
        }

        public void Set(string key, string value)
        {
            Values[key] = value ?? string.Empty;
        }

        public void Save()
        {
            string path = pathOf();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("UserConfiguration");
            doc.AppendChild(root);
            foreach (KeyValuePair<string, string> pair in Values)
            {
                XmlElement element = doc.CreateElement(pair.Key);
                element.InnerText = pair.Value;
                root.AppendChild(element);
            }
            doc.Save(path);
        }
    }

    /// <summary>
    /// The clash result settings (CLASHRESULTCONFIGURATION_KEYS): the user's values in
    /// ClashResultConfig.xml of the configuration folder, and the shipped defaults in the file of
    /// the same name in the Template folder beside the executable.
    /// </summary>
    public static class ClashResultConfiguration
    {
        private static string ConfigPath => Path.Combine(Configuration.ConfigurationPath, "ClashResultConfig.xml");
        private static readonly SettingsFile config = new SettingsFile(() => ConfigPath);
        private static readonly SettingsFile template = new SettingsFile(() => Path.Combine(Application.StartupPath, "Template", "ClashResultConfig.xml"));

        public static string GetClashResultTemplate(string key) => template.Get(key);

        public static string GetClashResultConfig(string key) => config.Get(key);

        public static void SetClashResultConfig(string key, string value) => config.Set(key, value);

        public static bool ClashResultConfigFileExists() => File.Exists(ConfigPath);

        public static void Save() => config.Save();
    }
}
