/*
 * Describes the import settings for JT files as a subclass of ImportOptionHoops. It overrides
 * seventeen inherited properties with plain auto-properties, and each is marked Browsable(true) so
 * a component designer such as a PropertyGrid lists it. The class only stores values and has no
 * logic.
 */
namespace Jalrirel.VIZDesign
{
    public class ImportOptionHoops_JT : ImportOptionHoops
    {
        [System.ComponentModel.BrowsableAttribute(true)]
        public override importReadingMode_Hoops ReadingMode { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override importQuality_Hoops TessQuality { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override importQualityCustomLimit_Hoops ChordLimit { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override int ChordHeightRatio { get; set; }

        /// <summary>
        /// The setter accepts any float, including negative values or NaN, because nothing here
        /// checks a range.
        /// </summary>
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
        /// PMI and BRepEdge are overridden here but not in the Parasolid option class, so only this
        /// class marks them browsable.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool PMI { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool ConvertNURBS { get; set; }

        [System.ComponentModel.BrowsableAttribute(true)]
        public override bool BRepEdge { get; set; }


    }
}
