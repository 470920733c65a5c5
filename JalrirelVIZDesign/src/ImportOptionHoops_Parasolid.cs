/*
 * Holds the import settings for Parasolid files as a subclass of ImportOptionHoops. It overrides
 * fifteen of its properties with auto-properties marked Browsable(true) so a property grid shows
 * them.
 */
namespace Jalrirel.VIZDesign
{
    public class ImportOptionHoops_Parasolid : ImportOptionHoops
    {
        [System.ComponentModel.BrowsableAttribute(true)]
        public override importReadingMode_Hoops ReadingMode { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override importQuality_Hoops TessQuality { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override importQualityCustomLimit_Hoops ChordLimit { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override int ChordHeightRatio { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override float MaximumChordHeight { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override int AngleTolerance { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool MassProperty { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool Solids { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool Surfaces { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool Wireframes { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool Attributes { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool FreeCurve { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool FreePoint { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool ActiveFilter { get; set; }



        /// <summary>
        /// PMI and BRepEdge are not overridden here, so they keep the base class declaration and
        /// attributes.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool ConvertNURBS { get; set; }

    }
}
