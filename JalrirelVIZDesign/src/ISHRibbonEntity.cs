/*
 * Describes a ribbon entry: its name, shown and original text, and flags; only UserVisible can be
 * set.
 */
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;

namespace Jalrirel.VIZDesign
{
    interface ISHRibbonEntity
    {
        string Name { get; }
        
        string Text { get; }

        string OrgText { get; }

        bool IsCustomText { get; }

        bool CanUse { get; }

        bool CanInVisible { get; }

        bool IsCustom { get; }

        bool UserVisible { get; set; }

        bool IsDebug { get; }

    }
}
