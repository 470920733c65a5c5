// VIZMConnector (own code, stands in for the maker's connector library): the host's view contract and the 2D engine's rows.
using System;
using System.ComponentModel;
using System.Drawing;

namespace VIZMConnector
{
    // Implemented by VIZDesignViewForm (3D) and VIZDesign2DViewForm (2D); App.Current is of this type.
    public interface IVIZDesignView
    {
        IVIZDesignViewType IVIZDesignViewType { get; }
        string OpenFileName { get; }
        void SetLanguage();
        void Close();
    }

    // Review2DVO row (2D GetReviews): idx § measureKind § Title § Description § Visible § Selected
    public class Review2DVO
    {
        public int idx { get; set; }
        public CAD2D_MEASURE_KIND measureKind { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public bool Selected { get; set; }
        public Review2DVO(string row)
        {
            var c = Row.Cols(row);
            idx = Row.I(c, 0); measureKind = Row.E<CAD2D_MEASURE_KIND>(c, 1); Title = Row.S(c, 2); Description = Row.S(c, 3); Visible = Row.B(c, 4); Selected = Row.B(c, 5);
        }
    }

    // LayerVO row (2D GetLayers): Index § Title § Color (OLE) § Visible
    public class LayerVO
    {
        public short Index { get; set; }
        public string Title { get; set; } = string.Empty;
        public Color Color { get; set; }
        public bool Visible { get; set; }
        public LayerVO(string row)
        {
            var c = Row.Cols(row);
            Index = (short)Row.I(c, 0); Title = Row.S(c, 1); Color = Row.C(c, 2); Visible = Row.B(c, 3);
        }
    }

    // ImportOption*.cs import this class statically; they use none of it.
    public static class ConnectionInterface { }

    public static class EnumExtensions
    {
        // The [Description] text of an enum value, or its name.
        public static string GetDescription(this Enum value)
        {
            var f = value.GetType().GetField(value.ToString());
            var d = f == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(f, typeof(DescriptionAttribute));
            return d != null ? d.Description : value.ToString();
        }
    }
}
