/*
 * Holds the settings for a CAD import: tessellation mode and quality, which kinds of entities to
 * load, conversion and healing flags, and a reading type chosen from a list. The constructor fills
 * in working defaults. Copy takes every setting except the list from another instance.
 * SetReadingType picks the entry of ReadingTypeList whose Value equals a given number. Every
 * property is marked Browsable(false), so a property grid shows none of them. The Range attributes
 * only take effect when a DataAnnotations validator checks the object; the setters themselves
 * accept any value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalrirel.License;
namespace Jalrirel.VIZDesign
{
	public class ImportOptionHoops
	{
		public enum importLoadingMode_Hoops
		{
			Complete,
			Incremental
		}

		public enum importReadingMode_Hoops
		{
			Solid = 0,
			eReadingTypeObjectDrivenAsNeeded = 1,
			TessellationOnly = 2
		}

		public enum importQuality_Hoops
		{
			ExtraLow,
			Low,
			Medium,
			High,
			ExtraHigh,
			Custom
		}

		public enum importQualityCustomLimit_Hoops
		{
			Ratio,
			Height,
			ChordHeightAndAngle,
			ePreset
		}

		[Browsable(false)]
		[Category("Tessellation")]
		public virtual importReadingMode_Hoops ReadingMode { get; set; }

		[Browsable(false)]
		[DisplayName("Tessellation Level")]
		[Category("Tessellation")]
		public virtual importQuality_Hoops TessQuality { get; set; }

		/// <summary>
		/// The constructor never assigns this, so it starts at Ratio, the zero member of its enum.
		/// </summary>
		[Browsable(false)]
		[Category("Tessellation")]
		[DisplayName("Chord Limit")]
		public virtual importQualityCustomLimit_Hoops ChordLimit { get; set; }

		[Browsable(false)]
		[DisplayName("Chord Height Ratio")]
		[Category("Tessellation")]
		[Range(50, 10000, ErrorMessage = "Limit be between 50 to 10000")]
		public virtual int ChordHeightRatio { get; set; }

		[Category("Tessellation")]
		[Range(0.001, 1.7976931348623157E+308, ErrorMessage = "Minimum 0.001")]
		[Browsable(false)]
		[DisplayName("Maximum Chord Height")]
		public virtual float MaximumChordHeight { get; set; }

		[Browsable(false)]
		[Range(10, 40, ErrorMessage = "Angle Tolerance be between 10 to 40")]
		[DisplayName("Angle Tolerance")]
		[Category("Tessellation")]
		public virtual int AngleTolerance { get; set; }

		[Browsable(false)]
		[Category("General")]
		[DisplayName("C0025")]
		public virtual bool MassProperty { get; set; }

		[Browsable(false)]
		[Category("General")]
		public virtual bool DisassembleBody { get; set; }

		[DisplayName("C0021")]
		[Browsable(false)]
		[Category("General")]
		public virtual bool UDA { get; set; }

		[Browsable(false)]
		[Category("General")]
		public virtual bool Solids { get; set; }

		[Browsable(false)]
		[Category("General")]
		public virtual bool Surfaces { get; set; }

		[Category("General")]
		[Browsable(false)]
		public virtual bool Wireframes { get; set; }

		[Category("General")]
		[Browsable(false)]
		public virtual bool Attributes { get; set; }

		[Category("General")]
		[DisplayName("Hidden Objects")]
		[Browsable(false)]
		public virtual bool HiddenObjects { get; set; }

		[Category("General")]
		[Browsable(false)]
		public virtual bool FreeCurve { get; set; }

		[Browsable(false)]
		[Category("General")]
		public virtual bool FreePoint { get; set; }

		[Category("General")]
		[DisplayName("Construction And References")]
		[Browsable(false)]
		public virtual bool ConstructionAndReferences { get; set; }

		[Category("General")]
		[DisplayName("Active Filter")]
		[Browsable(false)]
		public virtual bool ActiveFilter { get; set; }

		[Category("General")]
		[DisplayName("3D PMI")]
		[Browsable(false)]
		public virtual bool PMI { get; set; }

		[Category("General")]
		[DisplayName("Number of Procsses")]
		[Browsable(false)]
		[Range(1, 8, ErrorMessage = "Number of Procsses be between 1 to 8")]
		public virtual int NumberOfProcsses { get; set; }

		[Category("Conversion")]
		[DisplayName("Convert Curves and Sufaces to NURBS")]
		[Browsable(false)]
		public virtual bool ConvertNURBS { get; set; }

		[DisplayName("Heal Orientations")]
		[Category("Option")]
		[Browsable(false)]
		public virtual bool HealOrientations { get; set; }

		[DisplayName("Split Surface Model")]
		[Browsable(false)]
		[Category("Option")]
		public virtual bool SplitSurfaceModel { get; set; }

		[Category("Option")]
		[Browsable(false)]
		[DisplayName("BRep Edge")]
		public virtual bool BRepEdge { get; set; }

		[Category("Option")]
		[DisplayName("Reading Type")]
		[Browsable(false)]
		public virtual CADVersion ReadingType { get; set; }

		[DisplayName("Reading Type")]
		[Category("Option")]
		[Browsable(false)]
		public List<CADVersion> ReadingTypeList { get; set; }

		/// <summary>
		/// The defaults sit inside the Range bounds: ChordHeightRatio 2000 lies within 50 to 10000,
		/// AngleTolerance 40 is the top of 10 to 40, MaximumChordHeight 1 is above 0.001, and
		/// NumberOfProcsses 1 is the floor of 1 to 8. Everything not set here keeps its type
		/// default, so the other flags are false and ReadingType and ReadingTypeList are null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportOptionHoops()
		{
			TessQuality = importQuality_Hoops.Medium;
			ReadingMode = importReadingMode_Hoops.TessellationOnly;
			ChordHeightRatio = 2000;
			AngleTolerance = 40;
			MaximumChordHeight = 1f;
			NumberOfProcsses = 1;
			Solids = true;
			Surfaces = true;
			Wireframes = true;
			Attributes = true;
			ActiveFilter = true;
		}

		/// <summary>
		/// Copies each setting field by field from import. ReadingTypeList is left alone, so the
		/// target keeps its own list while ReadingType may then point at an entry of the source's
		/// list. A null import throws NullReferenceException at the first assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Copy(ImportOptionHoops import)
		{
			ReadingMode = import.ReadingMode;
			TessQuality = import.TessQuality;
			ChordLimit = import.ChordLimit;
			ChordHeightRatio = import.ChordHeightRatio;
			MaximumChordHeight = import.MaximumChordHeight;
			AngleTolerance = import.AngleTolerance;
			MassProperty = import.MassProperty;
			DisassembleBody = import.DisassembleBody;
			UDA = import.UDA;
			Solids = import.Solids;
			Surfaces = import.Surfaces;
			Wireframes = import.Wireframes;
			Attributes = import.Attributes;
			HiddenObjects = import.HiddenObjects;
			FreeCurve = import.FreeCurve;
			FreePoint = import.FreePoint;
			ConstructionAndReferences = import.ConstructionAndReferences;
			ActiveFilter = import.ActiveFilter;
			PMI = import.PMI;
			NumberOfProcsses = import.NumberOfProcsses;
			ConvertNURBS = import.ConvertNURBS;
			HealOrientations = import.HealOrientations;
			SplitSurfaceModel = import.SplitSurfaceModel;
			BRepEdge = import.BRepEdge;
			ReadingType = import.ReadingType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetReadingType(int nType)
		{
			// Without a list there is nothing to choose from, and ReadingType keeps whatever value
			// it had.
			if (ReadingTypeList == null)
			{
				return;
			}
			// The loop does not stop at the first match, so when several entries share the same
			// Value the last one wins. For example, with Values 1, 2, 2 and nType 2, the third
			// entry is chosen.
			foreach (CADVersion readingType in ReadingTypeList)
			{
				if (readingType.Value.Equals(nType))
				{
					ReadingType = readingType;
				}
			}
			// The fallback to the last entry applies only while ReadingType is still null. If an
			// earlier choice exists and nothing matched, that earlier choice stays. An empty list
			// leaves ReadingType null.
			if (ReadingType == null && ReadingTypeList.Count > 0)
			{
				ReadingType = ReadingTypeList.Last();
			}
		}

		/// <summary>
		/// Returns the same list instance, not a copy, so changes made by the caller show up in
		/// ReadingTypeList. It returns null if the list was never assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<CADVersion> GetVersions()
		{
			return ReadingTypeList;
		}
	}
}
