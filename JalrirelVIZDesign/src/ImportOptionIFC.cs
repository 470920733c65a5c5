/*
 * Keeps import settings in private fields, each surfaced through an override of an ImportOption
 * property, so callers typed as the base reach this storage. Every override is marked
 * Browsable(true) so a property browser lists it. Construction enables GraphicalMode and SheetBody
 * and leaves the others at defaults, matching the CGR and CATIA_V4 option classes setting for
 * setting.
 */
using System.ComponentModel;

namespace Jalrirel.VIZDesign
{
    public class ImportOptionIFC : ImportOption
    {
        /// <summary>
        /// No field is initialized, so each bool starts false and TessQuality starts at the
        /// importQuality member with value zero.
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
        /// Values pass through unchanged; nothing checks them or signals a change.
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

        /// <summary>
        /// Uses the property setters for both defaults; they only write the backing fields.
        /// </summary>
        public ImportOptionIFC()
        {
            GraphicalMode = true;
            SheetBody = true;
        }
    }
}
