/*
 * Holds the HOOPS import settings used for IGES files. Each member overrides an ImportOptionHoops
 * property and reads or writes its own private field without any checks, so a get returns exactly
 * what the last set stored. Every override is marked Browsable(true), which lets a property
 * browser such as PropertyGrid list and edit it. Next to the shared reading-mode, tessellation and
 * entity-filter options, this set includes ConstructionAndReferences.
 */
using System.ComponentModel;

namespace Jalrirel.VIZDesign;

public class ImportOptionHoops_IGES : ImportOptionHoops
{
	private ImportOptionHoops.importReadingMode_Hoops readingMode;

	private ImportOptionHoops.importQuality_Hoops tessQuality;

	private ImportOptionHoops.importQualityCustomLimit_Hoops chordLimit;

	/// <summary>
	/// Starts at 0 because the empty constructor assigns nothing, and the setter stores any int,
	/// including negative values.
	/// </summary>
	private int chordHeightRatio;

	/// <summary>
	/// The setter stores any float unchecked, so NaN, infinity or a negative height pass through as
	/// given.
	/// </summary>
	private float maximumChordHeight;

	private int angleTolerance;

	/// <summary>
	/// Every flag below starts as false until a caller or a property editor sets it.
	/// </summary>
	private bool massProperty;

	private bool solids;

	private bool surfaces;

	private bool wireframes;

	private bool hiddenObjects;

	private bool freeCurve;

	private bool freePoint;

	private bool activeFilter;

	private bool constructionAndReferences;

	private bool convertNURBS;

	/// <summary>
	/// Before any set, the getter returns the enum's zero value, because the backing field is never
	/// initialized.
	/// </summary>
	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	[Browsable(true)]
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

	/// <summary>
	/// The setter only records the choice; nothing in this class converts geometry.
	/// </summary>
	[Browsable(true)]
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

	/// <summary>
	/// Sets nothing, so a new instance has enums and numbers at 0 and every flag false.
	/// </summary>
	public ImportOptionHoops_IGES()
	{
	}
}
