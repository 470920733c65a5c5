/*
 * Property-grid attributes that take their display name or category text from ResourceManager when
 * its XML is loaded, and from a built-in default otherwise. The display-name classes resolve their
 * text once, in the constructor, so the language active when an attribute instance is created is
 * the one shown. The length and unit variants append the unit in full-width parentheses.
 */
using System.ComponentModel;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Util
{
    public class LengthDisplayNameAttribute : DisplayNameAttribute
    {
        //来自于XML  
        public LengthDisplayNameAttribute(string Default, string displayName, Length_UNIT m_unitDisplay)
            : base()
        {
            //显示文本
            if (ResourceManager.IsLoaded)
            {
                // Once resources are loaded, a key missing from the XML yields an empty name, so
                // only the parenthesized unit is shown.
                DisplayNameValue = ResourceManager.GetString(displayName);
            }
            else
            {
                DisplayNameValue = Default;
            }
            DisplayNameValue += "（" + Jalrirel.VIZDesign.ViZDesignView.CalLengthUnit.GetMeasureUnitStr(m_unitDisplay) + "）";
        }

        public LengthDisplayNameAttribute(string Default, string displayName, string Unit)
            : base()
        {
            //显示文本
            if (ResourceManager.IsLoaded)
            {
                DisplayNameValue = ResourceManager.GetString(displayName);
            }
            else
            {
                DisplayNameValue = Default;
            }
            DisplayNameValue += "（" + Unit + "）";
        }
    }

    public class MeasureUnitDisplayNameAttribute : DisplayNameAttribute
    {
        //来自于XML  
        public MeasureUnitDisplayNameAttribute(string Default, string displayName, string Unit)
            : base()
        {
            //显示文本
            if (ResourceManager.IsLoaded == true)
            {
                DisplayNameValue = ResourceManager.GetString(displayName);
            }
            else
            {
                DisplayNameValue = Default;
            }
            DisplayNameValue += "（" + Unit + "）";
        }
    }

    public class VIZDisplayNameAttribute : DisplayNameAttribute
    {
        //来自于XML  
        public VIZDisplayNameAttribute(string Default, string displayName)
            : base()
        {
            //显示文本
            if (ResourceManager.IsLoaded == true)
            {
                DisplayNameValue = ResourceManager.GetString(displayName);
            }
            else
            {
                DisplayNameValue = Default;
            }
        }
    }

    public class VIZCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// Text returned while no XML is loaded. The key passed to base is what CategoryAttribute
        /// later hands to GetLocalizedString.
        /// </summary>
        private string DefaultValue;

        //来自于预设
        public VIZCategoryAttribute(string Default, string key)
            : base(key)
        {
            DefaultValue = string.Empty;
            DefaultValue = Default;
        }

        /// <summary>
        /// CategoryAttribute calls this with the constructor's key when Category is first read and
        /// keeps the result, so resources loaded after that do not change a category that was
        /// already read.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            if (ResourceManager.IsLoaded == true)
            {
                return ResourceManager.GetString(value);
            }
            else
            {
                return DefaultValue;
            }

        }
    }
}
