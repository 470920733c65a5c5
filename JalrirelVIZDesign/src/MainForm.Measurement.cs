/*
 * Applies the current VIZResource texts to the measurement, section and analysis ribbon pages of
 * the main viewer form. Each of the three methods walks a fixed list of ribbon buttons and passes
 * each button, with its matching VIZResource entry, to ResourceManager.SetMenuResource. On the
 * measurement and analysis pages, some button-type properties are assigned to themselves after the
 * buttons they relate to, which runs their setters again once those buttons have been set. The
 * methods take no parameters and return nothing, so calling one again simply repeats every
 * SetMenuResource call on its page.
 */
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZDesign.Util;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// 뷰어 메인 폼
    /// </summary>
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region 측정 페이지 번역
        /// <summary>
        /// NoInlining stops the JIT from folding this method into its caller, so it stays a
        /// separate frame in stack traces and profilers; the other two page methods carry the same
        /// attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPageMeasureLanguage()
        {
            // Each call pairs one ribbon button with the VIZResource entry named after it. A
            // button added to the measurement page needs its own pair here, or this method leaves
            // it untouched.
            ResourceManager.SetMenuResource(btnBoundBoxMeasure, VIZResource.Measure_BoundBoxMeasure);
            ResourceManager.SetMenuResource(btnHoleCoord, VIZResource.Measure_HoleCoord);
            ResourceManager.SetMenuResource(btn3PointRadius, VIZResource.Measure_3PointRadius);
            ResourceManager.SetMenuResource(btnEdgeCrossPoint, VIZResource.Measure_EdgeCrossPoint);
            ResourceManager.SetMenuResource(btnPartMassCenterMeasure, VIZResource.Measure_PartMassCenterMeasure);
            ResourceManager.SetMenuResource(btnGeoDistanceMeasure, VIZResource.Measure_GeoDistanceMeasure);

            // The three axis distance buttons are set before AxisDistanceButtonType is reassigned
            // below. The angle and gradient groups further down follow the same pattern.
            ResourceManager.SetMenuResource(btnAddGeoDistanceXAxisMeasure, VIZResource.Measure_AddGeoDistanceXAxisMeasure);
            ResourceManager.SetMenuResource(btnAddGeoDistanceYAxisMeasure, VIZResource.Measure_AddGeoDistanceYAxisMeasure);
            ResourceManager.SetMenuResource(btnAddGeoDistanceZAxisMeasure, VIZResource.Measure_AddGeoDistanceZAxisMeasure);
            // Assigning the property its own value runs its setter again with that unchanged
            // value. Placing it after the X, Y and Z axis buttons means whatever the setter does
            // happens only once those buttons have been given their resources. Moving it above
            // them would reverse that order.
            AxisDistanceButtonType = AxisDistanceButtonType;
            ResourceManager.SetMenuResource(btnOnePointFixedLinkedDistanceMeasure, VIZResource.Measure_OnePointFixedLinkedDistanceMeasure);
            ResourceManager.SetMenuResource(btnLinkedDistanceMeasure, VIZResource.Measure_LinkedDistanceMeasure);
            ResourceManager.SetMenuResource(btnGeoDistanceCustomAxisMeasure, VIZResource.Measure_GeoDistanceCustomAxisMeasure);
            ResourceManager.SetMenuResource(btnPinDistanceMeasure, VIZResource.Measure_PinDistanceMeasure);
            ResourceManager.SetMenuResource(btnThickness, VIZResource.Measure_Thickness);
            ResourceManager.SetMenuResource(btnHoleDepth, VIZResource.Measure_HoleDepth);
            ResourceManager.SetMenuResource(btnGeoParallelPlaneDistanceMeasure, VIZResource.Measure_GeoParallelPlaneDistanceMeasure);
            ResourceManager.SetMenuResource(btnMiniumDistance, VIZResource.Measure_MiniumDistance);
            ResourceManager.SetMenuResource(btnMinVerticalDistance, VIZResource.Measure_MinVerticalDistance);
            ResourceManager.SetMenuResource(btnMaxDistance, VIZResource.Measure_MaxDistance);
            ResourceManager.SetMenuResource(btnLinkedAreaMeasure, VIZResource.Measure_LinkedAreaMeasure);
            ResourceManager.SetMenuResource(btnCurvedSurfaceAreaMeasure, VIZResource.Measure_CurvedSurfaceAreaMeasure);
            // All edge-angle, plane-angle and pin-angle buttons are set before either angle type
            // property is reassigned at the end of this block.
            ResourceManager.SetMenuResource(btnDetailAngelMeasure, VIZResource.Measure_DetailAngelMeasure);
            ResourceManager.SetMenuResource(btnAddGeo2EdgeAngleMeasure, VIZResource.Measure_AddGeo2EdgeAngleMeasure);
            ResourceManager.SetMenuResource(btnAddGeo2EdgeAngleXYMeasure, VIZResource.Measure_AddGeo2EdgeAngleXYMeasure);
            ResourceManager.SetMenuResource(btnAddGeo2EdgeAngleYZMeasure, VIZResource.Measure_AddGeo2EdgeAngleYZMeasure);
            ResourceManager.SetMenuResource(btnAddGeo2EdgeAngleXZMeasure, VIZResource.Measure_AddGeo2EdgeAngleXZMeasure);
            ResourceManager.SetMenuResource(btnAddGeo2SurfaceAngleMeasure, VIZResource.Measure_AddGeo2SurfaceAngleMeasure);
            ResourceManager.SetMenuResource(btnAddGeoSurfaceXYPlaneAngleMeasure, VIZResource.Measure_AddGeoSurfaceXYPlaneAngleMeasure);
            ResourceManager.SetMenuResource(btnAddGeoSurfaceYZPlaneAngleMeasure, VIZResource.Measure_AddGeoSurfaceYZPlaneAngleMeasure);
            ResourceManager.SetMenuResource(btnAddGeoSurfaceZXPlaneAngleMeasure, VIZResource.Measure_AddGeoSurfaceZXPlaneAngleMeasure);
            ResourceManager.SetMenuResource(btnPinAngle, VIZResource.Measure_PinAngle);
            // There are two self-assignments, one for the line-angle buttons and one for the
            // surface-angle buttons. Both come after every angle button above, so neither setter
            // runs before those buttons have their resources.
            AngleLineMeasureButtonType = AngleLineMeasureButtonType;
            AngleSurfaceMeasureButtonType = AngleSurfaceMeasureButtonType;

            // The gradient angle buttons for the X, Y and Z axes form the last group here that is
            // followed by a type property self-assignment.
            ResourceManager.SetMenuResource(btnGeoGradientXAxisAngleMeasure, VIZResource.Measure_GeoGradientXAxisAngleMeasure);
            ResourceManager.SetMenuResource(btnGeoGradientYAxisAngleMeasure, VIZResource.Measure_GeoGradientYAxisAngleMeasure);
            ResourceManager.SetMenuResource(btnGeoGradientZAxisAngleMeasure, VIZResource.Measure_GeoGradientZAxisAngleMeasure);
            // This has the same effect as the earlier self-assignments: the setter runs with the
            // current value after the three gradient buttons have their resources.
            GradientAngleButtonType = GradientAngleButtonType;
            // From here to the end of the method, no type property is reassigned after the
            // buttons. As far as this code shows, the order of the remaining calls carries no
            // constraint.
            ResourceManager.SetMenuResource(btnRepeatMeasure, VIZResource.Measure_RepeatMeasure);
            ResourceManager.SetMenuResource(btnMeasureAdd, VIZResource.Measure_MeasureAdd);
            ResourceManager.SetMenuResource(btnMeasureOption, VIZResource.Measure_MeasureOption);
            ResourceManager.SetMenuResource(btnDeleteAllMeasure, VIZResource.Measure_DeleteAllMeasure);
            ResourceManager.SetMenuResource(btnMeasureSeletedRemove, VIZResource.Measure_MeasureSeletedRemove);
            ResourceManager.SetMenuResource(btnMeasureAllShow, VIZResource.Measure_MeasureAllShow);
            ResourceManager.SetMenuResource(btnMeasureAllHide, VIZResource.Measure_MeasureAllHide);
            // The resource keys repeat the button names' spellings as they stand. Because both
            // sides are member names, renaming one without the other fails at compile time rather
            // than at run time.
            ResourceManager.SetMenuResource(btnHallLevel, VIZResource.Measure_HallLevel);
            ResourceManager.SetMenuResource(btnCoordMesasure, VIZResource.Measure_CoordMesasure);
            ResourceManager.SetMenuResource(btnlengthMeasure, VIZResource.Measure_LengthMeasure);
            ResourceManager.SetMenuResource(btnNormalAngleMesaure, VIZResource.Measure_NormalAngleMeasure);
            ResourceManager.SetMenuResource(btnRadiusMeasure, VIZResource.Measure_RadiusMeasure);
            ResourceManager.SetMenuResource(btnDiameterMeasure, VIZResource.Measure_DiameterMeasure);
            ResourceManager.SetMenuResource(btnSlotHoleMeasure, VIZResource.Measure_SlotHoleMeasure);
            ResourceManager.SetMenuResource(btnMassMeasure, VIZResource.Measure_MassMeasure);
            ResourceManager.SetMenuResource(btnBoundBoxMeasureBySurface, VIZResource.Measure_BoundBoxMeasureBySurface);
            ResourceManager.SetMenuResource(btnMaxVerticalDistance, VIZResource.Measure_MaxVerticalDistance);
            ResourceManager.SetMenuResource(btnBCAngle, VIZResource.Measure_BCAngle);
            ResourceManager.SetMenuResource(btnCurvedSurfaceVolumeMeasure, VIZResource.Measure_CurvedSurfaceVolumeMeasure);
            ResourceManager.SetMenuResource(btnSaveCoord, VIZResource.Measure_SaveCoord);
            ResourceManager.SetMenuResource(btnCylinderMiniumDistance, VIZResource.Measure_CylinderMiniumDistance);
            ResourceManager.SetMenuResource(btnAxisCylinderMiniumDistance, VIZResource.Measure_AxisCylinderMiniumDistance);

            // This button is set separately from the list above and comes last; nothing later in
            // the method refers to it.
            ResourceManager.SetMenuResource(btnCylinderDistance, VIZResource.Measure_CylinderDistance);
        }
        #endregion

        #region 단면 페이지 번역
        /// <summary>
        /// This is the section page counterpart of SetPageMeasureLanguage. Unlike the measurement
        /// and analysis pages, it reassigns no button-type property, so every line is a plain
        /// button-to-resource pair and the calls can be reordered freely.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPageSectionLanguage()
        {
            // The section add buttons take their texts from VIZResource entries with the Sec_
            // prefix, which keeps this page's keys apart from the Measure_ and Analysis_ entries.
            ResourceManager.SetMenuResource(btnSectionAddBase, VIZResource.Sec_SectionAddBase);
            ResourceManager.SetMenuResource(btnSectionAddBox, VIZResource.Sec_SectionAddBox);

            // The repeat-add and part-section buttons are paired the same way; each button appears
            // exactly once in this method.
            ResourceManager.SetMenuResource(btnRepeatSectionAdd, VIZResource.Sec_RepeatSectionAdd);
            ResourceManager.SetMenuResource(btnPartSectionAddBase, VIZResource.Sec_PartSectionAddBase);

            ResourceManager.SetMenuResource(btnPartSectionAddBox, VIZResource.Sec_PartSectionAddBox);
            // The arrangement buttons each get their own entry: three by axis, then further
            // numbered ones below.
            ResourceManager.SetMenuResource(btnSectionArrangeX, VIZResource.Sec_SectionArrangeX);
            ResourceManager.SetMenuResource(btnSectionArrangeY, VIZResource.Sec_SectionArrangeY);
            ResourceManager.SetMenuResource(btnSectionArrangeZ, VIZResource.Sec_SectionArrangeZ);

            // The horizontality, verticality and cross buttons are handled alongside the numbered
            // arrangement buttons.
            ResourceManager.SetMenuResource(btnSectionHorizontality, VIZResource.Sec_SectionHorizontality);
            ResourceManager.SetMenuResource(btnSectionVerticality, VIZResource.Sec_SectionVerticality);
            ResourceManager.SetMenuResource(btnSectionCross, VIZResource.Sec_SectionCross);
            ResourceManager.SetMenuResource(btnSectionArrange1, VIZResource.Sec_SectionArrange1);
            ResourceManager.SetMenuResource(btnSectionArrange2, VIZResource.Sec_SectionArrange2);

            ResourceManager.SetMenuResource(btnSectionArrange3, VIZResource.Sec_SectionArrange3);
            ResourceManager.SetMenuResource(btnSectionArrange4, VIZResource.Sec_SectionArrange4);
            ResourceManager.SetMenuResource(btnSectionArrange6, VIZResource.Sec_SectionArrange6);
            ResourceManager.SetMenuResource(btnSectionLocation, VIZResource.Sec_SectionLocation);
            ResourceManager.SetMenuResource(btnSectionMove, VIZResource.Sec_SectionMove);

            // The location text and clipping buttons follow. Their resource keys match the button
            // names exactly, including spelling.
            ResourceManager.SetMenuResource(btnSectionLocationtxt, VIZResource.Sec_SectionLocationtxt);
            ResourceManager.SetMenuResource(btnSectionClipiingOneway, VIZResource.Sec_SectionClipiingOneway);
            ResourceManager.SetMenuResource(btnSectionClipiingFullduplex, VIZResource.Sec_SectionClipiingFullduplex);
            ResourceManager.SetMenuResource(btnSectionClipiingSwitch, VIZResource.Sec_SectionClipiingSwitch);
            ResourceManager.SetMenuResource(btnSectionShowSection, VIZResource.Sec_SectionShowSection);

            // The fill plane and section line buttons are paired one-to-one with their resources,
            // in the same way as the rest of the page.
            ResourceManager.SetMenuResource(btnSectionFiilsPlane, VIZResource.Sec_SectionFiilsPlane);
            ResourceManager.SetMenuResource(btnSectionFillPlaneColorMode, VIZResource.Sec_SectionFillPlaneColorMode);
            ResourceManager.SetMenuResource(btnSectionShowSectionLine, VIZResource.Sec_SectionShowSectionLine);
            ResourceManager.SetMenuResource(btnSectionLineMode, VIZResource.Sec_SectionLineMode);
            ResourceManager.SetMenuResource(btnSectionLineColor, VIZResource.Sec_SectionLineColor);

            // The delete and show/hide buttons for sections are set here. The fill plane colour
            // button is also set here, separately from the other fill plane buttons.
            ResourceManager.SetMenuResource(btnSectionDeleteSection, VIZResource.Sec_SectionDeleteSection);
            ResourceManager.SetMenuResource(btnSectionDeleteAllSection, VIZResource.Sec_SectionDeleteAllSection);
            ResourceManager.SetMenuResource(btnSectionAllShow, VIZResource.Sec_SectionAllShow);
            ResourceManager.SetMenuResource(btnSectionAllHide, VIZResource.Sec_SectionAllHide);
            ResourceManager.SetMenuResource(btnSectionFiilPlaneColor, VIZResource.Sec_SectionFiilPlaneColor);

            // The last two section entries close the page; the method does nothing else after
            // them.
            ResourceManager.SetMenuResource(btnSection2DProjection, VIZResource.Sec_Section2DProjection);
            ResourceManager.SetMenuResource(btnSectionAddInnerBox, VIZResource.Sec_SectionAddInnerBox);
        }
        #endregion

        #region 해석 페이지 번역
        /// <summary>
        /// 해석 페이지 번역
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPageAnalysisLanguage()
        {
            #region Panel 정보
            // The projection area buttons for YZ, ZX, XY and normal are set before
            // ProjectdAreaButtonType is reassigned, mirroring the axis group on the measurement
            // page.
            ResourceManager.SetMenuResource(btnProjectionAreaYZ, VIZResource.Analysis_ProjectionAreaYZ);
            ResourceManager.SetMenuResource(btnProjectionAreaZX, VIZResource.Analysis_ProjectionAreaZX);
            ResourceManager.SetMenuResource(btnProjectionAreaXY, VIZResource.Analysis_ProjectionAreaXY);
            ResourceManager.SetMenuResource(btnProjectionAreaNormal, VIZResource.Analysis_ProjectionAreaNormal);
            // The self-assignment reruns the setter with the current value, now that all four
            // projection area buttons carry their resources.
            ProjectdAreaButtonType = ProjectdAreaButtonType;
            // The undercut and draft analysis buttons have no type property of their own. Their
            // resources are set after the projection type setter has run.
            ResourceManager.SetMenuResource(btnUndercut, VIZResource.Analysis_Undercut);
            ResourceManager.SetMenuResource(btnDraftAnalysis, VIZResource.Analysis_DraftAnalysis);
            #endregion
        }
        #endregion
    }
}
