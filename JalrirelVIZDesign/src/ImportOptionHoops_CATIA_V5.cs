/*
 * Holds import settings as plain values, and each setting overrides a property of
 * ImportOptionHoops with a getter and setter over one private field. Nothing is computed,
 * converted or checked. A caller sets properties in any order, and whatever reads the options
 * later gets back exactly the stored values. No property changes any field but its own.
 */
using System;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// The class declares no constructor or field initializers, so until a property is set, every
    /// flag reads false, every number reads 0 and each enum reads its zero value.
    /// </summary>
    public class ImportOptionHoops_CATIA_V5 : ImportOptionHoops
    {
		/// <summary>
		/// Backing fields use the camelCase form of their property name, and each is read and
		/// written only by its matching property below.
		/// </summary>
		private ImportOptionHoops.importReadingMode_Hoops readingMode;
		private ImportOptionHoops.importQuality_Hoops tessQuality;
		private ImportOptionHoops.importQualityCustomLimit_Hoops chordLimit;
		/// <summary>
		/// Stored as given with no range check, so zero, negative or any other Int32 reaches
		/// whatever consumes the options unchanged.
		/// </summary>
		private Int32 chordHeightRatio;
		/// <summary>
		/// A Single field also accepts NaN, infinities and negatives, and the MaximumChordHeight
		/// setter passes them through.
		/// </summary>
		private Single maximumChordHeight;
		private Int32 angleTolerance;
		private Boolean massProperty;
		private Boolean disassembleBody;
		private Boolean uda;
		private Boolean solids;
		private Boolean surfaces;
		private Boolean wireframes;
		private Boolean attributes;
		private Boolean hiddenObjects;
		private Boolean freeCurve;
		private Boolean freePoint;
		private Boolean activeFilter;
		private Boolean constructionAndReferences;
		private Boolean pmi;
		private Boolean convertNURBS;
		/// <summary>
		/// Browsable(true) on each override keeps the setting listed by editors that honour
		/// BrowsableAttribute, such as a PropertyGrid.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override ImportOptionHoops.importReadingMode_Hoops ReadingMode
		{
			get
			{
				return readingMode;
			}
			set
			{
				readingMode = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override ImportOptionHoops.importQuality_Hoops TessQuality
		{
			get
			{
				return tessQuality;
			}
			set
			{
				tessQuality = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override ImportOptionHoops.importQualityCustomLimit_Hoops ChordLimit
		{
			get
			{
				return chordLimit;
			}
			set
			{
				chordLimit = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override int ChordHeightRatio
		{
			get
			{
				return chordHeightRatio;
			}
			set
			{
				chordHeightRatio = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override float MaximumChordHeight
		{
			get
			{
				return maximumChordHeight;
			}
			set
			{
				maximumChordHeight = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override int AngleTolerance
		{
			get
			{
				return angleTolerance;
			}
			set
			{
				angleTolerance = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool MassProperty
		{
			get
			{
				return massProperty;
			}
			set
			{
				massProperty = value;
			}
		}
		/// <summary>
		/// DisassembleBody, UDA, Attributes, HiddenObjects, ConstructionAndReferences and PMI are
		/// overridden here but not in the CGR options class, so only this class keeps its own
		/// values for them.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override bool DisassembleBody
		{
			get
			{
				return disassembleBody;
			}
			set
			{
				disassembleBody = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool UDA
		{
			get
			{
				return uda;
			}
			set
			{
				uda = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool Solids
		{
			get
			{
				return solids;
			}
			set
			{
				solids = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool Surfaces
		{
			get
			{
				return surfaces;
			}
			set
			{
				surfaces = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool Wireframes
		{
			get
			{
				return wireframes;
			}
			set
			{
				wireframes = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool Attributes
		{
			get
			{
				return attributes;
			}
			set
			{
				attributes = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool HiddenObjects
		{
			get
			{
				return hiddenObjects;
			}
			set
			{
				hiddenObjects = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool FreeCurve
		{
			get
			{
				return freeCurve;
			}
			set
			{
				freeCurve = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool FreePoint
		{
			get
			{
				return freePoint;
			}
			set
			{
				freePoint = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool ActiveFilter
		{
			get
			{
				return activeFilter;
			}
			set
			{
				activeFilter = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool ConstructionAndReferences
		{
			get
			{
				return constructionAndReferences;
			}
			set
			{
				constructionAndReferences = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public override bool PMI
		{
			get
			{
				return pmi;
			}
			set
			{
				pmi = value;
			}
		}
		/// <summary>
		/// ConvertNURBS is the last setting and, like the others, has no side effect on other
		/// properties, so settings can be assigned in any order.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override bool ConvertNURBS
		{
			get
			{
				return convertNURBS;
			}
			set
			{
				convertNURBS = value;
			}
		}
	}
}
