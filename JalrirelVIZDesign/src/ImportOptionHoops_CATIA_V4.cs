/*
 * Holds the import settings for CATIA V4 files as a subclass of ImportOptionHoops, each overridden
 * property reading and writing its own private field with no logic between. Its option set matches
 * the ACIS class except that it has no UDA or PMI members. All properties are marked
 * Browsable(true) so a property grid lists them.
 */
#region

using System.ComponentModel;

#endregion

namespace Jalrirel.VIZDesign
{

	/// <summary>
	///     Summary description for ImportOption_Hoops_CATIA_V4.
	/// </summary>
	public class ImportOptionHoops_CATIA_V4 : ImportOptionHoops
	{
		#region Fields

		/// <summary>
		/// Left unset by the constructor, both enum fields hold their type's zero value until
		/// assigned.
		/// </summary>
		private importReadingMode_Hoops readingMode;
		private importQuality_Hoops tessQuality;

		private importQualityCustomLimit_Hoops chordLimit;

		/// <summary>
		/// Plain numeric settings that start at 0 and accept any value, negative included, because
		/// the setters do no range checks.
		/// </summary>
		private int chordHeightRatio;

		private float maximumChordHeight;

		private int angleTolerance;


		/// <summary>
		/// All flags start false, so each optional category is off until set.
		/// </summary>
		private bool massProperty;


		private bool solids;

		private bool surfaces;

		private bool wireframes;

		private bool attributes;


		private bool hiddenObjects;


		private bool freeCurve;

		private bool freePoint;


		private bool activeFilter;

		private bool constructionAndReferences;

		private bool convertNURBS;

		#endregion

		#region Class properties

		/// <summary>
		/// Each accessor passes the value straight through to its field, with no validation or
		/// notification.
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
		/// These geometry flags are independent, and nothing stops all three from being false at
		/// once.
		/// </summary>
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


		[Browsable(true)] public override bool ConvertNURBS { get => convertNURBS; set => convertNURBS = value; }

		#endregion

		#region Constructor

		/// <summary>
		/// The body is empty, so the defaults noted above are the initial state.
		/// </summary>
		public ImportOptionHoops_CATIA_V4()
		{
		}

		#endregion
	}
}
