/*
 * Looks up localized strings in one shared XML document and applies them to WinForms controls,
 * DevExpress bar items and grid columns. Load must run before any lookup; until then doc is null
 * and every lookup returns an empty string. GetString selects the DATA element whose ID matches,
 * under the LANGUAGE element named by the given or current language. Every SetControl and
 * SetResource overload funnels into it, and the shorter forms fill in the static Language
 * property.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalrirel.VIZDesign.Util
{
    public static class ResourceManager
    {
        public static string Language { get; set; }
        public static string XMLPath { get; set; }
        /// <summary>
        /// Set only by Load and never reset. The display-name attributes read it to choose between
        /// XML text and their built-in default.
        /// </summary>
        public static bool IsLoaded = false;
        private static XmlDocument doc = null;

        /// <summary>
        /// doc is replaced before parsing. If XmlDocument.Load throws on a missing file or bad XML,
        /// an empty document remains, IsLoaded keeps its earlier value, and lookups return empty
        /// strings.
        /// </summary>
        public static void Load(string XmlPath)
        {
            doc = new XmlDocument();
            doc.Load(XmlPath);
            IsLoaded = true;
        }

        public static string GetResource(string strKey)
        {
            return GetString(strKey);
        }

        public static string FindMsg(string strKey)
        {
            return GetResource(strKey);
        }

        /// <summary>
        /// Returns strSourceData when the key has no text in the current language or nothing was
        /// loaded. For example, GetResource("TITLE_TIP", "Tip") yields "Tip" before Load.
        /// </summary>
        public static string GetResource(string strKey, string strSourceData)
        {
            string tmp = GetString(strKey);
            if (string.IsNullOrEmpty(tmp) || !IsLoaded)
            {
                return strSourceData;
            }
            return tmp;
        }

        /// <summary>
        /// Without a document, the only language offered is "Chinese". Otherwise the result is the
        /// Name attribute of each LANGUAGE element in document order, with empty names skipped.
        /// </summary>
        public static string[] GetLanguageList()
        {
            if(doc == null)
            {
                return new string[] { "Chinese" };
            }
            // 查询所有的语言
            string strSelectExpr = "VIZ_DESIGN_RESOURCE/LANGUAGES/LANGUAGE";
            XmlNodeList xml_node_list = doc.SelectNodes(strSelectExpr);  //设置要检索的节点路径

            List<string> strArrayList = new List<string>();
            for (int i = 0; i < xml_node_list.Count; i++)
            {
                //从节点中提取想要的值
                string strNodeAttr = xml_node_list[i].Attributes.GetNamedItem("Name").Value;
                if(!string.IsNullOrEmpty(strNodeAttr))
                {
                    strArrayList.Add(strNodeAttr);
                }
            }
            return strArrayList.ToArray();
        }

        public static string GetString(string ResouceCode, string Language)
        {
            if (doc == null)
            {
                return string.Empty;
            }
            // Language and key are placed inside single-quoted XPath literals, so matching is
            // exact and case-sensitive.
            string strSelectExpr = string.Format("VIZ_DESIGN_RESOURCE/LANGUAGES/LANGUAGE[@Name='{0}']/DATA[@ID='{1}']", Language, ResouceCode);
            XmlNode node = doc.SelectSingleNode(strSelectExpr);
            if (node == null)
            {
                return string.Empty;
            }
            string strExPression = node.Attributes.GetNamedItem("Value").Value;
            // Real carriage returns are stripped first, and then the escape texts \r and \n become
            // control characters. In that order, an escaped \r\n in the XML turns into a CRLF
            // pair; stripping after the conversion would remove the escaped returns too.
            if (!string.IsNullOrEmpty(strExPression) && strExPression.Contains("\r"))
            {
                strExPression = strExPression.Replace("\r", "");
            }
            if (!string.IsNullOrEmpty(strExPression) && strExPression.Contains("\\r"))
            {
                strExPression = strExPression.Replace("\\r", "\r");
            }
            if (!string.IsNullOrEmpty(strExPression) && strExPression.Contains("\\n"))
            {
                strExPression = strExPression.Replace("\\n", "\n");
            }
            return strExPression;
        }

        public static string GetString(string ResouceCode)
        {
            return GetString(ResouceCode, Language);
        }

        /// <summary>
        /// 设置资源语言
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="CaptionResouceCode"></param>
        public static void SetControl(BarBaseButtonItem ctrl, string CaptionResouceCode, string Language)
        {
            // Bar item captions are overwritten even when the lookup is empty, so a missing key
            // blanks the caption.
            string strCaptionResouceCode = GetString(CaptionResouceCode, Language);
            ctrl.Caption = strCaptionResouceCode;
        }

        /// <summary>
        /// 用当前设置的语言类型
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="CaptionResouceCode"></param>
        public static void SetControl(BarBaseButtonItem ctrl, string CaptionResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, Language);
        }

        /// <summary>
        /// The Language parameter hides the static property inside these overloads. Caption,
        /// description and hint are each looked up separately in that language.
        /// </summary>
        public static void SetControl(BarBaseButtonItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode, string Language)
        {
            SetControl(ctrl, CaptionResouceCode, Language);
            string strDescriptionResouceCode = GetString(DescriptionResouceCode, Language);
            ctrl.Description = strDescriptionResouceCode;
            string strHintResouceCode = GetString(HintResouceCode, Language);
            ctrl.Hint = strHintResouceCode;
        }

        public static void SetControl(BarBaseButtonItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, DescriptionResouceCode, HintResouceCode, Language);
        }

        /// <summary>
        /// Extension form of the four-key overload, so callers can write item.SetResource(caption,
        /// desc, hint) using the current Language.
        /// </summary>
        public static void SetResource(this BarBaseButtonItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, DescriptionResouceCode, HintResouceCode, Language);
        }

        public static void SetMenuResource(this BarBaseButtonItem ctrl, string ResouceCode)
        {
            // Derives the companion keys by suffix: "MENU_OPEN" also reads "MENU_OPEN_DESC" and
            // "MENU_OPEN_HINT", and a missing companion key leaves that text empty.
            SetControl(ctrl, ResouceCode, ResouceCode + "_DESC", ResouceCode + "_HINT", Language);
        }

        public static void SetControl(BarEditItem ctrl, string CaptionResouceCode, string Language)
        {
            string strCaptionResouceCode = GetString(CaptionResouceCode, Language);
            ctrl.Caption = strCaptionResouceCode;
        }

        public static void SetControl(BarEditItem ctrl, string CaptionResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, Language);
        }

        public static void SetResource(this BarEditItem ctrl, string CaptionResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, Language);
        }

        public static void SetControl(BarEditItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode, string Language)
        {
            SetControl(ctrl, CaptionResouceCode, Language);
            string strDescriptionResouceCode = GetString(DescriptionResouceCode, Language);
            ctrl.Description = strDescriptionResouceCode;
            string strHintResouceCode = GetString(HintResouceCode, Language);
            ctrl.Hint = strHintResouceCode;
        }

        public static void SetControl(BarEditItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, DescriptionResouceCode, HintResouceCode, Language);
        }

        public static void SetResource(this BarEditItem ctrl, string CaptionResouceCode, string DescriptionResouceCode, string HintResouceCode)
        {
            SetControl(ctrl, CaptionResouceCode, DescriptionResouceCode, HintResouceCode, Language);
        }

        public static void SetMenuResource(this BarEditItem ctrl, string ResouceCode)
        {
            SetControl(ctrl, ResouceCode, ResouceCode + "_DESC", ResouceCode + "_HINT", Language);
        }

        /// <summary>
        /// Unlike the bar and grid overloads, a Control keeps its existing Text when the lookup
        /// returns empty.
        /// </summary>
        public static void SetControl(Control ctrl, string TextResouceCode, string Language)
        {
            string strTextResouceCode = GetString(TextResouceCode, Language);
            if (!String.IsNullOrEmpty(strTextResouceCode))
            {
                ctrl.Text = strTextResouceCode;
            }
        }

        public static void SetControl(Control ctrl, string TextResouceCode)
        {
            SetControl(ctrl, TextResouceCode, Language);
        }

        public static void SetResource(this Control ctrl, string TextResouceCode)
        {
            SetControl(ctrl, TextResouceCode, Language);
        }

        /// <summary>
        /// The column caption is set even when the lookup is empty, as with bar items.
        /// </summary>
        public static void SetControl(GridColumn ctrl, string TextResouceCode, string Language)
        {
            string strTextResouceCode = GetString(TextResouceCode, Language);
            ctrl.Caption = strTextResouceCode;
        }

        public static void SetControl(GridColumn ctrl, string TextResouceCode)
        {
            SetControl(ctrl, TextResouceCode, Language);
        }

        public static void SetResource(this GridColumn ctrl, string TextResouceCode)
        {
            SetControl(ctrl, TextResouceCode, Language);
        }
    }
}
