// VIZMConnector (own code, stands in for the maker's connector library): reviews, markups, sections and their styles.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VIZMConnector
{
    // ReviewVO row (GetMarkups, GetUserViews, ReviewGroupGet): ID § ParentID (-1 at top level) § Review_Kind § FolderKind § Title § Show § Select.
    // Ordering (the panels' Sort): folders before items, then Title (current culture, ignoring case), then ID.
    public class ReviewVO : IComparable<ReviewVO>
    {
        public int ID { get; set; }
        public int ParentID { get; set; } = -1;
        public Review_Kind Review_Kind { get; set; }
        public FolderKind FolderKind { get; set; }
        public string Title { get; set; } = string.Empty;
        public bool Show { get; set; }
        public bool Select { get; set; }
        public Bitmap UserViewSnapshot { get; set; }
        // The program's TreeListNode, which this library cannot name.
        public object TreeListNode { get; set; }
        public ReviewVO() { }
        public ReviewVO(string row)
        {
            var c = Row.Cols(row);
            ID = Row.I(c, 0); ParentID = Row.I(c, 1, -1); Review_Kind = Row.E<Review_Kind>(c, 2); FolderKind = Row.E<FolderKind>(c, 3);
            Title = Row.S(c, 4); Show = Row.B(c, 5); Select = Row.B(c, 6);
        }
        public int CompareTo(ReviewVO other)
        {
            if (other == null) return 1;
            bool f1 = Review_Kind == Review_Kind.RK_FOLDER, f2 = other.Review_Kind == Review_Kind.RK_FOLDER;
            if (f1 != f2) return f1 ? -1 : 1;
            int r = string.Compare(Title, other.Title, StringComparison.CurrentCultureIgnoreCase);
            return r != 0 ? r : ID.CompareTo(other.ID);
        }
        public int CompareTo(object obj) => CompareTo(obj as ReviewVO);
    }

    // ReviewComment row (GetMarkupComments): ID § Description § Author; only Description is read.
    public class ReviewComment
    {
        public string Description { get; set; }
        public ReviewComment(string row) { Description = Row.S(Row.Cols(row), 1); }
    }

    public class RewviewStyle
    {
        public Color FontColor { get; set; }
        public Color BackgroundColor { get; set; }
        public FontSize FontSize { get; set; }
    }

    // Row (GetReviewItemExtStyle, GetSurfaceNoteExtStyle): UseExtStyle § RoundTextPositionType § RoundText § FontSize § RoundRadius
    // § RoundTextColor § RoundBackColor § UseTextRectangle § FrontBack. FrontBack is the style's own value; the setters
    // (SetReviewItemExtStyle, AddSurfaceNoteEx ...) pass it inverted (0 = FrontBack true).
    public class SCRMCAD3D_REVIEW_EXT_STYLE_1
    {
        public bool UseExtStyle { get; set; }
        public int RoundTextPositionType { get; set; }
        public string RoundText { get; set; } = string.Empty;
        public FontSize FontSize { get; set; }
        public float RoundRadius { get; set; }
        public Color RoundTextColor { get; set; }
        public Color RoundBackColor { get; set; }
        public bool UseTextRectangle { get; set; }
        public bool FrontBack { get; set; }
        public SCRMCAD3D_REVIEW_EXT_STYLE_1() { }
        public SCRMCAD3D_REVIEW_EXT_STYLE_1(string row)
        {
            var c = Row.Cols(row);
            UseExtStyle = Row.B(c, 0); RoundTextPositionType = Row.I(c, 1); RoundText = Row.S(c, 2); FontSize = Row.E<FontSize>(c, 3); RoundRadius = Row.F(c, 4);
            RoundTextColor = Row.C(c, 5); RoundBackColor = Row.C(c, 6); UseTextRectangle = Row.B(c, 7); FrontBack = Row.B(c, 8);
        }
    }

    // Row (GetMeasureReviewDimensionParams): unitKind § floatNum § bUsePrefix § bHideUnitString § bDisplayDXDYDZ
    public class SCRMCAD3D_REVIEW_DIMENSION_PARAMS
    {
        public Length_UNIT unitKind { get; set; }
        public int floatNum { get; set; }
        public bool bUsePrefix { get; set; }
        public bool bHideUnitString { get; set; }
        public bool bDisplayDXDYDZ { get; set; }
        public SCRMCAD3D_REVIEW_DIMENSION_PARAMS() { }
        public SCRMCAD3D_REVIEW_DIMENSION_PARAMS(string row)
        {
            var c = Row.Cols(row);
            unitKind = Row.E<Length_UNIT>(c, 0); floatNum = Row.I(c, 1); bUsePrefix = Row.B(c, 2); bHideUnitString = Row.B(c, 3); bDisplayDXDYDZ = Row.B(c, 4);
        }
    }

    // Row (GetReviewItemRoughness): the arguments of SetReviewItemRoughness in order: bUseArrow § nSurfaceType § allowance § value1
    // § value2 § nMiscellaneous § waviness1 § waviness2 § laySymbol § cutoff § spacing
    public class SCRMCAD3D_REVIEW_ROUGHNESS_STYLE
    {
        public bool bUseArrow { get; set; }
        public int nSurfaceType { get; set; }
        public string allowance { get; set; } = string.Empty;
        public string value1 { get; set; } = string.Empty;
        public string value2 { get; set; } = string.Empty;
        public int nMiscellaneous { get; set; }
        public string waviness1 { get; set; } = string.Empty;
        public string waviness2 { get; set; } = string.Empty;
        public string laySymbol { get; set; } = string.Empty;
        public string cutoff { get; set; } = string.Empty;
        public string spacing { get; set; } = string.Empty;
        public SCRMCAD3D_REVIEW_ROUGHNESS_STYLE() { }
        public SCRMCAD3D_REVIEW_ROUGHNESS_STYLE(string row)
        {
            var c = Row.Cols(row);
            bUseArrow = Row.B(c, 0); nSurfaceType = Row.I(c, 1); allowance = Row.S(c, 2); value1 = Row.S(c, 3); value2 = Row.S(c, 4); nMiscellaneous = Row.I(c, 5);
            waviness1 = Row.S(c, 6); waviness2 = Row.S(c, 7); laySymbol = Row.S(c, 8); cutoff = Row.S(c, 9); spacing = Row.S(c, 10);
        }
    }

    // Value of GetSurfaceTolerancing: six rows on '↕'. Row 0: fFontSize § fNormalX § fNormalY § fNormalZ § szTopDescription
    // § szBottomDescription § nRepNum; rows 1-5: szGeomSymbol, szGeomDescription, szRepOne, szRepTwo, szRepThree, each the
    // '§'-joined list exactly as SetSurfaceTolerancing sends it (an empty row is an empty list).
    public class SCRMCAD3D_REVIEW_TOLERANCING_STYLE
    {
        public float fFontSize { get; set; }
        public float fNormalX { get; set; }
        public float fNormalY { get; set; }
        public float fNormalZ { get; set; }
        public string szTopDescription { get; set; } = string.Empty;
        public string szBottomDescription { get; set; } = string.Empty;
        public int nRepNum { get; set; }
        public List<string> szGeomSymbol { get; set; } = new List<string>();
        public List<string> szGeomDescription { get; set; } = new List<string>();
        public List<string> szRepOne { get; set; } = new List<string>();
        public List<string> szRepTwo { get; set; } = new List<string>();
        public List<string> szRepThree { get; set; } = new List<string>();
        public SCRMCAD3D_REVIEW_TOLERANCING_STYLE() { }
        public SCRMCAD3D_REVIEW_TOLERANCING_STYLE(string value)
        {
            var r = (value ?? string.Empty).Split(Row.Rows);
            var c = Row.Cols(r[0]);
            fFontSize = Row.F(c, 0); fNormalX = Row.F(c, 1); fNormalY = Row.F(c, 2); fNormalZ = Row.F(c, 3);
            szTopDescription = Row.S(c, 4); szBottomDescription = Row.S(c, 5); nRepNum = Row.I(c, 6);
            List<string> L(int i) => i < r.Length && r[i].Length > 0 ? new List<string>(Row.Cols(r[i])) : new List<string>();
            szGeomSymbol = L(1); szGeomDescription = L(2); szRepOne = L(3); szRepTwo = L(4); szRepThree = L(5);
        }
    }

    public class SCAD3D_USERVIEW_ITEM_DRAW_STATE
    {
        public FontSize2 textSize { get; set; }
        public Color colText { get; set; }
        public int penWidth { get; set; }
        public bool bPenDashStyle { get; set; }
        public Color colLine { get; set; }
    }

    // Filled by the program from GetGeoPickSnapData (12 '§' fields, "O" = on) and sent back field by field.
    public class RMMARKUP_MEASURE_SNAP
    {
        public bool bPoint { get; set; }
        public bool bMidPoint { get; set; }
        public bool bLineCurveNearPoint { get; set; }
        public bool bCircleCenter { get; set; }
        public bool bCircleQuadrantPoint { get; set; }
        public bool bOnSurfacePoint { get; set; }
        public bool bAxisCenter { get; set; }
        public bool bPickEdge { get; set; }
        public bool bPickCircle { get; set; }
        public bool bLineCrossPoint { get; set; }
        public bool bLineProjectionPoint { get; set; }
        public bool bLineRectangleCenterPos { get; set; }
    }

    // Filled by the program from GetSahderLight (11 '§' fields) and sent back with SetShaderLight.
    public class SHADERLIGHTOPTION
    {
        public float[] m_vLightPos { get; set; } = new float[3];
        public float[] m_vLightDir { get; set; } = new float[3];
        public Color m_cAmbient { get; set; }
        public Color m_cDiffuse { get; set; }
        public Color m_cSpecular { get; set; }
        public float m_fShininess { get; set; }
        public float m_fSpecularGamma { get; set; }
    }

    // Filled by the program (GetMultiSectionList* answers). SubID -1 = not a plane of a box. nDirection: 0/1 X-/X+,
    // 2/3 Y-/Y+, 4/5 Z-/Z+, 6 free.
    public class SectionVO
    {
        public int ID { get; set; }
        public short SubID { get; set; } = -1;
        public SectionType SectionType { get; set; }
        public ClipingType ClipingType { get; set; }
        // Null until named: the section panel names a section without a title.
        public string Title { get; set; }
        public bool Show { get; set; }
        public bool Select { get; set; }
        public bool OnlyFree { get; set; }
        public float CenterPOSX { get; set; }
        public float CenterPOSY { get; set; }
        public float CenterPOSZ { get; set; }
        public int nDirection { get; set; }
        // The axis the plane is normal to: 0 X, 1 Y, 2 Z; -1 for a free plane or an unknown direction.
        public int CurrentDirection() => nDirection >= 0 && nDirection <= 5 ? nDirection / 2 : -1;
    }

    public class HoleMeasureVO
    {
        public string HoleNo { get; set; }
        public double Diameter { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string Etc { get; set; }
        public string TextX { get; set; }
        public string TextY { get; set; }
        public string TextZ { get; set; }
        // The hole list editor's grid binds its X, Y and Z columns by these names.
        public double gcX => X;
        public double gcY => Y;
        public double gcZ => Z;
        // Its text export binds them by these, to the "X=..." texts.
        public string zzzX => TextX;
        public string zzzY => TextY;
        public string zzzZ => TextZ;
    }

    public class AnimationVO
    {
        public int ID { get; set; }
        public string Title { get; set; }
    }
}
