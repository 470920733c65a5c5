/*
 * Defines one import-option set per source format (Solid Edge, SolidWorks, STEP, UGNX) and a type
 * converter that also accepts string input. Each option class overrides a subset of the
 * ImportOption base properties as auto-properties marked Browsable(true), so values are stored per
 * instance and a property grid can show and edit them. Each format has a different subset: for
 * example, STEP has no FreeCurve, FreePoint or UDA, and only UGNX has the NX layer and sheet
 * switches. A constructor seeds the starting defaults, and callers may overwrite any of them
 * afterwards through the public setters.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Import예약어 중 SOLIDEDGE이 설정 되었을 때 Import옵션.
    /// </summary>
    public class ImportOptionSolidEdge : ImportOption
    {
        /// <summary>
        /// Each override is an auto-property, so its value is kept in this object's own backing
        /// field and not in any base storage. NoInlining on the accessors keeps every get and set a
        /// real method call.
        /// </summary>
        [Browsable(true)]
        public override bool GraphicalMode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        /// <summary>
        /// TessQuality is not set in the constructor, so it starts at default(importQuality), the
        /// enum's zero value.
        /// </summary>
        [Browsable(true)]
        public override ImportOption.importQuality TessQuality { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        /// <summary>
        /// HiddenEntity, SuppressedEntity, MassProperty, Healing and the Free* flags are not set in
        /// the constructor, so each starts as false.
        /// </summary>
        [Browsable(true)]
        public override bool HiddenEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SuppressedEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SheetBody { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool MassProperty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool Healing { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeSurface { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeCurve { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        /// <summary>
        /// FreePoint appears only in this set and the UGNX set; the SolidWorks and STEP classes do
        /// not override it.
        /// </summary>
        [Browsable(true)]
        public override bool FreePoint { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool UDA { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }

        /// <summary>
        /// Only GraphicalMode and SheetBody become true here; every other overridden flag keeps the
        /// bool default of false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImportOptionSolidEdge()
        {
            GraphicalMode = true;
            SheetBody = true;
        }
    }
    
    /// <summary>
    /// Import예약어 중 SOLIDWORKS이 설정 되었을 때 Import옵션.
    /// </summary>
    public class ImportOptionSolidWorks : ImportOption
    {
        /// <summary>
        /// This is the Solid Edge set without FreePoint and with PMI added, so the two classes
        /// can't be swapped without changing which options are shown.
        /// </summary>
        [Browsable(true)]
        public override bool GraphicalMode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override ImportOption.importQuality TessQuality { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool HiddenEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SuppressedEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SheetBody { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool MassProperty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool Healing { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeSurface { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeCurve { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool UDA { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool PMI { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImportOptionSolidWorks()
        {
            // Both setters stay public, so these assignments only set the starting value; a caller
            // or a property grid can still change them later.
            GraphicalMode = true; //sw는 tessellation이전까지 데이터 유실이라 그래픽모드 고정으로 가야 함.
            SheetBody = true;
        }
    }

    /// <summary>
    /// Import예약어 중 STEP이 설정 되었을 때 Import옵션.
    /// </summary>
    public class ImportOptionStep : ImportOption
    {
        /// <summary>
        /// STEP exposes nine options and omits FreeCurve, FreePoint and UDA, which the other three
        /// formats all override.
        /// </summary>
        [Browsable(true)]
        public override bool GraphicalMode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override ImportOption.importQuality TessQuality { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool HiddenEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SuppressedEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SheetBody { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool MassProperty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool Healing { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeSurface { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool PMI { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImportOptionStep()
        {
            // Unlike the Solid Edge and SolidWorks sets, GraphicalMode is not set here, so a new
            // STEP option set starts with it false.
            SheetBody = true;
        }
    }

    /// <summary>
    /// Import예약어 중 UGNX이 설정 되었을 때 Import옵션.
    /// </summary>
    public class ImportOptionUGNX : ImportOption
    {
        /// <summary>
        /// UGNX overrides every property used by the other three classes, plus the three
        /// NX-specific ones declared at the end.
        /// </summary>
        [Browsable(true)]
        public override bool GraphicalMode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override ImportOption.importQuality TessQuality { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool HiddenEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SuppressedEntity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool SheetBody { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool MassProperty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool Healing { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeSurface { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreeCurve { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool FreePoint { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool UDA { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool PMI { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        /// <summary>
        /// NXSheetOnly and NXFeatureOnlyAndAll are not touched by the constructor, so both start
        /// false.
        /// </summary>
        [Browsable(true)]
        public override bool NXSheetOnly { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool NXFeatureOnlyAndAll { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }
        [Browsable(true)]
        public override bool ReadVisibleLayerOnly { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)]  set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImportOptionUGNX()
        {
            SheetBody = true;
            // This is the only class in this set that turns ReadVisibleLayerOnly on by default;
            // UGNX also leaves GraphicalMode false, like STEP.
            ReadVisibleLayerOnly = true;
        }
    }

    /// <summary>
    /// Builds on ExpandableObjectConverter, so a property grid can expand an object that uses this
    /// converter into its sub-properties, and string is added as an accepted source type.
    /// </summary>
    public class CADVersionConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// The context argument is not used for the string test; it is passed to the base call only
        /// for other source types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        {
            // The test uses exact Type equality. Because string is sealed, a string source is the
            // only case that is accepted here.
            if (sourceType == typeof(string))
            {
                // Returning true only reports that conversion from string is possible. ConvertFrom
                // is not overridden in this class, so the actual conversion is done by the base
                // converter.
                return true;
            }
            // Any other source type gets the base TypeConverter answer, which by default accepts
            // an InstanceDescriptor and rejects the rest.
            return base.CanConvertFrom(context, sourceType);
        }
    }
}
