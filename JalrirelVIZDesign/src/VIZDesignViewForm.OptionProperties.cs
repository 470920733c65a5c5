/*
 * Exposes the form's option settings as properties, grouped into view, markup drawing,
 * measurement, section, clash and camera options. Some properties only hold a value in a backing
 * field of this form. Many others keep no copy and read and write the 3D control directly through
 * the static IVIZZARD helpers on the vizzard instance, so the control holds the current value. The
 * rest cache a field and also push it to the control, and their getters return the cache, so the
 * field must stay in step with what was last sent. Where one control call takes several settings
 * at once, each property passes its partner's current value so that changing one does not reset
 * the other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
	public partial class VIZDesignViewForm : XtraForm, IViewState, IVIZDesignView
	{
		#region Setting

		#region Setting_View

		/// <summary>
		/// Held only in the form's field; this setter makes no call to the control.
		/// </summary>
		public bool MarkupConnectMiddleLine
		{
			get { return _markupConnectMiddleLine; }
			set { _markupConnectMiddleLine = value; }
		}

		#endregion Setting_View

		#region Setting_Draw

		/// <summary>
		/// The getter asks the control every time. The setter first compares with the control's
		/// current value and skips the write when they match. The other arrow and note line
		/// properties below follow the same pattern.
		/// </summary>
		public Color MarkupLineColor
		{
			get
			{
				return IVIZZARD.GetReviewItemLineColor(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewItemLineColor(vizzard) == value) return;
				IVIZZARD.SetReviewItemLineColor(vizzard, value);
			}
		}

		public Color MarkupArrowColor
		{
			get
			{
				return IVIZZARD.GetReviewItemArrowHeadColor(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewItemArrowHeadColor(vizzard) == value) return;
				IVIZZARD.SetReviewItemArrowHeadColor(vizzard, value);
			}
		}

		/// <summary>
		/// The comparison is exact float equality, so 1.0f and 1.0000001f count as different and
		/// trigger a write.
		/// </summary>
		public float MarkupLineWidth
		{
			get
			{
				return IVIZZARD.GetReviewItemLineWidth(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewItemLineWidth(vizzard) == value) return;
				IVIZZARD.SetReviewItemLineWidth(vizzard, value);
			}
		}

		public float MarkupArrowSize
		{
			get
			{
				return IVIZZARD.GetReviewItemArrowHeadSize(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewItemArrowHeadSize(vizzard) == value) return;
				IVIZZARD.SetReviewItemArrowHeadSize(vizzard, value);
			}
		}

		public Color MarkupNoteLineColor
		{
			get
			{
				return IVIZZARD.GetReviewNoteItemLineColor(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewNoteItemLineColor(vizzard) == value) return;
				IVIZZARD.SetReviewNoteItemLineColor(vizzard, value);
			}
		}

		public Color MarkupNoteArrowColor
		{
			get
			{
				return IVIZZARD.GetReviewNoteItemArrowHeadColor(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewNoteItemArrowHeadColor(vizzard) == value) return;
				IVIZZARD.SetReviewNoteItemArrowHeadColor(vizzard, value);
			}
		}

		public float MarkupNoteLineWidth
		{
			get
			{
				return IVIZZARD.GetReviewNoteItemLineWidth(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewNoteItemLineWidth(vizzard) == value) return;
				IVIZZARD.SetReviewNoteItemLineWidth(vizzard, value);
			}
		}

		public float MarkupNoteArrowSize
		{
			get
			{
				return IVIZZARD.GetReviewNoteItemArrowHeadSize(vizzard);
			}
			set
			{
				if (IVIZZARD.GetReviewNoteItemArrowHeadSize(vizzard) == value) return;
				IVIZZARD.SetReviewNoteItemArrowHeadSize(vizzard, value);
			}
		}

		/// <summary>
		/// These symbol options are stored only in fields; nothing here sends them to the control.
		/// </summary>
		public Color MarkupSymbalFontColor
		{
			get { return _markupSymbalFontColor; }
			set { _markupSymbalFontColor = value; }
		}

		public Color MarkupSymbalBackgroundColor
		{
			get { return _markupSymbalBackgroundColor; }
			set { _markupSymbalBackgroundColor = value; }
		}

		public int MarkupSymbalFontSize
		{
			get { return _markupSymbalFontSize; }
			set { _markupSymbalFontSize = value; }
		}

		public int MarkupSymbalSymbalSize
		{
			get { return _markupSymbalSymbalSize; }
			set { _markupSymbalSymbalSize = value; }
		}

		#endregion Setting_Draw

		#region Setting_Measure

		/// <summary>
		/// The setter compares through the getter, so each assignment costs one control read before
		/// any write.
		/// </summary>
		public bool MeasureAdd
		{
			get
			{
				return IVIZZARD.GetAddMeasurement(vizzard);
			}
			set
			{
				if (MeasureAdd == value) return;
				IVIZZARD.AddMeasurement(vizzard, value);
			}
		}

		/// <summary>
		/// No equality check: every assignment reaches the control, even when the value is
		/// unchanged.
		/// </summary>
		public bool RepeatMeasure
		{
			get
			{
				return IVIZZARD.IsMeasureRepeatMode(vizzard);
			}
			set
			{
				IVIZZARD.SetMeasureRepeatMode(vizzard, value);
			}
		}

		/// <summary>
		/// The getter returns the cached field, not the control's state. The control is called
		/// before the field is updated, so if that call throws, the field keeps its old value.
		/// </summary>
		public bool ShowCrossPoint
		{
			get { return _ShowCrossPoint; }
			set
			{
				IVIZZARD.ShowMeasureCrossPT(vizzard, value);
				_ShowCrossPoint = value;
			}
		}

		public bool Prefix
		{
			get
			{
				return IVIZZARD.IsUseMeasureTextPrefix(vizzard);
			}
			set
			{
				if (IVIZZARD.IsUseMeasureTextPrefix(vizzard) == value) return;
				IVIZZARD.UseMeasureTextPrefix(vizzard, value);
			}
		}

		public bool DxDyDz
		{
			get
			{
				return IVIZZARD.GetUseMeasureTextDXDYDZ(vizzard);
			}
			set
			{
				if (DxDyDz == value) return;
				IVIZZARD.UseMeasureTextDXDYDZ(vizzard, value);
			}
		}

		public bool RepeatMeasureOption
		{
			get
			{
				return IVIZZARD.GetShowLinkedDistanceAccValue(vizzard);
			}
			set
			{
				if (RepeatMeasureOption == value) return;
				IVIZZARD.ShowLinkedDistanceAccValue(vizzard, value);
			}
		}

		/// <summary>
		/// The control reports an integer flag here, and only exactly 1 maps to true. A result of
		/// 0, or any other number such as 2, reads as false. The setter passes a bool back.
		/// </summary>
		public bool HideMeasureBackground
		{
			get
			{
				return IVIZZARD.GetReviewMeasureItemTextBackTransparent(vizzard) == 1;
			}
			set
			{
				if (HideMeasureBackground == value) return;
				IVIZZARD.SetReviewMeasureItemTextBackTransparent(vizzard, value);
			}
		}

		public int MeasureFloat
		{
			get
			{
				return IVIZZARD.GetMeasurementFloatingpoint(vizzard);
			}
			set
			{
				if (MeasureFloat == value) return;
				IVIZZARD.SetMeasurementFloatingpoint(vizzard, value);
			}
		}

		public Length_UNIT MeasureUnit
		{
			get
			{
				return IVIZZARD.GetMeasureDisplayUnit(vizzard);
			}
			set
			{
				if (IVIZZARD.GetMeasureDisplayUnit(vizzard) == value) return;
				IVIZZARD.SetMeasureDisplayUnit(vizzard, value);
			}
		}

		public Color MeasureFontColor
		{
			get
			{
				return IVIZZARD.GetMeasurementFontColor(vizzard);
			}
			set
			{
				if (MeasureFontColor == value) return;
				IVIZZARD.SetMeasurementFontColor(vizzard, value);
			}
		}

		public Color MeasureBackgroundColor
		{
			get
			{
				return IVIZZARD.GetMeasurementBackColor(vizzard);
			}
			set
			{
				if (MeasureBackgroundColor == value) return;
				IVIZZARD.SetMeasurementBackColor(vizzard, value);
			}
		}

		/// <summary>
		/// Convert.ToInt32 on a value that is already an int returns it unchanged, so the value
		/// goes through as is.
		/// </summary>
		public int MeasureFontSize
		{
			get
			{
				return IVIZZARD.GetMeasurementFontSize(vizzard);
			}
			set
			{
				if (MeasureFontSize == value) return;
				IVIZZARD.SetMeasurementFontSize(vizzard, Convert.ToInt32(value));
			}
		}

		/// <summary>
		/// This selection flag and the snap flags that follow are plain fields with no call to the
		/// control.
		/// </summary>
		public bool SelectVertex
		{
			get { return _SelectVertex; }
			set { _SelectVertex = value; }
		}

		public bool SelectMidPoint
		{
			get { return _SelectMidPoint; }
			set { _SelectMidPoint = value; }
		}

		public bool SelectLineCurveNearPoint
		{
			get { return _SelectLineCurveNearPoint; }
			set { _SelectLineCurveNearPoint = value; }
		}

		public bool SelectCircleVertex
		{
			get { return _SelectCircleVertex; }
			set { _SelectCircleVertex = value; }
		}

		public bool SelectCircleQuadrantPoint
		{
			get { return _SelectCircleQuadrantPoint; }
			set { _SelectCircleQuadrantPoint = value; }
		}

		public bool SelectOnSurfacePoint
		{
			get { return _SelectOnSurfacePoint; }
			set { _SelectOnSurfacePoint = value; }
		}

		public bool SelectAxisCenter
		{
			get { return _SelectAxisCenter; }
			set { _SelectAxisCenter = value; }
		}

		public bool SelectEdge
		{
			get { return _SelectEdge; }
			set { _SelectEdge = value; }
		}

		public bool SelectCircleRadius
		{
			get { return _SelectCircleRadius; }
			set { _SelectCircleRadius = value; }
		}

		public bool OsnapLineCrossPoint
		{
			get { return _OsnapLineCrossPoint; }
			set { _OsnapLineCrossPoint = value; }
		}

		public bool OsnapLineProjectionPoint
		{
			get { return _OsnapLineProjectionPoint; }
			set { _OsnapLineProjectionPoint = value; }
		}

		public bool OsnapbLineRectangleCenterPos
		{
			get { return _OsnapbLineRectangleCenterPos; }
			set { _OsnapbLineRectangleCenterPos = value; }
		}

		#endregion Setting_Measure

		#region Setting_Section

		/// <summary>
		/// Section setters call the control unconditionally, with no check for an unchanged value.
		/// </summary>
		public bool SectionShowSectionLine
		{
			get
			{
				return IVIZZARD.IsShowInterSectionEdge(vizzard);
			}
			set
			{
				IVIZZARD.ShowInterSectionEdge(vizzard, value);
			}
		}

		public bool SectionShowSection
		{
			get
			{
				return IVIZZARD.IsShowInterSectionPlane(vizzard);
			}
			set
			{
				IVIZZARD.ShowInterSectionPlane(vizzard, value);
			}
		}

		/// <summary>
		/// Mode and color are written by one shared control call that takes both. This setter reads
		/// the current color from the control so that only the mode changes. Its getter uses a
		/// different control query from the one SectionLineColor's getter uses.
		/// </summary>
		public bool SectionLineMode
		{
			get
			{
				return IVIZZARD.GetSectionLineModeParam(vizzard);
			}
			set
			{
				IVIZZARD.SetInterSectionLineParam(vizzard, value, SectionLineColor);
			}
		}

		/// <summary>
		/// The field is set before the control call, the reverse of ShowCrossPoint. If the call
		/// throws, the getter still reports the new value. The control call always passes false as
		/// its third argument.
		/// </summary>
		public bool SectionFiilsPlane
		{
			get
			{
				return _SectionFiilsPlane;
			}
			set
			{
				_SectionFiilsPlane = value;
				IVIZZARD.MISLFillISPlane(vizzard, value, false);
			}
		}

		/// <summary>
		/// Mirrors SectionLineMode: the current mode is read back from the control and sent with
		/// the new color.
		/// </summary>
		public Color SectionLineColor
		{
			get
			{
				return IVIZZARD.GetInterSectionLineParam(vizzard);
			}
			set
			{
				IVIZZARD.SetInterSectionLineParam(vizzard, SectionLineMode, value);
			}
		}

		public Color SectionFiilPlaneColor
		{
			get
			{
				return IVIZZARD.MISLGetISFillPlaneColor(vizzard);
			}
			set
			{
				IVIZZARD.MISLSetISFillPlaneColor(vizzard, value);
			}
		}

		public bool SectionFillPlaneColorMode
		{
			get
			{
				return IVIZZARD.MISLGetISFillPlaneColorMode(vizzard);
			}
			set
			{
				IVIZZARD.MISLSetISFillPlaneColorMode(vizzard, value);
			}
		}

		#endregion Setting_Section

		#region Setting_Clash

		/// <summary>
		/// When a clash result object exists, its title and result list are handed to ClashResult
		/// again so the result display is rebuilt. When ClashVO is null, only the field changes.
		/// </summary>
		public bool ClashAssembly
		{
			get
			{
				return _ClashAssembly;
			}
			set
			{
				_ClashAssembly = value;
				if (ClashVO != null)
				{
					ClashResult.SetResult(ClashVO.Title, ClashVO.ResultList, true, Configuration.ClashTestResultAssembly, ClashVO, false);
				}
			}
		}

		/// <summary>
		/// The field is cached first, then the value is passed unchecked to the control.
		/// </summary>
		public int ClashResultRangeType
		{
			get { return _ClashResultRangeType; }
			set
			{
				_ClashResultRangeType = value;
				IVIZZARD.SetClashTestEnvironsMode(vizzard, value);
			}
		}

		/// <summary>
		/// This flag and ClashSideSetMonotoneColor share one control call. Each setter passes the
		/// other's cached field, so both fields must hold meaningful values before either is set.
		/// </summary>
		public bool ClashResultItemOriginalColor
		{
			get { return _ClashResultItemOriginalColor; }
			set
			{
				_ClashResultItemOriginalColor = value;
				IVIZZARD.SetClashTestEnvironsColor(vizzard, value, ClashSideSetMonotoneColor);
			}
		}

		public Color ClashSideSetMonotoneColor
		{
			get { return _ClashSideSetMonotoneColor; }
			set
			{
				_ClashSideSetMonotoneColor = value;
				IVIZZARD.SetClashTestEnvironsColor(vizzard, ClashResultItemOriginalColor, value);
			}
		}

		public int ClashResultSuroundType
		{
			get { return _ClashResultSuroundType; }
			set
			{
				_ClashResultSuroundType = value;
				IVIZZARD.SetClashTestEnvironsRenderMode(vizzard, value);
			}
		}

		public bool ClashAutoView
		{
			get
			{
				return IVIZZARD.IsUseResultViewClipPlane(vizzard);
			}
			set
			{
				if (IVIZZARD.IsUseResultViewClipPlane(vizzard) == value) return;
				IVIZZARD.UseResultViewClipPlane(vizzard, value);
			}
		}

		/// <summary>
		/// Mode and the two item colors are sent together. Each setter re-sends all three from the
		/// cached fields.
		/// </summary>
		public bool ClashResultColorMode
		{
			get { return _ClashResultColorMode; }
			set
			{
				_ClashResultColorMode = value;
				IVIZZARD.SetClashTestResultColor(vizzard, value, ClashResultItemColor1, ClashResultItemColor2);
			}
		}

		public Color ClashResultItemColor1
		{
			get { return _ClashResultItemColor1; }
			set
			{
				_ClashResultItemColor1 = value;
				// The field is assigned before this call, so reading ClashResultItemColor1 here
				// already returns the new color.
				IVIZZARD.SetClashTestResultColor(vizzard, ClashResultColorMode, ClashResultItemColor1, ClashResultItemColor2);
			}
		}

		public Color ClashResultItemColor2
		{
			get { return _ClashResultItemColor2; }
			set
			{
				_ClashResultItemColor2 = value;
				IVIZZARD.SetClashTestResultColor(vizzard, ClashResultColorMode, ClashResultItemColor1, ClashResultItemColor2);
			}
		}

		public int ClashResultType
		{
			get { return _ClashResultType; }
			set
			{
				_ClashResultType = value;
				IVIZZARD.SetClashTestResultRenderMode(vizzard, value);
			}
		}

		#endregion Setting_Clash

		#region Setting_Camera

		/// <summary>
		/// Cached in a field and sent to the control's camera rotation setting.
		/// </summary>
		public bool LockZAxis
		{
			get { return _LockZAxis; }
			set
			{
				_LockZAxis = value;
				IVIZZARD.SetCameraRotateWithUpVector(vizzard, value);
			}
		}

		/// <summary>
		/// No range check is applied: zero or negative speeds are passed to the control as given
		/// and cached as is.
		/// </summary>
		public float ViewLinearVelocity
		{
			get { return _ViewLinearVelocity; }
			set
			{
				_ViewLinearVelocity = value;
				IVIZZARD.SetWalkthroughNavigationSpeed(vizzard, value);
			}
		}

		#endregion Setting_Camera

		#endregion Setting
	}
}
