/*
 * Exposes the form's display, measuring, section and clash options as public properties, backed in
 * three ways. Most wrap a private field: assigning only stores the value, with no range check and
 * no side effect, so the effect depends on whatever code reads the field later. The measuring and
 * section toggles are backed by ribbon buttons: the getter reads the button's Checked state, and
 * the setter updates the button with its CheckedChanged handler detached, then copies the value
 * into the object returned by App.GetCurrent3DVIZDesignView() once App.Current is set. The section
 * colours live in colour-editor buttons' EditValue, and MouseOverColor is held by optionControl1.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jalrirel.License;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using System.Drawing;
using System.Security.Permissions;
using System.Security.Principal;
using System.ServiceModel;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        /// <summary>
        /// Markup styling values are only stored here; nothing in these accessors redraws existing
        /// markups or checks that colours or sizes are usable.
        /// </summary>
        public Color MarkupBackgroundColor
        {
            get
            {
                return _MarkupBackgroundColor;
            }

            set
            {
                _MarkupBackgroundColor = value;
            }
        }
        public Color MarkupFontColor
        {
            get
            {
                return _MarkupFontColor;
            }

            set
            {
                _MarkupFontColor = value;
            }
        }
        /// <summary>
        /// Taken as given, so zero or negative sizes reach any code that builds fonts from this
        /// value unchanged.
        /// </summary>
        public int MarkupFontSize
        {
            get
            {
                return _MarkupFontSize;
            }

            set
            {
                _MarkupFontSize = value;
            }
        }
        /// <summary>
        /// Stored as an int with no clamp; its meaning as a smoothing amount is left to the code
        /// that reads it.
        /// </summary>
        public int MarkupBackBoxSmooth
        {
            get
            {
                return _MarkupBackBoxSmooth;
            }

            set
            {
                _MarkupBackBoxSmooth = value;
            }
        }
        public Color MarkupLineColor
        {
            get
            {
                return _MarkupLineColor;
            }

            set
            {
                _MarkupLineColor = value;
            }
        }
        public Color MarkupArrowColor
        {
            get
            {
                return _MarkupArrowColor;
            }

            set
            {
                _MarkupArrowColor = value;
            }
        }
        /// <summary>
        /// Float widths and sizes are stored exactly as passed; a value of 0 is kept and not
        /// replaced by a default.
        /// </summary>
        public float MarkupLineWidth
        {
            get
            {
                return _MarkupLineWidth;
            }

            set
            {
                _MarkupLineWidth = value;
            }
        }
        public float MarkupArrowSize
        {
            get
            {
                return _MarkupArrowSize;
            }

            set
            {
                _MarkupArrowSize = value;
            }
        }
        public Color MarkupNoteLineColor
        {
            get
            {
                return _MarkupNoteLineColor;
            }

            set
            {
                _MarkupNoteLineColor = value;
            }
        }
        public Color MarkupNoteArrowColor
        {
            get
            {
                return _MarkupNoteArrowColor;
            }

            set
            {
                _MarkupNoteArrowColor = value;
            }
        }
        public float MarkupNoteLineWidth
        {
            get
            {
                return _MarkupNoteLineWidth;
            }

            set
            {
                _MarkupNoteLineWidth = value;
            }
        }
        public float MarkupNoteArrowSize
        {
            get
            {
                return _MarkupNoteArrowSize;
            }

            set
            {
                _MarkupNoteArrowSize = value;
            }
        }
        /// <summary>
        /// The symbol settings are a separate set of font and background values from the plain
        /// markup ones above.
        /// </summary>
        public Color MarkupSymbalFontColor
        {
            get
            {
                return _MarkupSymbalFontColor;
            }

            set
            {
                _MarkupSymbalFontColor = value;
            }
        }
        public Color MarkupSymbalBackgroundColor
        {
            get
            {
                return _MarkupSymbalBackgroundColor;
            }

            set
            {
                _MarkupSymbalBackgroundColor = value;
            }
        }
        public int MarkupSymbalFontSize
        {
            get
            {
                return _MarkupSymbalFontSize;
            }

            set
            {
                _MarkupSymbalFontSize = value;
            }
        }
        /// <summary>
        /// Stored without validation, like the other symbol settings.
        /// </summary>
        public int MarkupSymbalSymbalSize
        {
            get
            {
                return _MarkupSymbalSymbalSize;
            }

            set
            {
                _MarkupSymbalSymbalSize = value;
            }
        }

        /// <summary>
        /// The ribbon button is the single store for this flag, so reading it always reflects what
        /// the user or the code last set on the button.
        /// </summary>
        public bool MeasureAdd
        {
            get
            {
                return btnMeasureAdd.Checked;
            }
            set
            {

                // The button is touched only when the state actually differs, so assigning the
                // current value leaves the button alone but still reapplies the value to the view
                // below.
                if (btnMeasureAdd.Checked != value)
                {
                    // The handler is detached around the assignment so that setting Checked from
                    // code does not run the button's CheckedChanged handler, and it is attached
                    // again at once so later clicks are still handled.
                    btnMeasureAdd.CheckedChanged -= btnMeasureAdd_CheckedChanged;
                    btnMeasureAdd.Checked = value;
                    btnMeasureAdd.CheckedChanged += btnMeasureAdd_CheckedChanged;
                }

                // Without a current App there is no view to update. The button state set above is
                // kept, so the option survives until a view exists.
                if (App.Current == null) return;
                // The value is pushed on every assignment, even an unchanged one, which
                // resynchronises a view that has drifted from the button.
                App.GetCurrent3DVIZDesignView().MeasureAdd = value;
            }
        }
        /// <summary>
        /// Uses the same guard, detach, assign and reattach steps as MeasureAdd, but with its own
        /// button and handler.
        /// </summary>
        public bool RepeatMeasure
        {
            get
            {
                return btnRepeatMeasure.Checked;
            }
            set
            {
                if (btnRepeatMeasure.Checked != value)
                {
                    btnRepeatMeasure.CheckedChanged -= btnRepeatMeasure_CheckedChanged;
                    btnRepeatMeasure.Checked = value;
                    btnRepeatMeasure.CheckedChanged += btnRepeatMeasure_CheckedChanged;
                }

                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().RepeatMeasure = value;
            }
        }

        /// <summary>
        /// From here on, the measuring display options are plain fields; changing them does not
        /// update the current view from this code.
        /// </summary>
        public bool Prefix
        {
            get
            {
                return _Prefix;
            }

            set
            {
                _Prefix = value;
            }
        }

        /// <summary>
        /// Stored only; any use of this flag in measurement output happens in code that reads it.
        /// </summary>
        public bool DxDyDz
        {
            get
            {
                return _DxDyDz;
            }

            set
            {
                _DxDyDz = value;
            }
        }

        /// <summary>
        /// This field is separate from the RepeatMeasure toggle above, which is held by
        /// btnRepeatMeasure, so the two can differ.
        /// </summary>
        public bool RepeatMeasureOption
        {
            get
            {
                return _RepeatMeasureOption;
            }

            set
            {
                _RepeatMeasureOption = value;
            }
        }

        public bool HideMeasureBackground
        {
            get
            {
                return _HideMeasureBackground;
            }

            set
            {
                _HideMeasureBackground = value;
            }
        }

        /// <summary>
        /// Stored as an int with no bounds check. Any use as a count of decimal places, with the
        /// limits that would bring, is up to the reading code.
        /// </summary>
        public int MeasureFloat
        {
            get
            {
                return _MeasureFloat;
            }

            set
            {
                _MeasureFloat = value;
            }
        }

        /// <summary>
        /// Holds one Length_UNIT value; no conversion of existing measurements happens when it
        /// changes.
        /// </summary>
        public Length_UNIT MeasureUnit
        {
            get
            {
                return _MeasureUnit;
            }

            set
            {
                _MeasureUnit = value;
            }
        }

        public Color MeasureFontColor
        {
            get
            {
                return _MeasureFontColor;
            }

            set
            {
                _MeasureFontColor = value;
            }
        }

        public Color MeasureBackgroundColor
        {
            get
            {
                return _MeasureBackgroundColor;
            }

            set
            {
                _MeasureBackgroundColor = value;
            }
        }

        public int MeasureFontSize
        {
            get
            {
                return _MeasureFontSize;
            }

            set
            {
                _MeasureFontSize = value;
            }
        }

        /// <summary>
        /// Section display toggles follow the button-backed pattern: update the button quietly,
        /// then mirror the value into the current view if one exists.
        /// </summary>
        public bool SectionShowSectionLine
        {
            get
            {
                return btnSectionShowSectionLine.Checked;
            }
            set
            {
                if (btnSectionShowSectionLine.Checked != value)
                {
                    btnSectionShowSectionLine.CheckedChanged -= btnSectionShowSectionLine_CheckedChanged;
                    btnSectionShowSectionLine.Checked = value;
                    btnSectionShowSectionLine.CheckedChanged += btnSectionShowSectionLine_CheckedChanged;
                }

                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().SectionShowSectionLine = value;
            }
        }

        public bool SectionShowSection
        {
            get
            {
                return btnSectionShowSection.Checked;
            }
            set
            {
                if (btnSectionShowSection.Checked != value)
                {
                    btnSectionShowSection.CheckedChanged -= btnSectionShowSection_CheckedChanged;
                    btnSectionShowSection.Checked = value;
                    btnSectionShowSection.CheckedChanged += btnSectionShowSection_CheckedChanged;
                }

                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().SectionShowSection = value;
            }
        }

        /// <summary>
        /// Besides the toggle, this setter also controls whether the section line colour picker can
        /// be used.
        /// </summary>
        public bool SectionLineMode
        {
            get
            {
                return btnSectionLineMode.Checked;
            }
            set
            {

                if (btnSectionLineMode.Checked != value)
                {
                    btnSectionLineMode.CheckedChanged -= btnSectionLineMode_CheckedChanged;
                    btnSectionLineMode.Checked = value;
                    btnSectionLineMode.CheckedChanged += btnSectionLineMode_CheckedChanged;
                }
                // The picker is enabled or disabled before the App check, so the ribbon stays
                // consistent even when no view is open. For example, setting false with
                // App.Current null still greys out btnSectionLineColor.
                btnSectionLineColor.Enabled = value;
                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().SectionLineMode = value;
            }
        }

        /// <summary>
        /// Mirrors the button into the view's property of the same name.
        /// </summary>
        public bool SectionFiilsPlane
        {
            get
            {
                return btnSectionFiilsPlane.Checked;
            }
            set
            {
                if (btnSectionFiilsPlane.Checked != value)
                {
                    btnSectionFiilsPlane.CheckedChanged -= btnSectionFiilsPlane_CheckedChanged;
                    btnSectionFiilsPlane.Checked = value;
                    btnSectionFiilsPlane.CheckedChanged += btnSectionFiilsPlane_CheckedChanged;
                }

                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().SectionFiilsPlane = value;
            }
        }

        /// <summary>
        /// Pairs with SectionFiilPlaneColor: the colour picker can only be used while this mode is
        /// on.
        /// </summary>
        public bool SectionFillPlaneColorMode
        {
            get
            {
                return btnSectionFillPlaneColorMode.Checked;
            }
            set
            {
                if (btnSectionFillPlaneColorMode.Checked != value)
                {
                    btnSectionFillPlaneColorMode.CheckedChanged -= btnSectionFillPlaneColorMode_CheckedChanged;
                    btnSectionFillPlaneColorMode.Checked = value;
                    btnSectionFillPlaneColorMode.CheckedChanged += btnSectionFillPlaneColorMode_CheckedChanged;
                }
                // Runs on every assignment, regardless of whether the check state changed or a
                // view exists.
                btnSectionFiilPlaneColor.Enabled = value;
                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().SectionFillPlaneColorMode = value;
            }
        }

        /// <summary>
        /// Unlike the toggles, these colour setters only change the editor's value and do not copy
        /// it to the view from here.
        /// </summary>
        public Color SectionFiilPlaneColor
        {
            get
            {
                // The cast requires EditValue to hold a boxed Color; a null or other type throws
                // an InvalidCastException or NullReferenceException when read.
                return (Color)btnSectionFiilPlaneColor.EditValue;
            }
            set
            {
                btnSectionFiilPlaneColor.EditValue = value;
            }
        }

        public Color SectionLineColor
        {
            get
            {
                // Same requirement as SectionFiilPlaneColor: EditValue must already contain a
                // Color before this getter is used.
                return (Color)btnSectionLineColor.EditValue;
            }
            set
            {
                btnSectionLineColor.EditValue = value;
            }
        }

        /// <summary>
        /// An int code whose allowed values are not checked here; the code that reads it decides
        /// how each number is interpreted.
        /// </summary>
        public int ClashResultRangeType
        {
            get
            {
                return _ClashResultRangeType;
            }
            set
            {
                _ClashResultRangeType = value;
            }
        }
        /// <summary>
        /// Stored only; together with ClashResultColorMode and the two item colours it forms the
        /// clash colouring settings, which are read elsewhere.
        /// </summary>
        public bool ClashResultItemOriginalColor
        {
            get
            {
                return _ClashResultItemOriginalColor;
            }
            set
            {
                _ClashResultItemOriginalColor = value;
            }
        }
        public Color ClashSideSetMonotoneColor
        {
            get
            {
                return _ClashSideSetMonotoneColor;
            }

            set
            {
                _ClashSideSetMonotoneColor = value;
            }
        }


        /// <summary>
        /// Another unchecked int code, kept in its own field apart from ClashResultRangeType.
        /// </summary>
        public int ClashResultSuroundType
        {
            get
            {
                return _ClashResultSuroundType;
            }

            set
            {
                _ClashResultSuroundType = value;
            }
        }

        /// <summary>
        /// Flag kept for clash handling; setting it does not trigger any view change here.
        /// </summary>
        public bool ClashAutoView
        {
            get
            {
                return _ClashAutoView;
            }

            set
            {
                _ClashAutoView = value;
            }
        }

        public bool ClashResultColorMode
        {
            get
            {
                return _ClashResultColorMode;
            }

            set
            {
                _ClashResultColorMode = value;
            }
        }

        /// <summary>
        /// The two item colours are independent fields; no relation between them is enforced.
        /// </summary>
        public Color ClashResultItemColor1
        {
            get
            {
                return _ClashResultItemColor1;
            }

            set
            {
                _ClashResultItemColor1 = value;
            }
        }

        public Color ClashResultItemColor2
        {
            get
            {
                return _ClashResultItemColor2;
            }

            set
            {
                _ClashResultItemColor2 = value;
            }
        }
        /// <summary>
        /// Stored as a raw int like the other clash type codes, with no range check.
        /// </summary>
        public int ClashResultType
        {
            get
            {
                return _ClashResultType;
            }

            set
            {
                _ClashResultType = value;
            }
        }

        /// <summary>
        /// This value is not held on the form itself; reads and writes go straight to
        /// optionControl1, so that control must exist when the property is used.
        /// </summary>
        public Color MouseOverColor
        {
            get
            {
                return optionControl1.MouseOverColor;
            }
            set
            {
                optionControl1.MouseOverColor = value;
            }
        }
    }
}
