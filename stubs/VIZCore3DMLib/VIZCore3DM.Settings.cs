// Stand-in engine, continued: the engine's settings as a property bag (a Set/Use/Enable/Show whose value is read
// back stores its arguments and the matching Get/Is returns them; a Get with no setter gives the default), and the
// interactive commands (picking, measuring and drawing in the view with the mouse) that a plain stand-in of a
// renderer has no view for, answered as done.
namespace VIZCore3DMLib
{
	public partial class VIZCore3DM
	{
		public void Add2EdgeCrossPoint() { }
		public void Add3LinesByAxis() { }
		public void AddBoundBoxBySurfacePick() { }
		public void AddDrawCircle() { }
		public void AddDrawCloud() { }
		public void AddDrawLIne() { }
		public void AddDrawRectangle() { }
		public void AddGeo2AxisPartMoveMeasure() { }
		public void AddGeo2ClosedSurfacePartMoveMeasure() { }
		public void AddGeo2EdgeAngleMeasure(bool p0, short p1) { }
		public void AddGeo2PointPartMoveMeasure() { }
		public void AddGeo2SurfaceAngleMeasure() { }
		public void AddGeo3PosCircleRadiusMeasure() { }
		public void AddGeoAngleMeasure() { }
		public void AddGeoAxisCylinderMinDistanceMeasure() { }
		public void AddGeoBCAngle() { }
		public void AddGeoCenterLine(uint value) { }
		public void AddGeoCreateEdgeBy2SurfacePick() { }
		public void AddGeoCreateVertexByEdgeDivisionByLength(float value) { }
		public void AddGeoCreateVertexByEdgeDivisionByNumber(int value) { }
		public void AddGeoCurvedSurfaceAreaMeasure() { }
		public void AddGeoCurvedSurfaceVolumeMeasure(float value) { }
		public void AddGeoCylinderDistanceMeasure() { }
		public void AddGeoCylinderMinDistanceMeasure() { }
		public void AddGeoCylinderPlaneAngle() { }
		public void AddGeoCylinderPlaneDistance() { }
		public void AddGeoDistanceCustomAxisMeasure() { }
		public void AddGeoEdgeMaxDistanceMeasure() { }
		public void AddGeoEdgeMinDistanceMeasure() { }
		public void AddGeoEdgePointMinDistance() { }
		public void AddGeoGradientXAxisAngle() { }
		public void AddGeoGradientYAxisAngle() { }
		public void AddGeoGradientZAxisAngle() { }
		public void AddGeoHoleCenterInSamePlaneByMousePick() { }
		public void AddGeoHoleDepthMeasure() { }
		public void AddGeoHoleDepthPosRadiusMeasure() { }
		public void AddGeoHoleMultiDepthMeasure() { }
		public void AddGeoLinkedAreaMeasure() { }
		public void AddGeoLinkedDistanceMeasure() { }
		public void AddGeoMaterialPropertyMeasure() { }
		public void AddGeoMaxDistanceMeasure() { }
		public void AddGeoMergeBody() { }
		public void AddGeoMinDistanceMeasure() { }
		public void AddGeoMirriorPartMoveByPosPick(int value) { }
		public void AddGeoMirriorPartMoveMeasure() { }
		public void AddGeoMoveVertexPosition() { }
		public void AddGeoNormalMinDistanceMeasure() { }
		public void AddGeoOnePointFixedLinkedDistanceMeasure() { }
		public void AddGeoParallelPlaneDistanceMeasure() { }
		public void AddGeoPartMassCenterMeasure() { }
		public void AddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius(bool p0, bool p1, bool p2, bool p3) { }
		public void AddGeoProjectedArea(int value) { }
		public void AddGeoProjectedAreaByPickSurface() { }
		public void AddGeoSlotHoleDistanceMeasure() { }
		public void AddGeoSurfaceMaxDistanceMeasure() { }
		public void AddGeoSurfaceMinDistanceMeasure() { }
		public void AddGeoSurfaceNormalMeasure() { }
		public void AddGeoSurfacePickThicknessMeasure() { }
		public void AddGeoSurfacePointMinDistance() { }
		public void AddGeoSurfacePosMinDistanceMeasure() { }
		public void AddGeoSurfaceSurfaceMaxHeight() { }
		public void AddGeoSurfaceXYPlaneAngleMeasure() { }
		public void AddGeoSurfaceYZPlaneAngleMeasure() { }
		public void AddGeoSurfaceZXPlaneAngleMeasure() { }
		public void AddMeasurement(ushort value) { }
		public void AddMovingGroupNodeIndex(uint value) { }
		public void AddMultiSectionListRotation(ushort p0, short p1, float p2, float p3, float p4) { }
		public void AddOffsetPointByEdge(float value) { }
		public void AddPosLengthRadiusMeasure() { }
		public void AddRefAxisBy1PointAxis(float p0, float p1, float p2, float p3, float p4, float p5) { }
		public void AddRefAxisBy2Edge() { }
		public void AddRefAxisBy2Point1Edge() { }
		public void AddRefAxisBy3Point() { }
		public void AddRefAxisBySurfaceNormal1Edge() { }
		public void AddUserViewDrawItem(short value) { }
		public void AddUserViewText(string value) { }
		// The undercut mesh (coloured by the undercut settings) is only drawn; the build reports its end.
		public void BuildUndercutMeshWithCurrentSetting() => Raise(s => s.OnUndercutBuildProgress(100));
		public void CancelDrawMarkup() { }
		public void ChangeOptionReviewItemSetup(ushort value) { }
		public void ClearClashTestResultItemState() { }
		public void ClearMovingGroupNodeList() { }
		public void DeleteReviewItemCustom(ushort p0, ushort p1) { }
		public void EnableAnimation(ushort value) { Put("EnableAnimation", value); }
		public void EnableAutoFit(ushort value) { Put("EnableAutoFit", value); }
		public void EnableAutoLoadModel(ushort value) { }
		public void EnableBackupAllNodesTransform(ushort value) { }
		public void EnableInertiaRotateMode(ushort value) { Put("EnableInertiaRotateMode", value); }
		public void EnablePreSelection(ushort value) { Put("EnablePreSelection", value); }
		public void EnableRender(ushort value) { }
		public void EnableRestoreAllNodesTransform(ushort value) { }
		public void EnableShapeCache(ushort value) { }
		public void ExitUserViewDrawItemMode() { }
		public int GetAddMeasurement() => 0;
		public int GetAniKeyAnimationRepeatMode() => Bag<int>("AniKeyAnimationRepeatMode");
		public int GetAniKeyAnimationShowEffect() => Bag<int>("UseAniKeyAnimationShowEffect");
		public int GetAniKeyAnimationShowEffectMoveAxis() => Bag<int>("AniKeyAnimationShowEffectMoveAxis");
		public float GetAniKeyAnimationShowEffectMoveLength() => Bag<float>("AniKeyAnimationShowEffectMoveLength");
		public float GetAniKeyAnimationShowEffectTimeLength() => Bag<float>("AniKeyAnimationShowEffectTimeLength");
		public int GetAniKeyAnimationUseCameraKeyMode() => Bag<int>("AniKeyAnimationUseCameraKeyMode");
		public int GetAniKeyAnimationUseModelKeyMode() => Bag<int>("AniKeyAnimationUseModelKeyMode");
		public int GetCadSubType() => 0;
		public void GetClashTestNodeMatrix(ushort p0, short p1) { }
		public bool GetClashTestResultViewMode() => Bag<bool>("ClashTestResultViewMode");
		public int GetDraftAnalysisAxisDirection() => Bag<int>("DraftAnalysisAxisDirection");
		public uint GetDraftAnalysisDisplayColor(int value) => Bag<uint>($"DraftAnalysisDisplayColor|{value}");
		public bool GetDraftAnalysisDisplayLayerUsage(int value) => Bag<bool>($"DraftAnalysisDisplayLayerUsage|{value}");
		// The seven draft bands start at 90, 60, ... -90 degrees (each band below the one before, as the panel requires).
		public float GetDraftAnalysisSideTolAngle(int value) => Bag<float>($"DraftAnalysisSideTolAngle|{value}", 90 - 30 * value);
		public int GetEnableAnimation() => Bag<int>("EnableAnimation");
		public int GetEnableAutoFit() => Bag<int>("EnableAutoFit");
		public int GetEnableInertiaRotateMode() => Bag<int>("EnableInertiaRotateMode");
		public int GetEnableSelection() => Bag<int>("EnableSelection");
		public uint GetFileCompareDisplayColor(int value) => Bag<uint>($"FileCompareDisplayColor|{value}");
		public bool GetFilterAxis() => Bag<bool>("FilterAxis");
		public bool GetFilterCurve() => Bag<bool>("FilterCurve");
		public bool GetFilterEdge() => Bag<bool>("FilterEdge");
		public bool GetFilterFace() => Bag<bool>("FilterFace");
		public bool GetFilterPoint() => Bag<bool>("FilterPoint");
		public bool GetFilterSolid() => Bag<bool>("FilterSolid");
		public void GetGeoPick1EdgeDirection() { }
		public void GetGeoPick2Point2Direction() { }
		public bool GetGradientAngleCrossRemainAngle() => Bag<bool>("UseGradientAngleCrossRemainAngle");
		public bool GetHideMeasureUnitString() => Bag<bool>("HideMeasureUnitString");
		public bool GetLoadOptionActiveFilter() => Bag<bool>("LoadOptionActiveFilter");
		public int GetLoadOptionAngleTolerance() => Bag<int>("LoadOptionAngleTolerance");
		public bool GetLoadOptionAttributes() => Bag<bool>("LoadOptionAttributes");
		public int GetLoadOptionChordHeightRatio() => Bag<int>("LoadOptionChordHeightRatio");
		public int GetLoadOptionChordLimit() => Bag<int>("LoadOptionChordLimit");
		public bool GetLoadOptionConstructionAndReferences() => Bag<bool>("LoadOptionConstructionAndReferences");
		public bool GetLoadOptionConvertNURBS() => Bag<bool>("LoadOptionConvertNURBS");
		public bool GetLoadOptionFreeCurve() => Bag<bool>("LoadOptionFreeCurve");
		public bool GetLoadOptionFreePoint() => Bag<bool>("LoadOptionFreePoint");
		public bool GetLoadOptionFreeSurface() => Bag<bool>("LoadOptionFreeSurface");
		public bool GetLoadOptionGraphical() => Bag<bool>("LoadOptionGraphical");
		public bool GetLoadOptionHealOrientations() => Bag<bool>("LoadOptionHealOrientations");
		public bool GetLoadOptionHiddenEntity() => Bag<bool>("LoadOptionHiddenEntity");
		public bool GetLoadOptionMassProp() => Bag<bool>("LoadOptionMassProp");
		public float GetLoadOptionMaximumChordHeight() => Bag<float>("LoadOptionMaximumChordHeight");
		public int GetLoadOptionNumberOfPrcess() => Bag<int>("LoadOptionNumberOfPrcess");
		public bool GetLoadOptionPMI() => Bag<bool>("LoadOptionPMI");
		public bool GetLoadOptionReadVisibleLayerOnly() => Bag<bool>("LoadOptionReadVisibleLayerOnly");
		public int GetLoadOptionReadingMode() => Bag<int>("LoadOptionReadingMode");
		public bool GetLoadOptionShell() => Bag<bool>("LoadOptionShell");
		public bool GetLoadOptionSolids() => Bag<bool>("LoadOptionSolids");
		public bool GetLoadOptionSplitSurfaceModel() => Bag<bool>("LoadOptionSplitSurfaceModel");
		public bool GetLoadOptionSuppressedEntity() => Bag<bool>("LoadOptionSuppressedEntity");
		public bool GetLoadOptionSurfaces() => Bag<bool>("LoadOptionSurfaces");
		public int GetLoadOptionTessMeshQuality() => Bag<int>("LoadOptionTessMeshQuality");
		public bool GetLoadOptionUDA() => Bag<bool>("LoadOptionUDA");
		public bool GetLoadOptionWireframes() => Bag<bool>("LoadOptionWireframes");
		public uint GetMarkupBackColor() => Bag<uint>("MarkupBackColor");
		public uint GetMarkupFontColor() => Bag<uint>("MarkupFontColor");
		public int GetMarkupFontSize() => Bag<int>("MarkupFontSize");
		public string GetMatrixTransUserAxis() => "";
		public int GetMeasureDisplayUnit() => Bag<int>("MeasureDisplayUnit");
		public int GetMeasureMassDisplayUnit() => Bag<int>("MeasureMassDisplayUnit");
		public int GetMeasureSrcUnit() => Bag<int>("MeasureSrcUnit");
		public uint GetMeasurementBackColor() => Bag<uint>("MeasurementBackColor");
		public int GetMeasurementFloatingpoint() => Bag<int>("MeasurementFloatingpoint");
		public uint GetMeasurementFontColor() => Bag<uint>("MeasurementFontColor");
		public int GetMeasurementFontSize() => Bag<int>("MeasurementFontSize");
		public int GetModelNavigationWidth() => Bag<int>("ModelNavigationWidth");
		public int GetModelPlasticMode() => Bag<int>("ModelPlasticMode");
		public string GetModelPlasticModeColor() => Bag<string>("ModelPlasticModeColor");
		public int GetModelXrayMode() => Bag<int>("ModelXrayMode");
		public string GetMouseOverColor() => Bag<string>("MouseOverColor");
		public void GetMovingGroupPathItemById(ushort value) { }
		public void GetMovingGroupPathItemByIndex(ushort value) { }
		public int GetNoteBackBoxSmooth() => Bag<int>("NoteBackBoxSmooth");
		public int GetProjectionMode() => Bag<int>("ProjectionMode");
		public float GetRenderEdgeWidthRatio() => Bag<float>("RenderEdgeWidthRatio");
		public bool GetRenderForcedOpaque() => Bag<bool>("RenderForcedOpaque");
		public int GetRenderMode() => Bag<int>("RenderMode");
		public bool GetRenderProgressive() => Bag<bool>("RenderProgressive");
		public bool GetRenderingEnvironmentShading() => Bag<bool>("RenderingEnvironmentShading");
		public bool GetRenderingFXAA() => Bag<bool>("RenderingFXAA");
		public bool GetRenderingPhongShading() => Bag<bool>("RenderingPhongShading");
		public bool GetRenderingReflection() => Bag<bool>("RenderingReflection");
		public bool GetRenderingSSAO() => Bag<bool>("RenderingSSAO");
		public bool GetRenderingShadow() => Bag<bool>("RenderingShadow");
		public bool GetRenderingShadowMapping() => Bag<bool>("RenderingShadowMapping");
		public bool GetRenderingSilhouetteEdge() => Bag<bool>("RenderingSilhouetteEdge");
		public float GetResultViewSurroundShowRangeMulParam() => Bag<float>("ResultViewSurroundShowRangeMulParam");
		public uint GetReviewItemArrowHeadColor() => Bag<uint>("ReviewItemArrowHeadColor");
		public float GetReviewItemArrowHeadSize() => Bag<float>("ReviewItemArrowHeadSize");
		public uint GetReviewItemBoundBoxColor() => Bag<uint>("ReviewItemBoundBoxColor");
		public float GetReviewItemBoundBoxWidth() => Bag<float>("ReviewItemBoundBoxWidth");
		public int GetReviewItemCustomFlag(ushort value) => Bag<int>($"ReviewItemCustomFlag|{value}");
		public uint GetReviewItemLineColor() => Bag<uint>("ReviewItemLineColor");
		public float GetReviewItemLineWidth() => Bag<float>("ReviewItemLineWidth");
		public int GetReviewMeasureItemTextBackTransparent() => Bag<int>("ReviewMeasureItemTextBackTransparent");
		public uint GetReviewNoteItemArrowHeadColor() => Bag<uint>("ReviewNoteItemArrowHeadColor");
		public float GetReviewNoteItemArrowHeadSize() => Bag<float>("ReviewNoteItemArrowHeadSize");
		public uint GetReviewNoteItemLineColor() => Bag<uint>("ReviewNoteItemLineColor");
		public float GetReviewNoteItemLineWidth() => Bag<float>("ReviewNoteItemLineWidth");
		public int GetReviewNoteItemTextBackTransparent() => Bag<int>("ReviewNoteItemTextBackTransparent");
		public int GetSectionLineModeParam() => 0;
		public bool GetSelectNodeHandleDisassembleByAxis() => Bag<bool>("SelectNodeHandleDisassembleByAxis");
		public bool GetSelectNodeHandleDisassembleBySphere() => Bag<bool>("SelectNodeHandleDisassembleBySphere");
		public uint GetSelectedMISCColor() => 0;
		public string GetSelectedRefAxisAxisDir() => "";
		public int GetSelectedRefAxisID() => Bag("SelectedRefAxis", -1);
		public string GetSelectionColor() => Bag<string>("SelectionColor");
		public int GetShowHandle() => Bag<int>("ShowHandle");
		public int GetShowLinkedDistanceAccValue() => Bag<int>("ShowLinkedDistanceAccValue");
		public uint GetSurfaceSelectionColor() => Bag<uint>("SurfaceSelectionColor");
		public int GetUndercutAxisDirection() => Bag<int>("UndercutAxisDirection");
		public int GetUseMeasureTextDXDYDZ() => Bag<int>("UseMeasureTextDXDYDZ");
		public int GetViewPosByRefAxisID() => 0;
		public string GetVisibleBodySurfaceColor(string p0, bool p1) => "";
		public string GetVisibleBodySurfaceID(string value) => "";
		public int GetVisibleBodySurfaceNum(string p0, bool p1) => 0;
		public int GetWalkThroughUpAxis() => Bag<int>("WalkThroughUpAxis");
		public float GetWalkthroughNavigationAngularSpeed() => Bag<float>("WalkthroughNavigationAngularSpeed");
		public float GetWalkthroughNavigationSpeed() => Bag<float>("WalkthroughNavigationSpeed");
		public uint GetWireBoxRenderUnderControlLineColor() => Bag<uint>("WireBoxRenderUnderControlLineColor");
		public float GetWireBoxRenderUnderControlLineWidth() => Bag<float>("WireBoxRenderUnderControlLineWidth");
		public float GetZoomRatio() => Bag<float>("ZoomRatio");
		public void HideProgressFileDlg() { }
		public void InvalidateAllMultiView() { }
		public int IsEnablePreSelection() => Bag<int>("EnablePreSelection");
		public int IsMeasureRepeatMode() => Bag<int>("MeasureRepeatMode");
		public bool IsOnlyVisibleNodeUndercut() => Bag<bool>("OnlyVisibleNodeUndercut");
		public bool IsShowDraftAnalysisPlane() => Bag<bool>("ShowDraftAnalysisPlane");
		public int IsShowInterSectionEdge() => Bag<int>("ShowInterSectionEdge");
		public int IsShowInterSectionPlane() => Bag<int>("ShowInterSectionPlane");
		public int IsShowScreenItem(ushort value) => Bag<int>($"ShowScreenItem|{value}");
		public bool IsShowUndercutPlane() => Bag<bool>("ShowUndercutPlane");
		public int IsUseMeasureTextPrefix() => Bag<int>("UseMeasureTextPrefix");
		public bool IsUseMouseOverSurfaceSelectMode() => Bag<bool>("MouseOverSurfaceSelectMode");
		public int IsUseResultViewClipPlane() => Bag<int>("UseResultViewClipPlane");
		public bool IsUseSurfaceSelectionMode() => Bag<bool>("SurfaceSelectionMode");
		public int IsUseWireBoxRenderUnderControl() => Bag<int>("UseWireBoxRenderUnderControl");
		public void KillTabFocus() { }
		public void LoadCompareFile(string value) { }
		public void LoadCompareFiles(short p0, string p1) { }
		public void LockRender(bool value) { }
		public uint MISLGetISFillPlaneColor() => Bag<uint>("ISFillPlaneColor");
		public int MISLGetISFillPlaneColorModeParam() => Bag<int>("ISFillPlaneColorModeParam");
		public bool MISLIsUseISEdgeWithMeasure() => Bag<bool>("UseISEdgeWithMeasure");
		public void MISLPopupFocusedSectionWindow() { }
		public void MISLSetISFillPlaneColor(uint value) { Put("ISFillPlaneColor", value); }
		public void MISLSetISFillPlaneColorModeParam(ushort value) { Put("ISFillPlaneColorModeParam", value); }
		public void MISLUseISEdgeWithMeasure(bool value) { Put("UseISEdgeWithMeasure", value); }
		public void MeasureAngle() { }
		public void MeasureDistance() { }
		public void MeasureItemReject() { }
		public void MeasurePosition() { }
		public void MirriorPartByAxis(ushort value) { }
		public void MoveMovingGroupSceneNode(float p0, float p1, float p2) { }
		public void MoveRefAxisByCurvedSurfaceBoundBoxCenterMeasure(short value) { }
		public void MoveRefAxisByPartWeightCenterMeasure(short value) { }
		public void MoveRefAxisByPos(float p0, float p1, float p2) { }
		public void MoveSelectedRefAxis(float p0, float p1, float p2) { }
		public void Normal01() { }
		public void Normal02() { }
		public void PickGeoColor() { }
		public void Point01() { }
		public void Point02() { }
		public void Point03() { }
		public void Print() { }
		public void ReleaseOpenGLMemBufferMode(ushort value) { }
		public void RemoveSelectedMNodes() { }
		public int RenderEdge() => 1;
		public int RenderHiddenEdge() => 1;
		public int RenderSmoothShadingEdge() => 1;
		public void ResetMovingGroupTransform() { }
		public void ResetSelectMISC() { }
		public void ResetSelectNodeHandleDisassembleSelectionInfo() { }
		public void ResetViewposByRefAxis() { }
		public void RotateSelectedRefAxis(float p0, float p1, float p2) { }
		public void RunMovingGroupAnimation(ushort p0, ushort p1) { }
		public void SaveHoleCenterMeasureInFolderAsCSV(string p0, short p1) { }
		public void SelectMovingGroupNodeIndexList() { }
		public void SelectMovingGroupPathItem(short value) { }
		public void SelectMovingGroupSceneSelection() { }
		public void SelectRefAxis(short value) { Put("SelectedRefAxis", value); }
		public void SelectSurfaceByColor() { }
		public void SetAllPMIVisible(bool value) { }
		public void SetAniKeyAnimationRepeatMode(ushort value) { Put("AniKeyAnimationRepeatMode", value); }
		public void SetAniKeyAnimationShowEffectMoveAxis(ushort value) { Put("AniKeyAnimationShowEffectMoveAxis", value); }
		public void SetAniKeyAnimationShowEffectMoveLength(float value) { Put("AniKeyAnimationShowEffectMoveLength", value); }
		public void SetAniKeyAnimationShowEffectTimeLength(float value) { Put("AniKeyAnimationShowEffectTimeLength", value); }
		public void SetAniKeyAnimationUseCameraKeyMode(ushort value) { Put("AniKeyAnimationUseCameraKeyMode", value); }
		public void SetAniKeyAnimationUseModelKeyMode(ushort value) { Put("AniKeyAnimationUseModelKeyMode", value); }
		public void SetBackgroundMode(ushort value) { }
		public void SetBoxSelectionAsPrint() { }
		public void SetBoxSelectionWithImageCapture(bool value) { }
		public void SetCameraRotateWithUpVector(ushort value) { }
		public void SetClashTestCamera(ushort p0, short p1, uint p2) { }
		public void SetClashTestCurrentCameraInfo() { }
		public void SetClashTestEnvironsColor(ushort p0, float p1, float p2, float p3) { }
		public void SetClashTestEnvironsMode(ushort value) { }
		public void SetClashTestEnvironsParam(float p0, float p1, float p2, float p3) { }
		public void SetClashTestEnvironsRenderMode(ushort value) { }
		public void SetClashTestNodeMatrix(ushort p0, short p1) { }
		public void SetClashTestResultColor(ushort p0, float p1, float p2, float p3, float p4, float p5, float p6) { }
		public void SetClashTestResultPointInfo(ushort p0, float p1, float p2, float p3, float p4, ushort p5, float p6, float p7, float p8, float p9, ushort p10, float p11) { }
		public void SetClashTestResultPointsInfo(ushort p0, short p1, string p2, ushort p3, ushort p4, float p5, ushort p6, float p7, float p8, float p9, float p10, int p11) { }
		public void SetClashTestResultRenderMode(ushort value) { }
		public void SetClashTestResultViewMode(ushort value) { Put("ClashTestResultViewMode", value); }
		public void SetClashTestSaveCamera(ushort value) { }
		public void SetClashTestViewResultZoomMulFactor(float value) { }
		public void SetCompareTolerence(float value) { }
		public void SetDiameterMeasureMode(bool value) { }
		public void SetDraftAnalysisAxisDirection(int value) { Put("DraftAnalysisAxisDirection", value); }
		public void SetDraftAnalysisDisplayColor(int p0, uint p1) { Put($"DraftAnalysisDisplayColor|{p0}", p1); }
		public void SetDraftAnalysisDisplayLayerUsage(int p0, bool p1) { Put($"DraftAnalysisDisplayLayerUsage|{p0}", p1); }
		public void SetDraftAnalysisSideTolAngle(int p0, float p1) { Put($"DraftAnalysisSideTolAngle|{p0}", p1); }
		public void SetDraftAnalysisViewMode(bool value) { }
		public void SetDrawLineColor(uint value) { }
		public void SetDrawLineStyle(uint value) { }
		public void SetDrawLineWidth(uint value) { }
		public void SetDrawMarkup() { }
		public void SetEdgeExtOffset(float value) { }
		public void SetEnableSelection(ushort value) { Put("EnableSelection", value); }
		public void SetFileCompareDisplayColor(int p0, uint p1) { Put($"FileCompareDisplayColor|{p0}", p1); }
		public void SetFileCompareDisplaySolidTransparent(bool value) { }
		public void SetFileCompareDisplayType(int value) { }
		public void SetFileCompareUseOriginColor(bool p0, bool p1) { }
		public void SetFileCompareViewMode(bool value) { }
		public void SetFilterAxis(bool value) { Put("FilterAxis", value); }
		public void SetFilterCurve(bool value) { Put("FilterCurve", value); }
		public void SetFilterEdge(bool value) { Put("FilterEdge", value); }
		public void SetFilterFace(bool value) { Put("FilterFace", value); }
		public void SetFilterPoint(bool value) { Put("FilterPoint", value); }
		public void SetFilterSolid(bool value) { Put("FilterSolid", value); }
		public void SetFormMainActivate(ushort value) { }
		public void SetGeoPickGrobalKind(bool p0, bool p1, bool p2, bool p3, bool p4) { }
		public void SetHideMeasureUnitString(bool value) { Put("HideMeasureUnitString", value); }
		public void SetISOStyle(short value) { }
		public void SetInputPresetType(int value) { }
		public void SetInterSectionByInner2Points(ushort p0, short p1) { }
		public void SetInterSectionByInner3Points(ushort p0, short p1) { }
		public void SetInterSectionByPoint(ushort p0, short p1) { }
		public void SetInterSectionByScreenHorizontal(ushort p0, short p1) { }
		public void SetInterSectionByScreenParallel(ushort p0, short p1) { }
		public void SetInterSectionByScreenPoint(ushort p0, short p1) { }
		public void SetInterSectionByScreenVertical(ushort p0, short p1) { }
		public void SetInterSectionBySurface(ushort p0, short p1) { }
		public void SetLanguage(string p0, string p1) { }
		public void SetLightDiffuse() { }
		public void SetLoadOptionActiveFilter(bool value) { Put("LoadOptionActiveFilter", value); }
		public void SetLoadOptionAngleTolerance(ushort value) { Put("LoadOptionAngleTolerance", value); }
		public void SetLoadOptionAttributes(bool value) { Put("LoadOptionAttributes", value); }
		public void SetLoadOptionChordHeightRatio(ushort value) { Put("LoadOptionChordHeightRatio", value); }
		public void SetLoadOptionChordLimit(ushort value) { Put("LoadOptionChordLimit", value); }
		public void SetLoadOptionConstructionAndReferences(bool value) { Put("LoadOptionConstructionAndReferences", value); }
		public void SetLoadOptionConvertNURBS(bool value) { Put("LoadOptionConvertNURBS", value); }
		public void SetLoadOptionFreeCurve(bool value) { Put("LoadOptionFreeCurve", value); }
		public void SetLoadOptionFreePoint(bool value) { Put("LoadOptionFreePoint", value); }
		public void SetLoadOptionFreeSurface(bool value) { Put("LoadOptionFreeSurface", value); }
		public void SetLoadOptionGraphical(bool value) { Put("LoadOptionGraphical", value); }
		public void SetLoadOptionHealOrientations(bool value) { Put("LoadOptionHealOrientations", value); }
		public void SetLoadOptionHiddenEntity(bool value) { Put("LoadOptionHiddenEntity", value); }
		public void SetLoadOptionMassProp(bool value) { Put("LoadOptionMassProp", value); }
		public void SetLoadOptionMaximumChordHeight(float value) { Put("LoadOptionMaximumChordHeight", value); }
		public void SetLoadOptionMeshQuality(int value) { }
		public void SetLoadOptionNumberOfPrcess(ushort value) { Put("LoadOptionNumberOfPrcess", value); }
		public void SetLoadOptionPMI(bool value) { Put("LoadOptionPMI", value); }
		public void SetLoadOptionReadVisibleLayerOnly(bool value) { Put("LoadOptionReadVisibleLayerOnly", value); }
		public void SetLoadOptionReadingMode(ushort value) { Put("LoadOptionReadingMode", value); }
		public void SetLoadOptionSheetBody(bool value) { }
		public void SetLoadOptionShell(bool value) { Put("LoadOptionShell", value); }
		public void SetLoadOptionSolids(bool value) { Put("LoadOptionSolids", value); }
		public void SetLoadOptionSplitSurfaceModel(bool value) { Put("LoadOptionSplitSurfaceModel", value); }
		public void SetLoadOptionSuppressedEntity(bool value) { Put("LoadOptionSuppressedEntity", value); }
		public void SetLoadOptionSurfaces(bool value) { Put("LoadOptionSurfaces", value); }
		public void SetLoadOptionTessMeshQuality(ushort value) { Put("LoadOptionTessMeshQuality", value); }
		public void SetLoadOptionUDA(bool value) { Put("LoadOptionUDA", value); }
		public void SetLoadOptionWireframes(bool value) { Put("LoadOptionWireframes", value); }
		public void SetMarkupBackColor(uint value) { Put("MarkupBackColor", value); }
		public void SetMarkupFontColor(uint value) { Put("MarkupFontColor", value); }
		public void SetMarkupFontSize(uint value) { Put("MarkupFontSize", value); }
		public void SetMarkup_Measure2DistanceLineEnable(bool value) { }
		public void SetMeasureDisplayUnit(ushort value) { Put("MeasureDisplayUnit", value); }
		public void SetMeasureMassDisplayUnit(ushort value) { Put("MeasureMassDisplayUnit", value); }
		public void SetMeasureRepeatMode(ushort value) { Put("MeasureRepeatMode", value); }
		public void SetMeasureSrcUnit(ushort value) { Put("MeasureSrcUnit", value); }
		public void SetMeasurementBackColor(uint value) { Put("MeasurementBackColor", value); }
		public void SetMeasurementFloatingpoint(uint value) { Put("MeasurementFloatingpoint", value); }
		public void SetMeasurementFontColor(uint value) { Put("MeasurementFontColor", value); }
		public void SetMeasurementFontSize(uint value) { Put("MeasurementFontSize", value); }
		public void SetModelNavigationWidth(ushort value) { Put("ModelNavigationWidth", value); }
		public void SetModelPlasticMode(ushort value) { Put("ModelPlasticMode", value); }
		public void SetModelPlasticModeColor(float p0, uint p1) { Put("ModelPlasticModeColor", p0, p1); }
		public void SetModelXrayMode(ushort value) { Put("ModelXrayMode", value); }
		public void SetMouseOverColor(float p0, float p1, float p2, float p3) { Put("MouseOverColor", p0, p1, p2, p3); }
		public void SetMouseOverSurfaceSelectMode(bool value) { Put("MouseOverSurfaceSelectMode", value); }
		public void SetMouseRealtimeSelection(bool value) { }
		public void SetMouserPreSelection(bool value) { }
		public void SetMovingGroupAnimationSpeed(float value) { }
		public void SetNormalViewByEdgePick() { }
		public void SetNormalViewBySurfaceNormalPick() { }
		public void SetNoteBackBoxSmooth(ushort value) { Put("NoteBackBoxSmooth", value); }
		public void SetOGLFocus() { }
		public void SetObjectSelectionMode(ushort value) { }
		public void SetOnlyVisibleNodeUndercut(bool value) { Put("OnlyVisibleNodeUndercut", value); }
		public void SetOpenFlagCAD2VIZ(bool value) { }
		public void SetOpenFlagCADFile(string value) { }
		public void SetOpenGLMemBufferMode(ushort p0, ushort p1, ushort p2) { memBuffer = new System.Drawing.Size(p0, p1); }
		public void SetPMIView(string value) { }
		public void SetPivotByMeasureItemPick() { }
		public void SetProgressValue(ushort value) { }
		public void SetProjectionMode(ushort value) { Put("ProjectionMode", value); }
		public void SetRenderCulling(ushort p0, ushort p1, ushort p2) { }
		public void SetRenderEdgeWidthRatio(float value) { Put("RenderEdgeWidthRatio", value); }
		public void SetRenderForcedOpaque(bool value) { Put("RenderForcedOpaque", value); }
		public void SetRenderMode(ushort value) { Put("RenderMode", value); }
		public void SetRenderProgressive(ushort value) { Put("RenderProgressive", value); }
		public void SetRenderingEnvironmentShading(bool value) { Put("RenderingEnvironmentShading", value); }
		public void SetRenderingFXAA(bool value) { Put("RenderingFXAA", value); }
		public void SetRenderingPhongShading(bool value) { Put("RenderingPhongShading", value); }
		public void SetRenderingReflection(bool value) { Put("RenderingReflection", value); }
		public void SetRenderingSSAO(bool value) { Put("RenderingSSAO", value); }
		public void SetRenderingShadow(bool value) { Put("RenderingShadow", value); }
		public void SetRenderingShadowMapping(bool value) { Put("RenderingShadowMapping", value); }
		public void SetRenderingSilhouetteEdge(bool value) { Put("RenderingSilhouetteEdge", value); }
		public void SetResultViewSurroundShowRangeMulParam(float value) { Put("ResultViewSurroundShowRangeMulParam", value); }
		public void SetReviewItemArrowHeadColor(uint value) { Put("ReviewItemArrowHeadColor", value); }
		public void SetReviewItemArrowHeadSize(float value) { Put("ReviewItemArrowHeadSize", value); }
		public void SetReviewItemBackgroundColor(ushort p0, uint p1) { }
		public void SetReviewItemBoundBoxColor(uint value) { Put("ReviewItemBoundBoxColor", value); }
		public void SetReviewItemBoundBoxWidth(float value) { Put("ReviewItemBoundBoxWidth", value); }
		public void SetReviewItemCustomFlag(ushort p0, ushort p1) { Put($"ReviewItemCustomFlag|{p0}", p1); }
		public void SetReviewItemFontColor(ushort p0, uint p1) { }
		public void SetReviewItemFontSize(ushort p0, ushort p1) { }
		public void SetReviewItemLineColor(uint value) { Put("ReviewItemLineColor", value); }
		public void SetReviewItemLineWidth(float value) { Put("ReviewItemLineWidth", value); }
		public void SetReviewMeasureItemTextBackTransparent(ushort value) { Put("ReviewMeasureItemTextBackTransparent", value); }
		public void SetReviewNoteItemArrowHeadColor(uint value) { Put("ReviewNoteItemArrowHeadColor", value); }
		public void SetReviewNoteItemArrowHeadSize(float value) { Put("ReviewNoteItemArrowHeadSize", value); }
		public void SetReviewNoteItemLineColor(uint value) { Put("ReviewNoteItemLineColor", value); }
		public void SetReviewNoteItemLineWidth(float value) { Put("ReviewNoteItemLineWidth", value); }
		public void SetReviewNoteItemTextBackTransparent(ushort value) { Put("ReviewNoteItemTextBackTransparent", value); }
		public void SetRotatePivot(float p0, float p1, float p2) { }
		public void SetSelectNodeHandleDisassembleByAxis(bool value) { Put("SelectNodeHandleDisassembleByAxis", value); }
		public void SetSelectNodeHandleDisassembleBySphere(bool value) { Put("SelectNodeHandleDisassembleBySphere", value); }
		public void SetSelectNonMeshNtity(bool value) { }
		public void SetSelectReviewRebuild() { }
		public void SetSelectedRefAxisDirection(float p0, float p1, float p2, float p3, float p4, float p5, short p6) { }
		public void SetSelectedRefAxisDirection2(float p0, float p1, float p2, short p3) { }
		public void SetSelectionColor(float p0, float p1, float p2, float p3) { Put("SelectionColor", p0, p1, p2, p3); }
		public void SetSelectionNodeMode(ushort value) { }
		public void SetSurfaceSelectionColor(uint value) { Put("SurfaceSelectionColor", value); }
		public void SetSurfaceSelectionMode(bool value) { Put("SurfaceSelectionMode", value); }
		public void SetTabFocus() { }
		public void SetUndercutAxisDirection(int value) { Put("UndercutAxisDirection", value); }
		public void SetUndercutViewMode(bool value) { }
		public void SetUndoredoMaxBuffSize(uint value) { }
		public void SetUserViewDrawItemState(short p0, uint p1, short p2, bool p3, uint p4) { }
		public void SetVIewposByRefAxis(int value) { }
		public void SetWalkThroughModeKeyInputLock(ushort value) { }
		public void SetWalkThroughUpAxis(ushort value) { Put("WalkThroughUpAxis", value); }
		public void SetWalkthroughNavigationAngularSpeed(float value) { Put("WalkthroughNavigationAngularSpeed", value); }
		public void SetWalkthroughNavigationSpeed(float value) { Put("WalkthroughNavigationSpeed", value); }
		public void SetWireBoxRenderUnderControlLineColor(uint value) { Put("WireBoxRenderUnderControlLineColor", value); }
		public void SetWireBoxRenderUnderControlLineWidth(float value) { Put("WireBoxRenderUnderControlLineWidth", value); }
		public void SetZoomRatio(float value) { Put("ZoomRatio", value); }
		public void ShowAxisHandle(bool value) { }
		public void ShowDraftAnalysisPlane(bool value) { Put("ShowDraftAnalysisPlane", value); }
		public void ShowHandle(ushort value) { Put("ShowHandle", value); }
		public void ShowInterSectionEdge(ushort value) { Put("ShowInterSectionEdge", value); }
		public void ShowInterSectionPlane(ushort value) { Put("ShowInterSectionPlane", value); }
		public void ShowLinkedDistanceAccValue(ushort value) { Put("ShowLinkedDistanceAccValue", value); }
		public void ShowMeasureCrossPT(ushort value) { }
		public void ShowModelNavigation(ushort value) { }
		public void ShowPreselectEdge(ushort value) { }
		public void ShowPreselectVertex(ushort value) { }
		public void ShowProgressFileDlg(ushort p0, string p1, string p2) { }
		public void ShowReviewItemCustom(ushort p0, ushort p1, ushort p2) { }
		public void ShowScreenItem(ushort p0, ushort p1) { Put($"ShowScreenItem|{p0}", p1); }
		public void ShowUndercutPlane(bool value) { Put("ShowUndercutPlane", value); }
		public void StartMultiView(short value) { }
		public void StopMovingGroupAnimation() { }
		public void UseAniKeyAnimationShowEffect(ushort value) { Put("UseAniKeyAnimationShowEffect", value); }
		public void UseGradientAngleCrossRemainAngle(bool value) { Put("UseGradientAngleCrossRemainAngle", value); }
		public void UseHoopsImporter(bool value) { }
		public void UseMeasureTextDXDYDZ(ushort value) { Put("UseMeasureTextDXDYDZ", value); }
		public void UseMeasureTextPrefix(ushort value) { Put("UseMeasureTextPrefix", value); }
		public void UsePS(bool value) { }
		public void UsePreselectEdgeByNode(ushort value) { }
		public void UseResultViewClipPlane(ushort value) { Put("UseResultViewClipPlane", value); }
		public void UseVideoRamWithMeshBuffer(bool value) { }
		public void UseWireBoxRenderUnderControl(ushort value) { Put("UseWireBoxRenderUnderControl", value); }
		public void ViewNearPlan(bool value) { }
		public void WaitGarbageCollector() { }
	}
}
