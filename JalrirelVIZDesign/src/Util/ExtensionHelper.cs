/*
 * Keeps a process-wide registry of supported design-file types and answers questions about file
 * names against it. Each CadExtension takes a semicolon-separated pattern list such as
 * "*.prt;*.asm", keeps the bare extension of each pattern, and carries a view type.
 * ExtensionHelper holds these in the static CADextensions list, which Add fills and Clear empties.
 * GetExtension reduces a path to a lower-case extension, dropping a trailing numeric version
 * piece, and CanOpen, GetViewType and GetFilterName look that extension up in registration order,
 * taking the first match. The filter builders join the registered patterns into file-dialog
 * strings of label|pattern pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// One pattern of a CadExtension. Ext holds the bare extension without dot or asterisk, and
    /// FilterString holds the pattern it came from; for example, "*.prt" gives Ext "prt".
    /// </summary>
    public class Extension
    {
        public string Ext { get; set; }
        public string FilterString { get; set; }

        public IVIZDesignViewType IVIZDesignViewType { get; set; }

        public Extension()
        {
            // The shorter constructors chain here, so an Extension built without a view type ends
            // up with None.
            this.IVIZDesignViewType = IVIZDesignViewType.None;
        }

        public Extension(string Ext, string FilterString) : this()
        {
            this.Ext = Ext;
            this.FilterString = FilterString;
        }

        public Extension(string Ext, string FilterString, IVIZDesignViewType IVIZDesignViewType) : this(Ext, FilterString)
        {
            this.IVIZDesignViewType = IVIZDesignViewType;
        }

        public override string ToString()
        {
            return Ext;
        }
    }
    public class CadExtension
    {
        public string FilterName { get; set; }
        public string Extensions { get; set; }

        /// <summary>
        /// The constructors parse this from Extensions, and only ContainExtension reads it. Setting
        /// the Extensions property later does not rebuild it, so matching keeps the old patterns
        /// while GetFilter shows the new ones.
        /// </summary>
        List<Extension> extesionlist;

        public IVIZDesignViewType IVIZDesignViewType { get; set; }

        /// <summary>
        /// Splits Extensions on ';' and then splits each pattern on '*' and '.', keeping the first
        /// remaining piece as the extension. For example, "*.stp;*.STEP" gives "stp" and "STEP",
        /// "*.tar.gz" keeps only "tar", and a bare "*" yields nothing and is skipped. This
        /// constructor leaves the CadExtension's own view type at the enum's default value, while
        /// each parsed Extension gets None.
        /// </summary>
        public CadExtension(string FilterName, string Extensions)
        {
            extesionlist = new List<Extension>();
            this.FilterName = FilterName;
            this.Extensions = Extensions;

            string[] exs = Extensions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < exs.Length; i++)
            {
                string[] val = exs[i].Split(new char[] { '*', '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (val.Length >= 1)
                    extesionlist.Add(new Extension(val[0], exs[i]));
            }
        }

        /// <summary>
        /// Parses exactly as the two-argument constructor does, but also stores the given view type
        /// on the CadExtension and on every parsed Extension.
        /// </summary>
        public CadExtension(string FilterName, string Extensions, IVIZDesignViewType IVIZDesignViewType)
        {
            extesionlist = new List<Extension>();
            this.FilterName = FilterName;
            this.Extensions = Extensions;
            this.IVIZDesignViewType = IVIZDesignViewType;
            string[] exs = Extensions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < exs.Length; i++)
            {
                string[] val = exs[i].Split(new char[] { '*', '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (val.Length >= 1)
                    extesionlist.Add(new Extension(val[0], exs[i], IVIZDesignViewType));
            }
        }

        public bool ContainExtension(string ext)
        {
            // Each listed extension must match the whole of ext, ignoring case, so ".pr" or an
            // empty extension matches no "*.prt" entry.
            return extesionlist.Exists(e => ("." + e.Ext).Equals(ext, StringComparison.OrdinalIgnoreCase));
        }

        public string GetFilter()
        {
            return ExtensionHelper.GetFilterStr(FilterName, Extensions);
        }
    }

    public static class ExtensionHelper
    {
        /// <summary>
        /// The extension of the viewer's own model files, lower case as the callers compare it.
        /// </summary>
        public const string VIZExtension = ".viz";

        /// <summary>
        /// The view types that GetViewType answers, by the kind of document.
        /// </summary>
        public static class ViewType
        {
            public const IVIZDesignViewType Model = IVIZDesignViewType._3D;
        }

        /// <summary>
        /// Order matters because every lookup below returns the first CadExtension whose pattern
        /// matches. An extension registered under two entries therefore resolves to the earlier
        /// one.
        /// </summary>
        public static List<CadExtension> CADextensions { get; set; }
        /// <summary>
        /// Within this class, only GetFilter sets this (to the deduplicated list of all patterns),
        /// and Clear resets it to empty.
        /// </summary>
        public static string extensions { get; set; }

        static ExtensionHelper()
        {
            CADextensions = new List<CadExtension>();
        }

        public static void Clear()
        {
            CADextensions.Clear();
            extensions = string.Empty;
        }

        /// <summary>
        /// Returns true if any registered entry lists the path's extension as GetExtension computes
        /// it, so "part.prt.3" is checked as ".prt". Returns false when nothing is registered.
        /// </summary>
        public static bool CanOpen(this string FullFilePath)
        {
            string ext = GetExtension(FullFilePath);
            foreach (var c in CADextensions)
            {
                if (c.ContainExtension(ext))
                    return true;
            }
            return false;
        }



        /// <summary>
        /// [ Version Up ] component original file name으로  .1 .2 .3 이런식으로 붙어서 파일 확장자 얻기가땜시
        /// </summary>
        public static string GetExtension(string FullFilePath)
        {
            // Only the file name is split, not the directory, and empty pieces are dropped. With
            // three or more pieces and an integer last piece, that piece is removed first:
            // "part.prt.3" gives ["part","prt","3"], rejoined as "part.prt", so ".prt". A
            // two-piece name is never treated as versioned, so "a.3" gives ".3". A non-numeric
            // last piece, as in "a.b.txt", falls through to the plain ".txt".
            string[] file = Path.GetFileName(FullFilePath).Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (file.Length > 2)
            {
                int version;
                bool parse = int.TryParse(file[file.Length - 1], out version);
                if (parse)
                {
                    // Rejoins every piece but the last with '.', so doubled dots collapse; for
                    // example, "a..prt.1" becomes "a.prt".
                    string temp = string.Empty;
                    for (int i = 0; i < file.Length; i++)
                    {
                        if (file.Length - 1 != i)
                        {
                            if (!string.IsNullOrEmpty(temp))
                                temp += ".";
                            temp += file[i];
                        }
                    }
                    // Every branch lower-cases the result, which the ".prt" and ".par" comparisons
                    // in GetFilterName rely on.
                    return Path.GetExtension(temp).ToLower();
                }
                else
                    return Path.GetExtension(FullFilePath).ToLower();
            }
            return Path.GetExtension(FullFilePath).ToLower();
        }

        /// <summary>
        /// There is no duplicate check. A second entry with the same patterns is never reached by
        /// the first-match lookups, and GetMainFilter still lists each pattern once.
        /// </summary>
        public static void Add(CadExtension ex)
        {
            CADextensions.Add(ex);
        }

        public static string GetFilterStr(string FilterName, string eXtensions)
        {
            StringBuilder str = new StringBuilder();
            str.Append(FilterName + "(");
            // Produces "Name(*.a;*.b)|*.a;*.b", a display label followed by the pattern list, as
            // file-dialog filters expect.
            str.Append(eXtensions + ")|");
            str.Append(eXtensions);
            return str.ToString();
        }

        /// <summary>
        /// [ Version Up ] 파일선택
        /// </summary>
        public static string GetFilter()
        {
            // Also stores the combined pattern list in the static extensions property. With
            // entries NX "*.prt" and STEP "*.stp;*.step", the result is "All Design
            // files|*.prt;*.stp;*.step|NX(*.prt)|*.prt|STEP(*.stp;*.step)|*.stp;*.step". With
            // nothing registered, the result is "All Design files|".
            StringBuilder sb = new StringBuilder();
            string main = GetMainFilter();
            extensions = main;
            string allfile = main;
            sb.Append("All Design files|" + allfile);

            for (int i = 0; i < CADextensions.Count; ++i)
                sb.Append("|" + CADextensions[i].GetFilter());
            return sb.ToString();
        }

        /// <summary>
        /// 모든 확장자 중복제거해서 셋팅함 
        /// </summary>
        static string GetMainFilter()
        {
            // StringDictionary keys are case-insensitive, so "*.prt" and "*.PRT" count as one
            // pattern and the first spelling seen is kept. Otherwise patterns stay in order of
            // first appearance across entries. The ContainsKey check is needed because Add throws
            // on a key that is already present.
            StringDictionary dic = new StringDictionary();
            List<string> ex = new List<string>();
            CADextensions.ForEach(e =>
            {
                string[] val = e.Extensions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < val.Length; i++)
                {
                    if (!dic.ContainsKey(val[i]))
                    {
                        ex.Add(val[i]);
                        dic.Add(val[i], val[i]);
                    }
                }
            });
            return string.Join(";", ex.ToArray());
        }

        /// <summary>
        /// [ Version Up ] 입력 types에 포함된 확장자만
        /// </summary>
        public static string GetAllFormatFilter(this IVIZDesignViewType[] types, bool bAllFormattxt = false)
        {
            StringBuilder sb = new StringBuilder();

            // An entry matches when its view type equals any element of types. With bAllFormattxt
            // set, the matching entries' patterns are merged into one deduplicated "All Design
            // files" filter. Otherwise each matching entry contributes its own
            // Name(patterns)|patterns pair, joined by '|'.
            if (bAllFormattxt)
            {
                StringDictionary dic = new StringDictionary();
                List<string> ex = new List<string>();
                CADextensions.ForEach(e =>
                {
                    bool found = false;
                    for (int i = 0; i < types.Length; i++)
                    {
                        if (e.IVIZDesignViewType == types[i])
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        string[] val = e.Extensions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < val.Length; i++)
                        {
                            if (!dic.ContainsKey(val[i]))
                            {
                                ex.Add(val[i]);
                                dic.Add(val[i], val[i]);
                            }
                        }
                    }
                });
                // This branch ends with '|' even when no entry matched, which gives "All Design
                // files||".
                sb.Append("All Design files|");
                sb.Append(string.Join(";", ex.ToArray()));
                sb.Append("|");
            }
            else
            {
                // All Design files 안보여주고 list 로
                bool first = true;
                for (int i = 0; i < CADextensions.Count; ++i)
                {
                    bool found = false;
                    for (int j = 0; j < types.Length; j++)
                    {
                        if (CADextensions[i].IVIZDesignViewType == types[j])
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        if (first)
                        {
                            first = false;
                            sb.Append(CADextensions[i].GetFilter());
                        }
                        else
                            sb.Append("|" + CADextensions[i].GetFilter());
                    }
                }
                // A trailing '|' is added only when at least one entry matched; with no match, the
                // result is an empty string.
                if (!first)
                    sb.Append("|");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each matching filter is prefixed with '|', so a non-empty result starts with a
        /// separator, as in "|NX(*.prt)|*.prt". With no match, the result is an empty string.
        /// </summary>
        public static string GetFilter(IVIZDesignViewType type)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < CADextensions.Count; ++i)
            {
                if (CADextensions[i].IVIZDesignViewType == type)
                {
                    sb.Append("|" + CADextensions[i].GetFilter());
                }
            }

            return sb.ToString();
        }

        public static IVIZDesignViewType GetViewType(string FileName)
        {
            if (CADextensions.Count == 0)
            {
                string dummy = Configuration.OpenFileFilter;
            }

            // Returns the first matching entry's view type, and _3D for any extension that no
            // entry lists.
            var ext = GetExtension(FileName);
            foreach (var c in CADextensions)
            {
                if (c.ContainExtension(ext))
                    return c.IVIZDesignViewType;
            }
            return IVIZDesignViewType._3D;
        }

        /// <summary>
        /// Returns the first matching entry's FilterName for most extensions, or an empty string
        /// when no entry lists the file's extension.
        /// </summary>
        public static string GetFilterName(this string FileName)
        {
            if (CADextensions.Count == 0)
            {
                string dummy = Configuration.OpenFileFilter;
            }

            var ext = GetExtension(FileName);
            foreach (var c in CADextensions)
            {
                if (c.ContainExtension(ext))
                {
                    // ext is already lower case, so "Part.PRT" also takes this branch. The match
                    // above only confirms that some entry lists the extension. For ".prt" and
                    // ".par", the returned name comes from CADHelper called with the file name,
                    // not from that entry's FilterName.
                    if (ext.Equals(".prt"))
                    {
                        if (CADHelper.IsNXFile(FileName))
                            return "UnigraphicsNX";
                        else
                            return "Unigraphics";
                    }
                    else if (ext.Equals(".par"))
                    {
                        if (CADHelper.IsSolidEdgeFile(FileName))
                            return "Solid Edge";
                        else
                            return "Unigraphics";
                    }
                    else
                        return c.FilterName;
                }
            }
            return string.Empty;
        }
    }
}
