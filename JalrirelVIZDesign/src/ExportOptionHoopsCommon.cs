/*
 * Holds the settings for exporting a model through a HOOPS-based exporter, with one base class
 * that declares every option and one subclass per target format (ACIS, IGES, JT, Parasolid). Every
 * base property is marked Browsable(false), and each subclass overrides only the options that
 * apply to its format, marks them Browsable(true) and stores them in its own backing fields. The
 * constructors set a few defaults. JT also builds a list of file versions and picks one through
 * SetVersion, which later callers can use to switch the version by its numeric value. Range
 * attributes only describe the allowed values, because the setters store whatever they receive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Plain option bag: each property is a virtual get/set over a private field, so a subclass can
    /// move storage into its own field and change the attributes the property browser sees.
    /// </summary>
    public class ExportOptionHoops
    {
        /// <summary>
        /// Values a caller can use to say which custom chord limit applies; nothing in this class
        /// reads ChordLimit to choose between ChordHeightRatio and MaximumChordHeight.
        /// </summary>
        public enum exportQualityCustomLimit_Hoops
        {
            Ratio,
            Height
        }

        /// <summary>
        /// Ordinals run from ExtraLow = 0 to Custom = 5, so a new instance reports ExtraLow because
        /// no constructor assigns TessQuality.
        /// </summary>
        public enum exportQuality_Hoops
        {
            ExtraLow,
            Low,
            Medium,
            High,
            ExtraHigh,
            Custom
        }

        /// <summary>
        /// TessellationOnly has ordinal 2, so the base constructor must set it explicitly;
        /// otherwise new instances would default to FeatureTrees.
        /// </summary>
        public enum exportWritingMode_Hoops
        {
            FeatureTrees,
            BRep_Tessellation,
            TessellationOnly
        }

        /// <summary>
        /// Backs TessQuality and keeps the enum's zero value, ExtraLow, until something assigns it.
        /// </summary>
        private exportQuality_Hoops _TessellationLevel;

        private exportQualityCustomLimit_Hoops _ChordLimit;

        /// <summary>
        /// Starts at 0, which is below the declared range of 50 to 10000 until a caller sets it.
        /// </summary>
        private int _ChordHeightRatio;

        /// <summary>
        /// Starts at 0, which is below the declared minimum of 0.001 until a caller sets it.
        /// </summary>
        private float _MaximumChordHeight;

        /// <summary>
        /// Starts at 0, which is outside the declared range of 10 to 40 until a caller sets it.
        /// </summary>
        private int _AngleTolerance;

        private bool _SaveAsMillimeter;

        private bool _SaveAsBinary;

        /// <summary>
        /// Separate from _SaveAsBinary, and setting one never changes the other.
        /// </summary>
        private bool _BinaryFile;

        private bool _SaveAnalyticsToNurbs;

        private bool _SaveFacetedToWireframe;

        private bool _SaveSolidsAsFaces;

        private bool _WriteHiddenObjects;

        private bool _WriteTessellation;

        private exportWritingMode_Hoops _WritingMode;

        /// <summary>
        /// Null in every instance until a version is chosen; only the JT subclass chooses one in
        /// its constructor.
        /// </summary>
        private CADVersion _FileVersion;

        /// <summary>
        /// Null unless a subclass or caller assigns a list, and SetVersion walks this list without
        /// a null check.
        /// </summary>
        private List<CADVersion> _FileVersionList;

        private bool _WritePMI;

        private bool _UseShortName;

        private bool _KeepCurrentTessellation;

        private bool _AccurateTessellation;

        private bool _MeshQuality;

        /// <summary>
        /// Starts at 0, which lies inside the declared range of 0 to 100.
        /// </summary>
        private int _MeshQualityValue;
        /// <summary>
        /// Hidden in the base class like every other option; a format subclass makes it visible by
        /// overriding it with Browsable(true).
        /// </summary>
        [DisplayName("Tessellation Level")]
        [Browsable(false)]
        [Category("Tessellation")]
        public virtual exportQuality_Hoops TessQuality
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _TessellationLevel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _TessellationLevel = value;
            }
        }

        [DisplayName("Chord Limit")]
        [Browsable(false)]
        [Category("Tessellation")]
        public virtual exportQualityCustomLimit_Hoops ChordLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ChordLimit;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ChordLimit = value;
            }
        }

        /// <summary>
        /// The setter stores any int, including 0 or negative values. The Range of 50 to 10000 is
        /// only checked by code that runs DataAnnotations validation on this object.
        /// </summary>
        [Category("Tessellation")]
        [Browsable(false)]
        [DisplayName("Chord Height Ratio")]
        [Range(50, 10000, ErrorMessage = "Limit be between 50 to 10000")]
        public virtual int ChordHeightRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ChordHeightRatio;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ChordHeightRatio = value;
            }
        }

        /// <summary>
        /// The property is a float, but the Range uses double bounds, so a validator compares the
        /// float against 0.001 as a double. The setter itself accepts any value.
        /// </summary>
        [Category("Tessellation")]
        [Range(0.001, double.MaxValue, ErrorMessage = "Minimum 0.001")]
        [Browsable(false)]
        [DisplayName("Maximum Chord Height")]
        public virtual float MaximumChordHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MaximumChordHeight;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MaximumChordHeight = value;
            }
        }

        /// <summary>
        /// Only validation metadata limits this to 10 to 40; the setter stores the value unchanged.
        /// </summary>
        [Category("Tessellation")]
        [Browsable(false)]
        [DisplayName("Angle Tolerance")]
        [Range(10, 40, ErrorMessage = "Angle Tolerance be between 10 to 40")]
        public virtual int AngleTolerance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AngleTolerance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _AngleTolerance = value;
            }
        }

        /// <summary>
        /// In the ACIS subclass this is overridden with its own field, so a value set on an ACIS
        /// instance never reaches the base _SaveAsMillimeter.
        /// </summary>
        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Save as Millimter")]
        public virtual bool SaveAsMillimeter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAsMillimeter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAsMillimeter = value;
            }
        }

        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Save as Binary")]
        public virtual bool SaveAsBinary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAsBinary;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAsBinary = value;
            }
        }

        /// <summary>
        /// No subclass overrides this, so it stays hidden from property browsers for every format
        /// shown here.
        /// </summary>
        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Binary File")]
        public virtual bool BinaryFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BinaryFile;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _BinaryFile = value;
            }
        }

        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Analytics to Nurbs")]
        public virtual bool SaveAnalyticsToNurbs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAnalyticsToNurbs;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAnalyticsToNurbs = value;
            }
        }

        [DisplayName("Faceted to Wireframe")]
        [Browsable(false)]
        [Category("Option")]
        public virtual bool SaveFacetedToWireframe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveFacetedToWireframe;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveFacetedToWireframe = value;
            }
        }

        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Solids As Faces")]
        public virtual bool SaveSolidsAsFaces
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveSolidsAsFaces;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveSolidsAsFaces = value;
            }
        }

        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Write Hidden Objects")]
        public virtual bool WriteHiddenObjects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteHiddenObjects;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteHiddenObjects = value;
            }
        }

        [Category("Option")]
        [Browsable(false)]
        [DisplayName("Write Tessellation")]
        public virtual bool WriteTessellation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteTessellation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteTessellation = value;
            }
        }

        /// <summary>
        /// No DisplayName is given, so property browsers show the member name. JT is the only
        /// subclass that makes it visible.
        /// </summary>
        [Browsable(false)]
        [Category("Tessellation")]
        public virtual exportWritingMode_Hoops WritingMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WritingMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WritingMode = value;
            }
        }

        /// <summary>
        /// JT overrides this with its own field, so for JT instances SetVersion reads and writes
        /// the JT field and leaves the base _FileVersion null.
        /// </summary>
        [DisplayName("File Version")]
        [Browsable(false)]
        [Category("Option")]
        public virtual CADVersion FileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _FileVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _FileVersion = value;
            }
        }

        /// <summary>
        /// Holds the versions a caller can choose from. It is not virtual and stays hidden, and it
        /// shares the display name of FileVersion.
        /// </summary>
        [DisplayName("File Version")]
        [Browsable(false)]
        [Category("Option")]
        public List<CADVersion> FileVersionList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _FileVersionList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _FileVersionList = value;
            }
        }

        [Browsable(false)]
        [Category("Option")]
        [DisplayName("Write PMI")]
        public virtual bool WritePMI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WritePMI;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WritePMI = value;
            }
        }

        [Browsable(false)]
        [DisplayName("Use Short Name")]
        [Category("Option")]
        public virtual bool UseShortName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _UseShortName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _UseShortName = value;
            }
        }

        [Category("Option")]
        [DisplayName("Keep Current Tessellation")]
        [Browsable(false)]
        public virtual bool KeepCurrentTessellation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _KeepCurrentTessellation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _KeepCurrentTessellation = value;
            }
        }

        [Category("Option")]
        [DisplayName("Accurate Tessellation")]
        [Browsable(false)]
        public virtual bool AccurateTessellation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AccurateTessellation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _AccurateTessellation = value;
            }
        }

        [Category("Option")]
        [DisplayName("Adjust Mesh Quality")]
        [Browsable(false)]
        public virtual bool MeshQuality
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MeshQuality;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MeshQuality = value;
            }
        }

        /// <summary>
        /// The 0 to 100 range is metadata only; values outside it are stored as given.
        /// </summary>
        [DisplayName("Quality")]
        [Browsable(false)]
        [Category("Option")]
        [Range(0, 100, ErrorMessage = "Quality be between 0 to 100")]
        public virtual int MeshQualityValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MeshQualityValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MeshQualityValue = value;
            }
        }

        /// <summary>
        /// The assignment goes through the virtual setter. For a JT instance this runs before the
        /// JT constructor body and writes TessellationOnly into the JT's own _WritingMode, so every
        /// subclass starts with that mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionHoops()
        {
            WritingMode = exportWritingMode_Hoops.TessellationOnly;
        }

        /// <summary>
        /// Chooses FileVersion from FileVersionList by comparing each entry's Value with nVersion.
        /// For example, with entries whose Values are 0 and 1, calling SetVersion(1) selects the
        /// second entry. If the list is empty or null, the fallback below cannot choose anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVersion(int nVersion)
        {
            // The loop does not stop at the first match, so if two entries share a Value the later
            // one wins. A null list throws NullReferenceException here.
            foreach (CADVersion item in FileVersionList)
            {
                if (item.Value.Equals(nVersion))
                {
                    FileVersion = item;
                }
            }
            // The fallback to the last entry applies only while FileVersion is still null. A call
            // with an unknown number after a successful call keeps the earlier choice instead of
            // switching to the last entry.
            if (FileVersion == null && FileVersionList.Count > 0)
            {
                FileVersion = FileVersionList.Last();
            }
        }

        /// <summary>
        /// Returns the stored list reference itself, so adding or removing entries through the
        /// result changes the choices that SetVersion searches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CADVersion> GetVersions()
        {
            return FileVersionList;
        }
    }
    /// <summary>
    /// ACIS options: this subclass exposes only the millimetre and binary flags, and each is stored
    /// in a field declared here.
    /// </summary>
    public class ExportOptionHoops_ACIS : ExportOptionHoops
    {
        /// <summary>
        /// These fields hide the base fields of the same names; the overridden properties below
        /// read and write only these.
        /// </summary>
        private bool _SaveAsMillimeter;

        private bool _SaveAsBinary;
        [Browsable(true)]
        public override bool SaveAsMillimeter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAsMillimeter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAsMillimeter = value;
            }
        }

        [Browsable(true)]
        public override bool SaveAsBinary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAsBinary;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAsBinary = value;
            }
        }

        /// <summary>
        /// Binary output is on by default, and SaveAsMillimeter keeps its default of false.
        /// WritingMode was already set to TessellationOnly by the base constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionHoops_ACIS()
        {
            SaveAsBinary = true;
        }
    }
    /// <summary>
    /// IGES options: this subclass exposes five geometry and visibility flags, each stored in a
    /// field declared here rather than in the base class.
    /// </summary>
    public class ExportOptionHoops_IGES : ExportOptionHoops
    {
        private bool _SaveAnalyticsToNurbs;

        private bool _SaveFacetedToWireframe;

        private bool _SaveSolidsAsFaces;

        private bool _WriteHiddenObjects;

        private bool _WriteTessellation;
        [Browsable(true)]
        public override bool SaveAnalyticsToNurbs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveAnalyticsToNurbs;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveAnalyticsToNurbs = value;
            }
        }

        [Browsable(true)]
        public override bool SaveFacetedToWireframe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveFacetedToWireframe;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveFacetedToWireframe = value;
            }
        }

        [Browsable(true)]
        public override bool SaveSolidsAsFaces
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SaveSolidsAsFaces;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SaveSolidsAsFaces = value;
            }
        }

        [Browsable(true)]
        public override bool WriteHiddenObjects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteHiddenObjects;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteHiddenObjects = value;
            }
        }

        [Browsable(true)]
        public override bool WriteTessellation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteTessellation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteTessellation = value;
            }
        }

        /// <summary>
        /// Only the analytics-to-NURBS conversion is on by default; the other four IGES flags start
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionHoops_IGES()
        {
            SaveAnalyticsToNurbs = true;
        }
    }
    /// <summary>
    /// JT options: this subclass exposes the writing mode, file version, hidden objects and PMI. It
    /// is also the only class shown that fills FileVersionList.
    /// </summary>
    public class ExportOptionHoops_JT : ExportOptionHoops
    {
        /// <summary>
        /// These fields hide the base fields of the same names. The base constructor's WritingMode
        /// assignment already lands in _WritingMode here, before this class's constructor body
        /// runs.
        /// </summary>
        private exportWritingMode_Hoops _WritingMode;

        private CADVersion _FileVersion;

        private bool _WriteHiddenObjects;

        private bool _WritePMI;
        [Browsable(true)]
        public override exportWritingMode_Hoops WritingMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WritingMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WritingMode = value;
            }
        }

        [Browsable(true)]
        public override CADVersion FileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _FileVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _FileVersion = value;
            }
        }

        [Browsable(true)]
        public override bool WriteHiddenObjects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteHiddenObjects;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteHiddenObjects = value;
            }
        }

        [Browsable(true)]
        public override bool WritePMI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WritePMI;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WritePMI = value;
            }
        }

        /// <summary>
        /// The order matters. The list must exist before SetVersion runs, because SetVersion
        /// iterates over it without a null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionHoops_JT()
        {
            WritePMI = true;
            FileVersionList = new List<CADVersion>();
            FileVersionList.Add(new CADVersion("JT Version 8", 0));
            FileVersionList.Add(new CADVersion("JT Version 9", 1));
            // At this point the JT _FileVersion is still null. An entry whose Value equals 0 is
            // chosen if one exists; otherwise the fallback picks the last entry added, "JT Version
            // 9".
            SetVersion(0);
        }
    }
    /// <summary>
    /// Parasolid options: this subclass exposes only WriteTessellation, stored in its own field.
    /// </summary>
    public class ExportOptionHoops_Parasolid : ExportOptionHoops
    {
        private bool _WriteTessellation;
        [Browsable(true)]
        public override bool WriteTessellation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WriteTessellation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WriteTessellation = value;
            }
        }

        /// <summary>
        /// The body is empty, but the base constructor still runs and sets WritingMode to
        /// TessellationOnly in the base field, while WriteTessellation starts false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportOptionHoops_Parasolid()
        {
        }
    }
}
