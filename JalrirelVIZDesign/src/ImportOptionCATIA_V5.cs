/*
 * Keeps the widest set of import settings in this group: the flags shared with the other option
 * classes plus FreeCurve, FreePoint, UDA, PMI and DisassembleBody. Each is a private field behind
 * an override of an ImportOption property, so code using the base type works on this storage.
 * Every override is marked Browsable(true), so a property browser lists all thirteen. The
 * constructor turns GraphicalMode and SheetBody on and leaves the rest at their defaults.
 */
using System.ComponentModel;

namespace Jalrirel.VIZDesign
{
    public class ImportOptionCATIA_V5 : ImportOption
    {
        /// <summary>
        /// No field has an initializer: every bool starts false and TessQuality starts at the
        /// importQuality member whose value is zero.
        /// </summary>
        private bool _GraphicalMode;
        private ImportOption.importQuality _TessQuality;
        private bool _HiddenEntity;
        private bool _SuppressedEntity;
        private bool _SheetBody;
        private bool _MassProperty;
        private bool _Healing;
        private bool _FreeSurface;
        /// <summary>
        /// FreeCurve, FreePoint, PMI and DisassembleBody appear only in this class among these
        /// files, and UDA is shared only with the ACIS options.
        /// </summary>
        private bool _FreeCurve;
        private bool _FreePoint;
        private bool _UDA;
        private bool _PMI;
        private bool _DisassembleBody;      
        
        /// <summary>
        /// Each property is a plain pass-through to its field, with no checks, so any bool or
        /// importQuality value is stored as given.
        /// </summary>
        [Browsable(true)]
        public override bool GraphicalMode
        {
            get { return _GraphicalMode; }
            set { _GraphicalMode = value; }
        }

        [Browsable(true)]
        public override importQuality TessQuality
        {
            get { return _TessQuality; }
            set { _TessQuality = value; }
        }

        [Browsable(true)]
        public override bool HiddenEntity
        {
            get { return _HiddenEntity; }
            set { _HiddenEntity = value; }
        }

        [Browsable(true)]
        public override bool SuppressedEntity
        {
            get { return _SuppressedEntity; }
            set { _SuppressedEntity = value; }
        }

        [Browsable(true)]
        public override bool SheetBody
        {
            get { return _SheetBody; }
            set { _SheetBody = value; }
        }

        [Browsable(true)]
        public override bool MassProperty
        {
            get { return _MassProperty; }
            set { _MassProperty = value; }
        }

        [Browsable(true)]
        public override bool Healing
        {
            get { return _Healing; }
            set { _Healing = value; }
        }

        [Browsable(true)]
        public override bool FreeSurface
        {
            get { return _FreeSurface; }
            set { _FreeSurface = value; }
        }

        [Browsable(true)]
        public override bool FreeCurve
        {
            get { return _FreeCurve; }
            set { _FreeCurve = value; }
        }

        [Browsable(true)]
        public override bool FreePoint
        {
            get { return _FreePoint; }
            set { _FreePoint = value; }
        }

        [Browsable(true)]
        public override bool UDA
        {
            get { return _UDA; }
            set { _UDA = value; }
        }

        [Browsable(true)]
        public override bool PMI
        {
            get { return _PMI; }
            set { _PMI = value; }
        }

        [Browsable(true)]
        public override bool DisassembleBody
        {
            get { return _DisassembleBody; }
            set { _DisassembleBody = value; }
        }

        /// <summary>
        /// Sets the two defaults through the property setters; every other option, including the
        /// five extra ones, starts false.
        /// </summary>
        public ImportOptionCATIA_V5()
        {
            GraphicalMode = true;
            SheetBody = true;
        }
    }
}
