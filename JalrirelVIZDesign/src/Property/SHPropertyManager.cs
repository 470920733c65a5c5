/*
 * Routes selections to one of two property panels and builds the list of measurement reviews from
 * the 3D control. Review selections go to the common grid and node selections to the node panel,
 * and each panel is brought to the front before it is filled. GetMeasureReviews reads the markup
 * rows and keeps measurement folders and measurement entries. It turns each measurement into the
 * matching MeasureReview subclass, sets its format options and source unit, and moves its points
 * into the user axis when one is active.
 */
using System;
using System.Collections.Generic;
using AxVIZCore3DMLib;
using VIZMConnector;
using Jalrirel.VIZDesign.Math3D;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.ViZDesignView;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Util;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Property
{
    public class SHPropertyManager
    {
        SHPropertyControl CommonPropertyCtrl =null;
        NodePropertyControl NodePropertyCtrl = null;
        public AxVIZCore3DM vizzard = null;


        /// <summary>
        /// Both panels are kept by reference and must be non-null before any Set or Clear call.
        /// </summary>
        public SHPropertyManager(SHPropertyControl PropertyCtrl, NodePropertyControl NodePropertyCtrl)
        {
            this.CommonPropertyCtrl = PropertyCtrl;
            this.NodePropertyCtrl = NodePropertyCtrl;
        }

        public void Clear()
        {
            NodePropertyCtrl.Clear();
        }


        public void SetReview(ReviewVO review)
        {
            this.CommonPropertyCtrl.BringToFront();
            this.CommonPropertyCtrl.SetObject(review);
        }

        public void SetNode(int Index)
        {            
            this.NodePropertyCtrl.BringToFront();
            this.NodePropertyCtrl.SetProperty(Index);

        }

        public void SetMultiNode()
        {
            this.NodePropertyCtrl.BringToFront();
            this.NodePropertyCtrl.SetProperty(-1);
        }

        public void ClearNode()
        {
            this.NodePropertyCtrl.BringToFront();
            this.NodePropertyCtrl.ClearProperty();
        }

        public void SetRefreshNode()
        {
            this.NodePropertyCtrl.BringToFront();
            // Re-applies the node panel's current SeletedIndex, so its values are read again
            // without changing the selection.
            this.NodePropertyCtrl.SetProperty(this.NodePropertyCtrl.SeletedIndex);
        }

        /// <summary>
        /// Returns entries in markup-row order; empty rows and entries that are not measurements
        /// are dropped.
        /// </summary>
        public static List<ReviewVO> GetMeasureReviews(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            Math3D.Matrix4F userAxiMat = Math3D.Matrix4F.Identity;
            // The user-axis test queries App.vizzard, while the matrix and the markups come from
            // ctrl; any result other than -1 counts as an active user axis.
            bool bUserCoord = IVIZZARD.GetViewPosByRefAxisID(App.vizzard) != -1;

            if (bUserCoord)
            {
                userAxiMat = new Matrix4F(ctrl.GetMatrixTransUserAxis());
            }

            // The source unit stays millimetres unless a current 3D view supplies its own.
            Length_UNIT SrcUnit = Length_UNIT.MILLIMETER;
            if (App.IsCurrent3DView())
            {
                SrcUnit = App.GetCurrent3DVIZDesignView().MeasureSrcUnit;
            }

            string[] result = IVIZZARD.GetRowData(ctrl.GetMarkups());

            List<ReviewVO> reviews = new List<ReviewVO>();

            for (int i = 0; i < result.Length; i++)
            {
                if (!string.IsNullOrEmpty(result[i]))
                {
                    ReviewVO review = new ReviewVO(result[i]);
                    // Measurement folders are kept as plain ReviewVO objects. Folders of any other
                    // kind fail both tests and are skipped, so only entries that are not folders
                    // reach the measurement check.
                    if (review.Review_Kind == Review_Kind.RK_FOLDER && review.FolderKind == FolderKind.MeasureView)
                    {
                        reviews.Add(review);
                    }
                    else if (review.Review_Kind != Review_Kind.RK_FOLDER || review.FolderKind == FolderKind.MeasureView)
                    {
                        if (review.Review_Kind.IsMeasurementReview())
                        {

                            string VPos = ctrl.GetMeasureOriginData(review.ID);

                            SCRMCAD3D_REVIEW_DIMENSION_PARAMS param = IVIZZARD.GetMeasureReviewDimensionParams(ctrl, review.ID);

                            MeasureReview measure;
                            if (review.Review_Kind == Review_Kind.RK_MEASURE_POS)
                            {
                                measure = new PositionMeasureReview(result[i], VPos);

                                // The title is fetched before SetPosition because the position is
                                // parsed from it.
                                measure.Title = IVIZZARD.GetReviewString(ctrl, measure.ID);
                                ((PositionMeasureReview)measure).SetPosition(measure.Title);
                            }
                            else if (review.Review_Kind == Review_Kind.RK_MEASURE_CIRCLE_CENTER)
                            {
                                measure = new CircleCenterMeasureReview(result[i], VPos);
                                measure.Title = IVIZZARD.GetReviewString(ctrl, measure.ID);
                                ((CircleCenterMeasureReview)measure).SetPosition(measure.Title);
                            }
                            else if (review.Review_Kind == Review_Kind.RK_MEASURE_DISTANCE || review.Review_Kind == Review_Kind.RK_MEASURE_POINT_DISTANCE)
                            {
                                measure = new DistanceMeasureReview(result[i], VPos);
                            }
                            else if (review.Review_Kind == Review_Kind.RK_MEASURE_ANGLE)
                            {
                                measure = new AngleMeasureReview(result[i], VPos);
                            }
                            else if (review.Review_Kind == Review_Kind.RK_MEASURE_BC_ANGLE)
                            {
                                measure = new BCMesaureReview(result[i], VPos);
                                // BC angle reviews also take extra info text from the control.
                                String BcInfo = IVIZZARD.GetBCAngleInfo(ctrl, review.ID);
                                ((BCMesaureReview)measure).SetBCInfo(BcInfo);
                            }
                            else
                            {
                                // Any other measurement kind gets the base class, which has only
                                // the point list.
                                measure = new MeasureReview(result[i], VPos);
                            }

                            // Replaces the constructor's default format options with the
                            // control's. The source unit is set as well, because GetConvertLength
                            // converts from it.
                            measure.MeasureStringFormatOption = param;
                            measure.MeasureSrcUnit = SrcUnit;

                            // Points are moved into the user axis after construction; Position
                            // parsed from the title is not transformed.
                            if (bUserCoord)
                            {
                                measure.SetMatrix(userAxiMat);
                            }
                            reviews.Add(measure);
                        }
                    }                    
                }                
            }

            return reviews;
        }
    }

}
