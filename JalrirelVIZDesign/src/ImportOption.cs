/*
 * Holds the settings for a CAD import as plain stored values, with a tessellation quality level
 * and a set of on/off flags. Every property is virtual and is marked Browsable(false), so a
 * property grid that honors BrowsableAttribute hides them all until a subclass overrides one and
 * marks it visible. ImportOption3DXML does this for GraphicalMode and PMI, the two properties in
 * the "Graphical" category, and stores them in its own fields. No setter validates or links
 * values, so each flag can be changed alone in any order.
 */
using DevExpress.XtraVerticalGrid;
using System.ComponentModel;

namespace Jalrirel.VIZDesign
{
    public class ImportOption
    {
        /// <summary>
        /// Disable is declared first, so it is 0 and is the value of a field of this type that was
        /// never set.
        /// </summary>
        public enum importBoolean
        {
            Disable,
            Enable
        }

        /// <summary>
        /// Ordered from coarsest (Coarse = 0) to finest (Best = 3); a new ImportOption starts at
        /// Normal (1).
        /// </summary>
        public enum importQuality
        {
            Coarse,
            Normal,
            Better,
            Best
        }

        /// <summary>
        /// Read and written only by the base GraphicalMode property; because ImportOption3DXML
        /// overrides that property with its own field, this field is left untouched for those
        /// objects.
        /// </summary>
        private bool m_GraphicalMode;

        private ImportOption.importQuality m_TessQuality = ImportOption.importQuality.Normal;

        private bool m_HiddenEntity;

        private bool m_SuppressedEntity;

        private bool m_SheetBody;

        private bool m_MassProperty;

        private bool m_Healing;

        private bool m_FreeSurface;

        private bool m_FreeCurve;

        private bool m_FreePoint;

        private bool m_UDA;

        private bool m_PMI;

        private bool m_DisassembleBody;

        private bool m_NXSheetOnly;

        private bool m_NXFeatureOnlyAndAll;

        private bool m_ReadVisibleLayerOnly;

        /// <summary>
        /// Hidden from property grids at this level; ImportOption3DXML's override is the only one
        /// in this code that makes it visible.
        /// </summary>
        [Browsable(false), Category("Graphical")]
        public virtual bool GraphicalMode
        {
            get
            {
                return this.m_GraphicalMode;
            }
            set
            {
                this.m_GraphicalMode = value;
            }
        }

        /// <summary>
        /// The DisplayName is a code rather than readable text; grids that honor
        /// DisplayNameAttribute show that code as the caption, and properties without one show
        /// their own name.
        /// </summary>
        [Browsable(false), Category("Import Option"), DisplayName("C0026")]
        public virtual ImportOption.importQuality TessQuality
        {
            get
            {
                return this.m_TessQuality;
            }
            set
            {
                this.m_TessQuality = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0019")]
        public virtual bool HiddenEntity
        {
            get
            {
                return this.m_HiddenEntity;
            }
            set
            {
                this.m_HiddenEntity = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0020")]
        public virtual bool SuppressedEntity
        {
            get
            {
                return this.m_SuppressedEntity;
            }
            set
            {
                this.m_SuppressedEntity = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0024")]
        public virtual bool SheetBody
        {
            get
            {
                return this.m_SheetBody;
            }
            set
            {
                this.m_SheetBody = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0025")]
        public virtual bool MassProperty
        {
            get
            {
                return this.m_MassProperty;
            }
            set
            {
                this.m_MassProperty = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0027")]
        public virtual bool Healing
        {
            get
            {
                return this.m_Healing;
            }
            set
            {
                this.m_Healing = value;
            }
        }

        /// <summary>
        /// There is no DisplayName here, so a grid caption falls back to the property name
        /// FreeSurface, as with FreeCurve, FreePoint and DisassembleBody.
        /// </summary>
        [Browsable(false), Category("Import Option")]
        public virtual bool FreeSurface
        {
            get
            {
                return this.m_FreeSurface;
            }
            set
            {
                this.m_FreeSurface = value;
            }
        }

        [Browsable(false), Category("Import Option")]
        public virtual bool FreeCurve
        {
            get
            {
                return this.m_FreeCurve;
            }
            set
            {
                this.m_FreeCurve = value;
            }
        }

        [Browsable(false), Category("Import Option")]
        public virtual bool FreePoint
        {
            get
            {
                return this.m_FreePoint;
            }
            set
            {
                this.m_FreePoint = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("C0021")]
        public virtual bool UDA
        {
            get
            {
                return this.m_UDA;
            }
            set
            {
                this.m_UDA = value;
            }
        }

        [Browsable(false), Category("Graphical")]
        public virtual bool PMI
        {
            get
            {
                return this.m_PMI;
            }
            set
            {
                this.m_PMI = value;
            }
        }

        [Browsable(false), Category("Import Option")]
        public virtual bool DisassembleBody
        {
            get
            {
                return this.m_DisassembleBody;
            }
            set
            {
                this.m_DisassembleBody = value;
            }
        }

        /// <summary>
        /// The DisplayName drops the "NX" prefix, so the caption differs from the property name;
        /// the next two properties work the same way.
        /// </summary>
        [Browsable(false), Category("Import Option"), DisplayName("SheetOnly")]
        public virtual bool NXSheetOnly
        {
            get
            {
                return this.m_NXSheetOnly;
            }
            set
            {
                this.m_NXSheetOnly = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("FeatureOnlyAndAll")]
        public virtual bool NXFeatureOnlyAndAll
        {
            get
            {
                return this.m_NXFeatureOnlyAndAll;
            }
            set
            {
                this.m_NXFeatureOnlyAndAll = value;
            }
        }

        [Browsable(false), Category("Import Option"), DisplayName("ReadVisibleLayerOnly")]
        public virtual bool ReadVisibleLayerOnly
        {
            get
            {
                return this.m_ReadVisibleLayerOnly;
            }
            set
            {
                this.m_ReadVisibleLayerOnly = value;
            }
        }

        /// <summary>
        /// The field initializer already sets Normal; this call goes through the virtual property,
        /// so a subclass that overrides TessQuality gets this value in its own setter before its
        /// own constructor body runs.
        /// </summary>
        public ImportOption()
        {
            this.TessQuality = ImportOption.importQuality.Normal;
        }
    }
    /// <summary>
    /// Re-exposes GraphicalMode and PMI with Browsable(true) so they appear in a grid, backed by
    /// fields of this class rather than the base ones; all other options stay hidden as inherited.
    /// </summary>
    public class ImportOption3DXML : ImportOption
    {
        private bool m_GraphicalMode;

        private bool m_PMI;

        [Browsable(true)]
        public override bool GraphicalMode
        {
            get
            {
                return this.m_GraphicalMode;
            }
            set
            {
                this.m_GraphicalMode = value;
            }
        }

        [Browsable(true)]
        public override bool PMI
        {
            get
            {
                return this.m_PMI;
            }
            set
            {
                this.m_PMI = value;
            }
        }

        public ImportOption3DXML()
        {
            // Unlike the base class, where GraphicalMode starts false, a 3DXML option object
            // starts in graphical mode.
            this.GraphicalMode = true;
        }
    }
}
