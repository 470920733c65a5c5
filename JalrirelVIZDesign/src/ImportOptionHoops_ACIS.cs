/*
 * Holds the import settings for ACIS files as a subclass of ImportOptionHoops: each abstract
 * option the base declares is overridden here by a property backed by its own private field.
 * Nothing is computed or checked, so what callers write is exactly what they read back.
 * Browsable(true) on every property keeps it visible when the object is shown in a property grid.
 * Compared with the CATIA V4 class, this class adds UDA and PMI.
 */
#region

using System.ComponentModel;

#endregion

namespace Jalrirel.VIZDesign
{
	/// <summary>
	///     Summary description for ImportOption_Hoops_ACIS.
	/// </summary>
	public class ImportOptionHoops_ACIS : ImportOptionHoops
	{
		#region Fields

		/// <summary>
		/// The constructor sets nothing, so both enum fields start at their type's zero value.
		/// </summary>
		private importReadingMode_Hoops readingMode;
		private importQuality_Hoops tessQuality;

		private importQualityCustomLimit_Hoops chordLimit;

		/// <summary>
		/// This int, the float and the angle int below start at 0 and are stored without range
		/// checks.
		/// </summary>
		private int chordHeightRatio;

		private float maximumChordHeight;

		private int angleTolerance;


		/// <summary>
		/// All flags below start false, so every optional category is off until a caller sets it.
		/// </summary>
		private bool massProperty;

		private bool uda;

		private bool solids;

		private bool surfaces;

		private bool wireframes;


		private bool attributes;


		private bool hiddenObjects;

		private bool freeCurve;


		private bool freePoint;

		private bool activeFilter;

		private bool constructionAndReferences;


		private bool pmi;

		private bool convertNURBS;

		#endregion

		#region Class properties

		/// <summary>
		/// Getter and setter go straight to the field, with no validation or change notification.
		/// </summary>
		[Browsable(true)] public override importReadingMode_Hoops ReadingMode { get => readingMode; set => readingMode = value; }

		[Browsable(true)] public override importQuality_Hoops TessQuality { get => tessQuality; set => tessQuality = value; }

		[Browsable(true)]
		public override importQualityCustomLimit_Hoops ChordLimit { get => chordLimit; set => chordLimit = value; }

		[Browsable(true)] public override int ChordHeightRatio { get => chordHeightRatio; set => chordHeightRatio = value; }

		[Browsable(true)] public override float MaximumChordHeight { get => maximumChordHeight; set => maximumChordHeight = value; }


		[Browsable(true)] public override int AngleTolerance { get => angleTolerance; set => angleTolerance = value; }


		[Browsable(true)] public override bool MassProperty { get => massProperty; set => massProperty = value; }

		/// <summary>
		/// This override has no counterpart in the CATIA V4 options class.
		/// </summary>
		[Browsable(true)] public override bool UDA { get => uda; set => uda = value; }


		[Browsable(true)] public override bool Solids { get => solids; set => solids = value; }

		[Browsable(true)] public override bool Surfaces { get => surfaces; set => surfaces = value; }

		[Browsable(true)] public override bool Wireframes { get => wireframes; set => wireframes = value; }

		[Browsable(true)] public override bool Attributes { get => attributes; set => attributes = value; }

		[Browsable(true)] public override bool HiddenObjects { get => hiddenObjects; set => hiddenObjects = value; }


		[Browsable(true)] public override bool FreeCurve { get => freeCurve; set => freeCurve = value; }


		[Browsable(true)] public override bool FreePoint { get => freePoint; set => freePoint = value; }


		[Browsable(true)] public override bool ActiveFilter { get => activeFilter; set => activeFilter = value; }

		[Browsable(true)]
		public override bool ConstructionAndReferences { get => constructionAndReferences; set => constructionAndReferences = value; }

		/// <summary>
		/// This override is also absent from the CATIA V4 options class.
		/// </summary>
		[Browsable(true)] public override bool PMI { get => pmi; set => pmi = value; }


		[Browsable(true)] public override bool ConvertNURBS { get => convertNURBS; set => convertNURBS = value; }

		#endregion

		#region Constructor

		/// <summary>
		/// The body is empty, so the field defaults described above are the starting state.
		/// </summary>
		public ImportOptionHoops_ACIS()
		{
		}

		#endregion
	}
}
