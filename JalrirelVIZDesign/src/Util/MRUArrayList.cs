using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// A most-recently-used list of files or folders, newest first. Each entry carries a checked
    /// (pinned) flag; the configuration file keeps one "name%checked" line per entry.
    /// </summary>
    public class MRUArrayList : ArrayList
    {
        public const string MRUFileName = "MRUFile.cfg";
        public const string MRUFolderName = "MRUFolder.cfg";
        public const int MaxCount = 10;

        private readonly Dictionary<string, bool> labelChecked = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        public event EventHandler ListChanged;

        /// <summary>
        /// Loads the list from a file written by MainForm.SaveMostRecentFiles; a missing file
        /// leaves it empty.
        /// </summary>
        public void Init(string path)
        {
            Clear();
            labelChecked.Clear();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int pos = line.LastIndexOf('%');
                    string name = pos < 0 ? line : line.Substring(0, pos);
                    if (string.IsNullOrEmpty(name) || Contains(name))
                        continue;
                    bool isChecked;
                    bool.TryParse(pos < 0 ? "" : line.Substring(pos + 1), out isChecked);
                    Add(name);
                    labelChecked[name] = isChecked;
                }
            }
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Puts the name first; beyond MaxCount the oldest unchecked entry drops out.
        /// </summary>
        public void InsertElement(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;
            int index = IndexOf(name);
            if (index >= 0)
            {
                name = (string)this[index];
                RemoveAt(index);
            }
            Insert(0, name);
            for (int i = Count - 1; i > 0 && Count > MaxCount; i--)
            {
                if (!GetLabelChecked((string)this[i]))
                {
                    labelChecked.Remove((string)this[i]);
                    RemoveAt(i);
                }
            }
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        public override int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (string.Equals((string)this[i], value as string, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        public override bool Contains(object item) => IndexOf(item) >= 0;

        public bool GetLabelChecked(string name)
        {
            bool isChecked;
            return labelChecked.TryGetValue(name, out isChecked) && isChecked;
        }

        public void SetLabelChecked(string name, bool isChecked)
        {
            labelChecked[name] = isChecked;
        }
    }
}
