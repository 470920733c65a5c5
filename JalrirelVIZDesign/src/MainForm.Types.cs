/*
 * Declares the main ribbon window's handlers for opening the render options dialog and for losing
 * the license connection, together with the IViewState selection settings and the enums and
 * option-save structs that name the measuring, drawing and rendering modes. The selection settings
 * hold no state of their own: each reads and writes an option page control or the surface filter
 * checkbox. SHProduct wraps one license product id with a menu schema and max and current counts,
 * and turns it into a radio group item that shows the product's full name.
 */
namespace Jalrirel.VIZDesign
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using DevExpress.XtraBars;
	using Jalrirel.License;
	using Jalrirel.License.Core;
	using Jalrirel.VIZDesign.Util;
	using Jalrirel.VIZDesign.Interface;
    using DevExpress.XtraEditors.Controls;
    using VIZMConnector;
    using Jalrirel.VIZDesign.Dialogs;

	/// <summary>
	/// MainForm에 대한 요약 설명입니다.
	/// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, System.Windows.Forms.IMessageFilter, SHResouce
	{
		private void btnRenderOption_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The dialog gets App.vizzard, and ShowDialog blocks until the user closes it.
				RenderOptionForm renderOptionForm = new RenderOptionForm(App.vizzard);
				renderOptionForm.ShowDialog(this);

                // Logging runs only after the dialog closes, and is skipped if building or showing
                // the dialog throws, since the catch goes straight to ShowException.
                LogHelper.InsertFunctionLog(e);
            }
			catch (Exception ex)
			{
				 ShowException(ex); 
			}
		}

		/// <summary>
		/// The sender and event args are ignored; every disconnect goes straight to
		/// DisconnectedLicense.
		/// </summary>
		private void OnLicenseDisconnected(object sender, System.EventArgs e) { DisconnectedLicense(); }

        /// <summary>
        /// The number of the clash test whose results the clash summary reports.
        /// </summary>
        public static int ClashTestTaskID { get; set; }

        // The selection settings of IViewState, kept in the option page and the ribbon as MouseOverColor is.
        public bool PreMouseSelection
        {
            get => optionControl1.PreMouseSelection;
            set => optionControl1.PreMouseSelection = value;
        }

        public bool RealMouseSelection
        {
            get => optionControl1.RealtimeMouseSelection;
            set => optionControl1.RealtimeMouseSelection = value;
        }

        public System.Drawing.Color SelectSurfaceColor
        {
            get => optionControl1.SelectColor;
            set => optionControl1.SelectColor = value;
        }

        /// <summary>
        /// The getter reads the checkbox, but the setter goes through FilterSurface rather than
        /// setting the checkbox itself, so the value read back after a set depends on how
        /// FilterSurface updates checkfilterSurface.
        /// </summary>
        public bool MouseOverSurfaceSelectMode
        {
            get => checkfilterSurface.Checked;
            set => FilterSurface = value;
        }

        /// <summary>
        /// The explicit values fix the integer each member casts to, so reordering members leaves
        /// those integers unchanged.
        /// </summary>
        public enum AngleLineMeasure
        {
            _2EdgeXYAngle = 0,
            _2EdgeYZAngle = 1,
            _2EdgeZXAngle = 2,
        }

        public enum AngleSurfaceMeasure
        {
            SurfaceXYPlaneAngle = 0,
            SurfaceYZPlaneAngle = 1,
            SurfaceZXPlaneAngle = 2,
        }

        public enum AxisDistance
        {
            XAxisDistance = 0,
            YAxisDistance = 1,
            ZAxisDistance = 2,
        }

        public enum GradientAngle
        {
            GradientXAxisAngle = 0,
            GradientYAxisAngle = 1,
            GradientZAxisAngle = 2,
        }

        public enum MaxDistaceMeasure
        {
            SurfaceMaxDistance = 0,
            EdgeMaxDistance = 1,
        }

        public enum MinDistaceMeasure
        {
            MinDistance = 0,
            SurfaceMinDistance = 1,
            EdgeMinDistance = 2,
            VerticalityMinDistance = 3,
            VerticalityLineMinDistance = 4,
        }

        public enum MirroMoveAxis
        {
            _X = 0,
            _Y = 1,
            _Z = 2,
            Surface = 3,
        }

        /// <summary>
        /// Being a struct, assigning it copies every flag, and a default instance has all ten
        /// fields false, bSave included.
        /// </summary>
        private struct ProgressiveRenderOptionSave
        {
            public bool bSave;
            public bool bPongEnable;
            public bool bShdowEnable;
            public bool bRefrectionEnable;
            public bool bSSAOEnable;
            public bool bEnvironmentEnable;
            public bool bSilhouetteEdgeEnable;
            public bool bShadowMappingEnable;
            public bool bFXAAEnable;
            public bool bPlasticModeEnable;
        }

        public enum ProjectdArea
        {
            YZ = 0,
            ZX = 1,
            XY = 2,
            Normal = 3,
        }

        public enum ReferenceAxis
        {
            AbsRefAxis = 0,
            RefAxis = 1,
            _3PointRefAxis = 2,
            _2pointRefAxis = 3,
            NormalRefAxis = 4,
            _2EdgeRefAxis = 5,
        }

        /// <summary>
        /// Unlike ProgressiveRenderOptionSave, it has bPhongEnable and bEdgeEnable where that
        /// struct has bPongEnable and bSilhouetteEdgeEnable, and it has no plastic mode flag.
        /// </summary>
        private struct RenderModeShaderOptionSave
        {
            public bool bSave;
            public bool bPhongEnable;
            public bool bShdowEnable;
            public bool bRefrectionEnable;
            public bool bSSAOEnable;
            public bool bEnvironmentEnable;
            public bool bEdgeEnable;
            public bool bShadowMappingEnable;
            public bool bFXAAEnable;
        }

        /// <summary>
        /// Numbering starts at 1, unlike the other enums here, so default(UserviewDrawType), which
        /// is 0, matches no named member.
        /// </summary>
        public enum UserviewDrawType
        {
            Text = 1,
            Line = 2,
            Arrow = 3,
            Cirlcle = 4,
            Rect = 5,
            FreeCurve = 6,
            Cloud = 7,
        }

        public enum _2DAngleMeasure
        {
            _2D3PointAngle = 0,
            _2D2LineAngle = 1,
        }

        public enum _2DAreaMeasure
        {
            _2DPolygonArea = 0,
            _2DCircleArea = 1,
        }

        public enum _2DCircleMeasure
        {
            _2DDiameter = 0,
            _2DRadius = 1,
            _2DCircumferenceLength = 2,
        }

        public enum _2DClipboardImage
        {
            DragArea2Clipboard = 0,
            DragArea2ClipboardInv = 1,
            DragArea2ClipboardGrey = 2,
        }

        /// <summary>
        /// The seven members run from 0 to 6 with no gaps.
        /// </summary>
        public enum _2DLengthMeasure
        {
            _2DStraightLineLength = 0,
            _2DConnectedLineLength = 1,
            _2DLineLineLength = 2,
            _2DPointPointLength = 3,
            _2DPointPointXDirectionLength = 4,
            _2DPointPointYDirectionLength = 5,
            _2DPointInfiniteLineLength = 6,
        }

        public enum _2DNote
        {
            _2DVisualNote = 0,
            _2DDrawLine = 1,
            _2DDrawRect = 2,
            _2DCircle = 3,
        }

        public enum _2DRefMeasure
        {
            _2DRefAxisCoord = 0,
            _2DRefAxisXDirectionLength = 1,
            _2DRefAxisYDirectionLength = 2,
        }
    }


	/// <summary>
	/// License Product 정보를 보관한다.
	/// </summary>
	public class SHProduct
    {
        private ProductTypes productId;
        private string menuSchema;
        private int maxCount;
        private int currentCount;

        public ProductTypes productid { get => productId; set => productId = value; }
        /// <summary>
        /// Both names are looked up again from productid on every read, so they follow any change
        /// made through the productid setter.
        /// </summary>
        public string ProductName => MelvoRaVIZDesign.GetProductName(productid);
        public string ProductFullName => MelvoRaVIZDesign.GetProductFullName(productid);

        public string MenuSchema { get => menuSchema; set => menuSchema = value; }
        public int MaxCount { get => maxCount; set => maxCount = value; }
        public int CurrentCount { get => currentCount; set => currentCount = value; }

        /// <summary>
        /// The counts start at zero, and MenuSchema stays null until a caller sets it.
        /// </summary>
        public SHProduct(ProductTypes id)
		{
			productid = id;

			MaxCount = 0;
			CurrentCount = 0;
		}

        public RadioGroupItem GetDevRadioGroupItem()
        {
            // Tag holds the boxed ProductTypes id, so casting a chosen item's Tag back to
            // ProductTypes gives the product without matching on the displayed name.
            return new RadioGroupItem() { Tag = productid, Description = ProductFullName };
        }
    }
}
