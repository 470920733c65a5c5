/*
 * Holds the HOOPS import settings used for Inventor files, in the same shape as the IGES options.
 * Each override stores its value in a private field and returns it unchanged, and no setter
 * validates or clamps its input. Browsable(true) on every member keeps it visible for editing in a
 * property browser such as PropertyGrid. This set includes Attributes and has no
 * ConstructionAndReferences member.
 */
using System.ComponentModel;

namespace Jalrirel.VIZDesign;

public class ImportOptionHoops_Inventor : ImportOptionHoops
{
	private ImportOptionHoops.importReadingMode_Hoops readingMode;

	private ImportOptionHoops.importQuality_Hoops tessQuality;

	private ImportOptionHoops.importQualityCustomLimit_Hoops chordLimit;

	/// <summary>
	/// Defaults to 0 and accepts any int, so negative or zero ratios are kept exactly as they were
	/// set.
	/// </summary>
	private int chordHeightRatio;

	/// <summary>
	/// Stored unchecked, so NaN or negative values set here are returned unchanged by the getter.
	/// </summary>
	private float maximumChordHeight;

	private int angleTolerance;

	/// <summary>
	/// The boolean fields from here on all start as false, because the constructor leaves them at
	/// their defaults.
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

	private bool convertNURBS;

	/// <summary>
	/// Until a value is assigned, this returns the zero value of the enum.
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

	/// <summary>
	/// Attributes is present in this option set but not in the IGES one, so code that handles both
	/// classes must not assume both sets have it.
	/// </summary>
	[Browsable(true)]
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
	/// Assigns nothing; each setting keeps its type default until a caller or a property editor
	/// changes it.
	/// </summary>
	public ImportOptionHoops_Inventor()
	{
	}
}
