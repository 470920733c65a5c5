/*
 * Holds per-format export settings as plain property objects: three subclasses of
 * ExportOptionHoops for STEP, STL and U3D output, and two ExportOption subclasses for common
 * entity filters and STEP versions. Each Hoops subclass overrides the base's properties with its
 * own backing fields and marks them Browsable(true), so a property grid shows the settings that
 * format overrides. Constructors set the defaults. The version-bearing classes also fill a list of
 * CADVersion entries labelled from Resources, and the Hoops ones then call SetVersion with one of
 * the numbers they assigned.
 */
namespace Jalrirel.VIZDesign
{
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// STEP settings for the Hoops path; the constructor sets only SaveAnalyticsToNurbs, so the
    /// other three flags start false.
    /// </summary>
    public class ExportOptionHoops_Step : ExportOptionHoops
    {
        
        bool _saveAnalyticsToNurbs;
        bool _saveFacetedToWireframe;
        bool _useShortName;
        bool _writePMI;
        CADVersion _FileVersion;

        [Browsable(true)]
        public override bool SaveAnalyticsToNurbs { get => _saveAnalyticsToNurbs; set => _saveAnalyticsToNurbs = value; }
        [Browsable(true)]
        public override bool SaveFacetedToWireframe { get => _saveFacetedToWireframe; set => _saveFacetedToWireframe = value; }
        [Browsable(true)]
        public override bool UseShortName { get => _useShortName; set => _useShortName = value; }
        [Browsable(true)]
        public override bool WritePMI { get => _writePMI; set => _writePMI = value; }
        [Browsable(true)]
        public override CADVersion FileVersion
        {
            get => _FileVersion; set => _FileVersion = value;
        }

        public ExportOptionHoops_Step()
        {
            this.SaveAnalyticsToNurbs = true;
            // The second CADVersion argument here is the entry's position, 0 to 2, unlike
            // ExportOptionSTEP below, which stores the version number itself.
            this.FileVersionList = new List<CADVersion>();
            this.FileVersionList.Add(new CADVersion(Resources.Export_step214, 0));
            this.FileVersionList.Add(new CADVersion(Resources.Export_step242, 1));
            this.FileVersionList.Add(new CADVersion(Resources.Export_step203, 2));

            // Called only after all three entries are in FileVersionList; 1 is the number given to
            // the Export_step242 entry.
            SetVersion(1);
        }
    }


    /// <summary>
    /// STL settings: output format, tessellation reuse and quality, and the chord and angle limits.
    /// </summary>
    public class ExportOptionHoops_STL : ExportOptionHoops
    {
        bool _BinaryFile;
        bool _KeepCurrentTessellation;
        bool _AccurateTessellation;
        exportQuality_Hoops _TessQuality;
        exportQualityCustomLimit_Hoops _ChordLimit;
        int _ChordHeightRatio;
        float _MaximumChordHeight;
        int _AngleTolerance;

        [Browsable(true)]
        public override bool BinaryFile { get => _BinaryFile; set => _BinaryFile = value; }
        [Browsable(true)]
        public override bool KeepCurrentTessellation { get => _KeepCurrentTessellation; set => _KeepCurrentTessellation = value; }
        [Browsable(true)]
        public override bool AccurateTessellation { get => _AccurateTessellation; set => _AccurateTessellation = value; }
        [Browsable(true)]
        public override exportQuality_Hoops TessQuality
        {
            get => _TessQuality;
            set
            {
                _TessQuality = value;
            }
        }

        [Browsable(true)]
        public override ExportOptionHoops.exportQualityCustomLimit_Hoops ChordLimit
        {
            get => _ChordLimit;
            set
            {
                _ChordLimit = value;
            }
        }

        /// <summary>
        /// Range is metadata only: the setter stores any int, so a value outside 50 to 10000 is
        /// caught only where data annotations are validated, for example by Validator.
        /// </summary>
        [Browsable(true)]
        [Range(50, 10000, ErrorMessage = "Limit be between 50 to 10000")]
        public override int ChordHeightRatio { get => _ChordHeightRatio; set => _ChordHeightRatio = value; }
        /// <summary>
        /// As above, the 0.001 minimum applies only under annotation validation, and the
        /// double.MaxValue upper bound leaves the top open.
        /// </summary>
        [Browsable(true)]
        [Range(0.001, double.MaxValue, ErrorMessage = "Minimum 0.001")]
        public override float MaximumChordHeight { get => _MaximumChordHeight; set => _MaximumChordHeight = value; }
        [Browsable(true)]
        public override int AngleTolerance { get => _AngleTolerance; set => _AngleTolerance = value; }

        /// <summary>
        /// Defaults are binary output, keep the current tessellation, Medium quality, the Ratio
        /// limit mode, a ratio of 2000 and a height of 1.0 (both inside their Range bounds) and an
        /// angle of 40; AccurateTessellation stays false.
        /// </summary>
        public ExportOptionHoops_STL()
        {
            this.BinaryFile = true;
            this.KeepCurrentTessellation = true;
            this.TessQuality = exportQuality_Hoops.Medium;
            ChordLimit = exportQualityCustomLimit_Hoops.Ratio;
            ChordHeightRatio = 2000;
            AngleTolerance = 40;
            MaximumChordHeight = 1.0f;
        }
    }


    /// <summary>
    /// U3D settings with a two-entry version list, one labelled Export_u3d and one Export_pdf.
    /// </summary>
    public class ExportOptionHoops_U3D : ExportOptionHoops
    {
        bool _MeshQuality;
        int _MeshQualityValue;
        CADVersion _FileVersion;
        [Browsable(true)]
        public override bool MeshQuality { get => _MeshQuality; set => _MeshQuality = value; }
        [Browsable(true)]
        public override int MeshQualityValue { get => _MeshQualityValue; set => _MeshQualityValue = value; }
        [Browsable(true)]
        public override CADVersion FileVersion { get => _FileVersion; set => _FileVersion = value; }
        public ExportOptionHoops_U3D()
        {
            this.FileVersionList = new List<CADVersion>();
            this.FileVersionList.Add(new CADVersion(Resources.Export_u3d, 0));
            this.FileVersionList.Add(new CADVersion(Resources.Export_pdf, 1));
            this.MeshQuality = true;
            // With MeshQuality on, the default value is 50.
            this.MeshQualityValue = 50;
            // 0 is the number given to the Export_u3d entry added above.
            SetVersion(0);
        }
    }

    /// <summary>
    /// Entity filters grouped under one property-grid category; there is no constructor, so every
    /// flag starts false.
    /// </summary>
    public class ExportOptionCommon : ExportOption
    {
        private bool _Healing;
        private bool _FreeSurface;
        private bool _FreePoint;
        private bool _FreeCurve;
        private bool _HiddenEntity;
        private bool _SuppressedEntity;
        private bool _ReadVisibleLayerOnly;

        [Category("Export Common Option")]
        public bool Healing { get => _Healing; set => _Healing = value; }
        [Category("Export Common Option")]
        public bool FreeSurface { get => _FreeSurface; set => _FreeSurface = value; }
        [Category("Export Common Option")]
        public bool FreePoint { get => _FreePoint; set => _FreePoint = value; }
        [Category("Export Common Option")]
        public bool FreeCurve { get => _FreeCurve; set => _FreeCurve = value; }
        /// <summary>
        /// DisplayName changes only the label the grid shows; code still uses the property name.
        /// </summary>
        [Category("Export Common Option"), DisplayName("Hidden Entity")]
        public bool HiddenEntity { get => _HiddenEntity; set => _HiddenEntity = value; }
        [DisplayName("Suppressed Entity"), Category("Export Common Option")]
        public bool SuppressedEntity { get => _SuppressedEntity; set => _SuppressedEntity = value; }

        [Category("Export Common Option"), DisplayName("ReadVisibleLayerOnly")]
        public bool ReadVisibleLayerOnly { get => _ReadVisibleLayerOnly; set => _ReadVisibleLayerOnly = value; }
    }




    /// <summary>
    /// Unlike ExportOptionHoops_Step, this uses _CADVersion and VersionList inherited from
    /// ExportOption. It numbers the entries 214, 242 and 203 rather than by position, and makes no
    /// SetVersion call, so CADVersion keeps whatever the base gives it.
    /// </summary>
    public class ExportOptionSTEP : ExportOption
    {
        [Category("Export STEP Option")]
        public CADVersion CADVersion { get => _CADVersion; set => _CADVersion = value; }

        public ExportOptionSTEP()
        {
            VersionList = new List<CADVersion>();
            VersionList.Add(new CADVersion(Resources.Export_step214, 214));
            VersionList.Add(new CADVersion(Resources.Export_step242, 242));
            VersionList.Add(new CADVersion(Resources.Export_step203, 203));
         }
    }
}
