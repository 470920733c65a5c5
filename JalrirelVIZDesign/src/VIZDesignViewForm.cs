/*
 * Hosts a 3D viewer control (vizzard) inside a DevExpress form and turns its events into updates
 * of the main window, model tree, review, section and undercut panels. RaiseCallback wires every
 * handler to the viewer, so no handler in this class runs before it is called. Several handlers
 * parse delimited strings from the viewer: '§' separates coordinates and '↕' separates result
 * sections. Parse failures are mostly swallowed or clear the status caption instead of reaching
 * the user. The six object-typed fields are filled from outside through their properties and only
 * become numbers when a picked point completes a reference axis.
 */
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Property;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
	public partial class VIZDesignViewForm : XtraForm, IViewState, IVIZDesignView
	{
		/// <summary>
		/// Name handed to CreateRefAxis when a three-point reference axis is finished from a
		/// geometry pick.
		/// </summary>
		private string _strRefAxisName;
		/// <summary>
		/// The six _strSpv fields are typed object and are read only through Convert.ToSingle, so
		/// they may hold a number or a parseable string; a null converts to 0 rather than throwing.
		/// </summary>
		private object _strSpvXAxisX;
		private object _strSpvXAxisY;
		private object _strSpvXAxisZ;
		private object _strSpvYAxisX;
		private object _strSpvYAxisY;
		private object _strSpvYAxisZ;
		/// <summary>
		/// Only AxisModes.Spv3Point is tested in this class: it decides whether a geometry pick
		/// creates a reference axis.
		/// </summary>
		private VIZDesignViewForm.AxisModes _axisModes;
		private Dictionary<string, string> _stringTable;
		private ModelTreeControl _modelTreeControl;
		private NodePropertyControl _nodePropertyControl;
		private SHPropertyControl _propertyControl;
		private ViewSettingControl _viewSettingControl;
		private ReviewControl _reviewControl;
		private ClashResultControl _clashResultControl;
		private ClashResultPartCtrl _clashResultPartCtrl;
		private SectionControl _sectionControl;
		private FastSearchControl _fastSearchControl;
		private ChangeObjectLocationControl _moveObjectControl;
		private ChangeObjectLocationControl _rotateObjectControl;
		private ChangeObjectLocationControl _moveRefAxisControl;
		private ChangeObjectLocationControl _rotateRefAxisControl;
		private ChangeObjectLocationControl _changeRefAxisControl;
		private Layer3DControl _layer3DControl;
		private SHPropertyManager _propertyManager;
		private ViewOptionForm _viewOptionForm;
		private NoteOptionForm _noteOptionForm;
		private FrmUserViewDrawOption _userViewDrawOptionForm;
		private MesasureOptionForm _measureOptionForm;
		private ClashOptionForm _clashOptionForm;
		private LayerManager _layerManager;
		private Timeline.Control.TimelineControl _timelineControl;
		private AnimationListControl _animationListControl;
		private UndercutControl _undercutControl;
		private DraftAnalysisControl _draftAnalysisControl;
		private CompareControl _compareControl;
		private PanelControl _viewPanel;
		private float _viewRotateDegree;
		private bool _markupConnectMiddleLine;
		private Color _markupSymbalFontColor;
		private Color _markupSymbalBackgroundColor;
		private int _markupSymbalFontSize;
		private int _markupSymbalSymbalSize;
		public bool IsBackupBackground;
		private Color BackCor1;
		private Color BackCor2;
		private bool _isClashRunning;
		private ClashTaskVO _currentClashTask;
		public Stack<bool> RenderStack = new Stack<bool>();
		public SelectNodeMode _SelectNodeMode;
		private Color _SelectColor;
		private Color _GradationColor1;
		private Color _GradationColor2;
		private bool _PreMouseSelection;
		private bool _RealtimeMouseSelection;
		private float _optionFloat;
		private bool _optionFlag;
		private Color _optionColor1;
		private Color _optionColor2;
		private int _optionInt1;
		private int _optionInt2;
		private bool _ShowCrossPoint;
		private bool _SelectVertex;
		private bool _SelectMidPoint;
		private bool _SelectLineCurveNearPoint;
		private bool _SelectCircleVertex;
		private bool _SelectCircleQuadrantPoint;
		private bool _SelectOnSurfacePoint;
		private bool _SelectAxisCenter;
		private bool _SelectEdge;
		private bool _SelectCircleRadius;
		private bool _OsnapLineCrossPoint;
		private bool _OsnapLineProjectionPoint;
		private bool _OsnapbLineRectangleCenterPos;
		private bool _SectionFiilsPlane;
		private bool _ClashAssembly;
		private int _ClashResultRangeType;
		private bool _ClashResultItemOriginalColor;
		private Color _ClashSideSetMonotoneColor;
		private int _ClashResultSuroundType;
		private bool _ClashResultColorMode;
		private Color _ClashResultItemColor1;
		private Color _ClashResultItemColor2;
		private int _ClashResultType;
		private bool _LockZAxis;
		private float _ViewLinearVelocity;
		private float _ViewAngularVeolocty;
		private bool _MoveModelBox;
		private DisAssemblyMode _DisAssemblyMode;
		private bool _UseVideoMemory;
		private AxVIZCore3DM _mainVizzard;
		private bool _isLoaded;
		private string _modelFileName;
		private string _modelFilePath;
		private bool _isModified;
		private bool _isClosing;
		public Length_UNIT MeasureSrcUnit;
		private Size _previousSize;
		private IContainer components;
		private PanelControl panelControl1;

		/// <summary>
		/// Plain pass-through property; it does no validation, and the value is read only when a
		/// pick finishes a three-point axis.
		/// </summary>
		public string strRefAxisName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strRefAxisName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strRefAxisName = value;
			}
		}

		/// <summary>
		/// Stored as object, so a malformed string here makes Convert.ToSingle throw later, inside
		/// the pick handler, where the exception is silently dropped.
		/// </summary>
		public object strSpvXAxisX
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvXAxisX;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvXAxisX = value;
			}
		}

		public object strSpvXAxisY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvXAxisY;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvXAxisY = value;
			}
		}

		public object strSpvXAxisZ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvXAxisZ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvXAxisZ = value;
			}
		}

		public object strSpvYAxisX
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvYAxisX;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvYAxisX = value;
			}
		}

		public object strSpvYAxisY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvYAxisY;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvYAxisY = value;
			}
		}

		public object strSpvYAxisZ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strSpvYAxisZ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strSpvYAxisZ = value;
			}
		}

		/// <summary>
		/// Setting this to Spv3Point before a geometry pick makes that pick create a reference axis
		/// from the six stored values plus the picked point.
		/// </summary>
		public VIZDesignViewForm.AxisModes _AxisModes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._axisModes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._axisModes = value;
			}
		}

		/// <summary>
		/// Each call adds another subscription to every event, so calling it twice makes each
		/// handler run twice per viewer event; call it once, after the viewer control exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RaiseCallback()
		{
			this.vizzard.OnKeyDown += this.vizzard_OnKeyDown;
			this.vizzard.OnSelectedObject += this.vizzard_OnSelectedObject;
			this.vizzard.OnSelectedObjects += this.vizzard_OnSelectedObjects;
			this.vizzard.OnRateOfProgress += this.vizzard_OnRateOfProgress;
			this.vizzard.OnChangingObjectColor += this.vizzard_OnChangingObjectColor;
			this.vizzard.OnChangingObjectAlpha += this.vizzard_OnChangingObjectAlpha;
			this.vizzard.OnChangingMoveObject += this.vizzard_OnChangingMoveObject;
			this.vizzard.OnChangingRotateObject += this.vizzard_OnChangingRotateObject;
			this.vizzard.OnChangedReviews += this.vizzard_OnChangedReviews;
			this.vizzard.OnUnseletedAllReview += this.vizzard_OnUnseletedAllReview;
			this.vizzard.OnSeletedReview += this.vizzard_OnSeletedReview;
			this.vizzard.OnAddSeletedReview += this.vizzard_OnAddSeletedReview;
			this.vizzard.OnCancelReview += this.vizzard_OnCancelReview;
			this.vizzard.OnHidedReview += this.vizzard_OnHidedReview;
			this.vizzard.OnEditingReview += this.vizzard_OnEditingReview;
			this.vizzard.OnOptionReview += this.vizzard_OnOptionReview;
			this.vizzard.OnRemovedReview += this.vizzard_OnRemovedReview;
			this.vizzard.OnFinishedClashTestTask += this.vizzard_OnFinishedClashTestTask;
			this.vizzard.OnShowValueChanged += this.vizzard_OnShowValueChanged;
			this.vizzard.OnChangedNodeIndex += this.vizzard_OnChangedNodeIndex;
			this.vizzard.OnRemovedNode += this.vizzard_OnRemovedNode;
			this.vizzard.OnChangingRenameNode += this.vizzard_OnChangingRenameNode;
			this.vizzard.OnProcessMessage += this.vizzard_OnProcessMessage;
			this.vizzard.OnChangedSectionPosition += this.vizzard_OnChangedSectionPosition;
			this.vizzard.OnChangedSectionParam += this.vizzard_OnChangedSectionParam;
			this.vizzard.OnChangedReviewArrowPosition += this.vizzard_OnChangedReviewArrowPosition;
			this.vizzard.OnActiveXFocused += this.vizzard_OnActiveXFocused;
			this.vizzard.OnExpanedNode += this.vizzard_OnExpanedNode;
			this.vizzard.OnEnableHandle += this.vizzard_OnEnableHandle;
			this.vizzard.OnChangedUndoRedoState += this.vizzard_OnChangedUndoRedoState;
			this.vizzard.OnMouseSelectSection += this.vizzard_OnMouseSelectSection;
			this.vizzard.OnMoveHandleDragEnd += this.vizzard_OnMoveHandleDragEnd;
			this.vizzard.OnResetTransform += this.vizzard_OnResetTransform;
			this.vizzard.OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius += this.vizzard_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius;
			this.vizzard.OnChangedAnimationPos += this.vizzard_OnChangedAnimationPos;
			this.vizzard.OnRequetCreateGroup += this.vizzard_OnRequetCreateGroup;
			this.vizzard.OnUndercutBuildProgress += this.vizzard_OnUndercutBuildProgress;
			this.vizzard.OnBoxSelectionWithImageCapture += this.vizzard_OnBoxSelectionWithImageCapture;
			this.vizzard.OnMISCreate += this.vizzard_OnMISCreate;
			this.vizzard.OnMISCUpdateSelection += this.vizzard_OnMISCUpdateSelection;
			this.vizzard.OnRequsetExtOffset += this.vizzard_OnRequsetExtOffset;
			this.vizzard.OnPickColor += this.vizzard_OnPickColor;
			this.vizzard.OnTracking += Vizzard_OnTracking;
			this.vizzard.OnUserViewText += Vizzard_OnUserViewText;
		}

		/// <summary>
		/// The dialog is modal and owned by this view; text is added only on OK, and any exception
		/// is shown through the main form instead of escaping the viewer event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Vizzard_OnUserViewText(object sender, EventArgs e)
		{
			try
			{
				DrawStateTextForm drawStateTextForm = new DrawStateTextForm();
				if(drawStateTextForm.ShowDialog(this) == DialogResult.OK)
				{
					IVIZZARD.AddUserViewText(vizzard, drawStateTextForm.Description);
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Expects the position as "x§y§z", e.g. "1.5§2.00§-3" yields pX=1.5, pY=2, pZ=-3. Extra
		/// parts are ignored, and an empty string clears the caption.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Vizzard_OnTracking(object sender, _DVIZCore3DMEvents_OnTrackingEvent e)
		{
			string text = e.strPostion;
			if(String.IsNullOrEmpty(text))
			{
				App.frmMain.SetModelinfoCaption("");
				return;
			}

			// Fewer than three parts make array[1] or array[2] throw IndexOutOfRangeException,
			// which the catch below turns into an empty caption.
			string[] array = text.Split(new char[]
			{
				'§'
			});

			try
			{
				// Convert.ToSingle parses with the current culture, so a decimal separator that
				// does not match the culture throws and clears the caption.
				float pX = Convert.ToSingle(array[0]);
				float pY = Convert.ToSingle(array[1]);
				float pZ = Convert.ToSingle(array[2]);

				// The "0.####" format keeps at most four decimals and drops trailing zeros, e.g.
				// 12.50000 shows as "12.5" and a zero value as "0".
				string s = String.Format(Resources.Strings.XYZ, pX.ToString("0.####"), pY.ToString("0.####"), pZ.ToString("0.####"));
				App.frmMain.SetModelinfoCaption(s);
			}
			catch(Exception)
			{
				App.frmMain.SetModelinfoCaption("");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnPickColor(object sender, _DVIZCore3DMEvents_OnPickColorEvent e)
		{
			// The event gives an OLE color, laid out as 0x00BBGGRR, so e.g. 255 converts to a
			// color with red 255 and green and blue 0; FromOle handles the byte order.
			Color color = ColorTranslator.FromOle((int)e.color);
			App.frmMain.SetPickColor(color);
		}

		/// <summary>
		/// Answers the viewer's request for an edge extension offset: the dialog's value on OK, and
		/// 0 on any other result, so the viewer receives a value either way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnRequsetExtOffset(object sender, EventArgs e)
		{
			OffsetForm offsetForm = new OffsetForm();
			if(offsetForm.ShowDialog(App.frmMain) == DialogResult.OK)
			{
				IVIZZARD.SetEdgeExtOffset(vizzard, offsetForm.Offset);
				return;
			}
			IVIZZARD.SetEdgeExtOffset(vizzard, 0f);
		}

		/// <summary>
		/// Syncs the tree with the viewer's selection. Nothing happens on an empty selection, and
		/// only a single selected node updates the color and transparency UI with that node's
		/// color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnMISCUpdateSelection(object sender, EventArgs e)
		{
			List<int> selectedMNodes = IVIZZARD.GetSelectedMNodes(vizzard);
			if(selectedMNodes.Count == 0)
			{
				return;
			}
			if(selectedMNodes.Count == 1)
			{
				Color selectedMISCColor = IVIZZARD.GetSelectedMISCColor(vizzard);
				App.frmMain.ResetUI_Color_Transp(true, 0, selectedMISCColor);
			}
			// Runs for one or more selected nodes and passes the whole list to the tree.
			ctrlModel.SelectNodeOnlyTree(selectedMNodes.ToArray(), false);
		}

		/// <summary>
		/// The tree is rebuilt on each creation event; the event arguments are not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnMISCreate(object sender, _DVIZCore3DMEvents_OnMISCreateEvent e)
		{
			ctrlModel.RefreshMISCTree();
		}

		/// <summary>
		/// The viewer writes the box-selection capture to a file and returns its path; the image is
		/// copied to the clipboard and the file deleted. SetRollbacktempBackground runs afterwards
		/// even if the file is missing or copying failed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnBoxSelectionWithImageCapture(object sender, EventArgs e)
		{
			string boxSelectionWithImageCapture = vizzard.GetBoxSelectionWithImageCapture();
			if(File.Exists(boxSelectionWithImageCapture))
			{
				try
				{
					Image image = null;
					// Opening with FileShare.Read and copying into a new Bitmap detaches the image
					// from the stream. A Bitmap built directly on a stream needs that stream open,
					// and the copy lets File.Delete succeed once the using blocks close the file.
					using(FileStream stream = new FileStream(boxSelectionWithImageCapture, FileMode.Open, FileAccess.Read, FileShare.Read))
					using(Bitmap loaded = new Bitmap(stream))
					{
						image = new Bitmap(loaded);
					}
					if(image != null)
					{
						Clipboard.SetDataObject(image);
					}
					// If any step above throws, the empty catch skips the delete, so the temporary
					// file stays on disk.
					File.Delete(boxSelectionWithImageCapture);
				}
				catch(Exception)
				{
				}
			}
			SetRollbacktempBackground();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnUndercutBuildProgress(object sender, _DVIZCore3DMEvents_OnUndercutBuildProgressEvent e)
		{
			// The viewer can report progress while no undercut control exists; those reports are
			// dropped.
			if(undercutCtrl == null)
			{
				return;
			}
			undercutCtrl.UpdateUndercutBuildProgress(e.nProgress);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnRequetCreateGroup(object sender, EventArgs e)
		{
			// The viewer only raises the request; creating the group is left to CreateGroup.
			CreateGroup();
		}

		/// <summary>
		/// strResult must contain at least one '↕'. The part after the first one is split on '§'
		/// into x, y and z of the picked point, e.g. "a↕10§20§30" gives 10, 20 and 30.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius(object sender, _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEvent e)
		{
			try
			{
				string[] array = e.strResult.Split(new char[]
				{
					'↕'
				})[1].Split(new char[]
				{
					'§'
				});
				// In three-point mode the nine values passed to CreateRefAxis are the six stored
				// ones followed by the picked point, and the stored axis name is used. The axis
				// goes to App.vizzard, not to this view's vizzard field.
				if((this._AxisModes == VIZDesignViewForm.AxisModes.Spv3Point))
				{
					IVIZZARD.CreateRefAxis(App.vizzard, Convert.ToSingle(this.strSpvXAxisX), Convert.ToSingle(this.strSpvXAxisY), Convert.ToSingle(this.strSpvXAxisZ), Convert.ToSingle(this.strSpvYAxisX), Convert.ToSingle(this.strSpvYAxisY), Convert.ToSingle(this.strSpvYAxisZ), Convert.ToSingle(array[0]), Convert.ToSingle(array[1]), Convert.ToSingle(array[2]), this.strRefAxisName);
				}
				// Runs in every axis mode, but only if parsing and axis creation did not throw;
				// any exception skips both silently.
				ReviewCtrl.Redraw();
			}
			catch(Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnKeyDown(object sender, _DVIZCore3DMEvents_OnKeyDownEvent e)
		{
			// Keys pressed while this view is not the current one are dropped rather than
			// forwarded to the main form.
			if(!IsCurrentView)
			{
				return;
			}
			App.frmMain.OnKeyDown(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnResetTransform(object sender, EventArgs e)
		{
			// Passes true after a transform reset, the same call as at the end of a handle drag,
			// so the move and rotate panels reflect the viewer's state.
			UpdateMoveRotateControl(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnMoveHandleDragEnd(object sender, EventArgs e)
		{
			UpdateMoveRotateControl(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnMouseSelectSection(object sender, _DVIZCore3DMEvents_OnMouseSelectSectionEvent e)
		{
			sectionCtrl.SelectSection(e.nSectionId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnChangedUndoRedoState(object sender, _DVIZCore3DMEvents_OnChangedUndoRedoStateEvent e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnEnableHandle(object sender, EventArgs e)
		{
			// Each event flips the main form's ControlHandle flag, so two events restore the
			// original state.
			App.frmMain.ControlHandle = !App.frmMain.ControlHandle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnExpanedNode(object sender, _DVIZCore3DMEvents_OnExpanedNodeEvent e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnActiveXFocused(object sender, EventArgs e)
		{
			((Control)this.vizzard).Focus();
		}

		/// <summary>
		/// The viewer's review ID is cast to int to find the review whose title needs refreshing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnChangedReviewArrowPosition(object sender, _DVIZCore3DMEvents_OnChangedReviewArrowPositionEvent e)
		{
			ReviewCtrl.UpdateTitle((int)e.nReviewID);
		}

		/// <summary>
		/// Only plane sections react. OnlyFree is cleared before SetSectionVO, so the section
		/// pushed to the panel and to the main form already has it cleared. Other section types are
		/// ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnChangedSectionParam(object sender, _DVIZCore3DMEvents_OnChangedSectionParamEvent e)
		{
			if((sectionCtrl.CurrenSection == null))
			{
				return;
			}
			if((sectionCtrl.CurrenSection.SectionType == SectionType.Plane))
			{
				sectionCtrl.CurrenSection.OnlyFree = false;
				sectionCtrl.SetSectionVO(sectionCtrl.CurrenSection);
				App.frmMain.SetChagneData(sectionCtrl.CurrenSection);
			}
		}

		/// <summary>
		/// Plane sections refresh the section panel and the main form's change data. Any other
		/// section type only has its box updated, and the main form is not told.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnChangedSectionPosition(object sender, EventArgs e)
		{
			if((sectionCtrl.CurrenSection == null))
			{
				return;
			}
			if((sectionCtrl.CurrenSection.SectionType == SectionType.Plane))
			{
				sectionCtrl.SetSectionVO(sectionCtrl.CurrenSection);
				App.frmMain.SetChagneData(sectionCtrl.CurrenSection);
				return;
			}
			sectionCtrl.UpdateBox(sectionCtrl.CurrenSection);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void vizzard_OnProcessMessage(object sender, _DVIZCore3DMEvents_OnProcessMessageEvent e)
		{
			try
			{
				// The message shows only when both title and description are non-empty; otherwise
				// both status fields are cleared, e.g. a title with an empty description clears
				// the bar.
				if((!String.IsNullOrEmpty(e.strTitle) && !String.IsNullOrEmpty(e.strDescription)))
				{
					App.frmMain.ShowStatusBarMessage(e.strTitle, e.strDescription);
				}
				else
				{
					App.frmMain.ShowStatusBarMessage(String.Empty, String.Empty);
				}
			}
			catch(Exception)
			{
			}
		}
	}
}
