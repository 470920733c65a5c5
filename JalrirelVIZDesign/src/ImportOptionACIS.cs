/*
 * Holds one set of import settings in private fields, each exposed through an override of an
 * ImportOption property, so code holding the base type reads and writes this class's own storage.
 * Every override carries Browsable(true), which lets a property browser such as PropertyGrid list
 * it. Construction turns SheetBody on and leaves every other setting at its type default.
 */
using System.ComponentModel;

namespace Jalrirel.VIZDesign
{
    public class ImportOptionACIS : ImportOption
    {
        /// <summary>
        /// No field has an initializer, so every flag starts false until the constructor or a
        /// caller sets it.
        /// </summary>
        private bool _GraphicalMode;
        /// <summary>
        /// Starts at the importQuality member whose underlying value is zero, since nothing assigns
        /// it here.
        /// </summary>
        private ImportOption.importQuality _TessQuality;
        private bool _HiddenEntity;
        private bool _SuppressedEntity;
        private bool _SheetBody;
        private bool _MassProperty;
        private bool _Healing;
        private bool _FreeSurface;
        private bool _UDA;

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
        public override bool UDA
        {
            get { return _UDA; }
            set { _UDA = value; }
        }

        /// <summary>
        /// Sets SheetBody through its property; GraphicalMode stays false here, unlike in the other
        /// option classes in this group.
        /// </summary>
        public ImportOptionACIS()
        {
            SheetBody = true;
        }
    }
}
