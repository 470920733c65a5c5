// Recreated from its caller (MainForm.MeasureAreaMass.cs btnSaveCoord): writes the coordinate measures of the current 3D view
// (MeasurementControl.GetAllCoordMeasure: positions, circle centres, B/C angles) to a CSV file, one row a measure:
// No, Kind, Title, X, Y, Z, Diameter, B, C, rounded to the chosen decimal places (invariant culture).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Math3D;
using Jalrirel.VIZDesign.Property;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class ExportCoordForm : XtraForm, SHResouce
    {
        /// <summary>
        /// The index of each entry in lstMeasure matches its index here, and btnSave_Click relies
        /// on that match.
        /// </summary>
        public List<ReviewVO> Measures { get; } = new List<ReviewVO>();

        public ExportCoordForm()
        {
            InitializeComponent();
            SetLanguage();
            // Without a current 3D view the list stays empty and the digits keep the designer
            // default of 2.
            var view = App.GetCurrent3DVIZDesignView();
            if (view != null)
            {
                // A missing review or measurement control, or a null result, adds nothing.
                Measures.AddRange(view.ReviewCtrl?.MeasurementCtrl?.GetAllCoordMeasure() ?? new List<ReviewVO>());
                // A null MeasureFloat falls back to 2. The spin editor is set up for 0 to 8
                // places.
                seDigits.Value = view.measureOption?.MeasureFloat ?? 2;
            }
            foreach (ReviewVO vo in Measures)
                lstMeasure.Items.Add(vo.Title);
            // Every row starts selected, so Save writes all measures unless the user narrows the
            // choice.
            for (int i = 0; i < lstMeasure.Items.Count; i++)
                lstMeasure.SetSelected(i, true);
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("ExportCoordForm_Title", "Save coordinates");
            lblDigits.Text = ResourceManager.GetResource("ExportCoordForm_Digits", "Decimal places");
            btnSave.Text = ResourceManager.GetResource("ExportCoordForm_Save", "Save");
            btnClose.Text = ResourceManager.GetResource("Global_Btn_Close", "Close");
        }

        /// <summary>
        /// A value is quoted only when it holds a comma, a quote or a line break, and inner quotes
        /// are doubled: a"b,c becomes "a""b,c".
        /// </summary>
        private static string Field(string s) => s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";

        // The CSV lines (header first) of the given measures; kinds without coordinates keep only their title.
        public static List<string> BuildLines(IEnumerable<ReviewVO> measures, int digits)
        {
            // N rounds and then prints exactly that many places. For example, 1.23456 with 2
            // digits gives 1.23, and 3 with 0 digits gives 3.
            string N(double v) => Math.Round(v, digits).ToString("F" + digits, CultureInfo.InvariantCulture);
            var lines = new List<string> { "No,Kind,Title,X,Y,Z,Diameter,B,C" };
            int no = 0;
            foreach (ReviewVO vo in measures)
            {
                // The six slots are X, Y, Z, Diameter, B and C. Any slot left null is written as
                // an empty field.
                var cols = new string[6];
                // Only these three review types carry a position; every other type gives null.
                Vector3F? pos = vo is PositionMeasureReview p ? p.Position : vo is CircleCenterMeasureReview c ? c.Position : vo is BCMesaureReview b ? b.Position : (Vector3F?)null;
                // -1 marks a missing diameter. Because the test is >= 0, a diameter of 0 is still
                // written.
                float diameter = vo is CircleCenterMeasureReview cc ? cc.Diameter : vo is BCMesaureReview bc ? bc.Diameter : -1;
                if (pos.HasValue)
                {
                    cols[0] = N(pos.Value.X); cols[1] = N(pos.Value.Y); cols[2] = N(pos.Value.Z);
                }
                if (diameter >= 0)
                    cols[3] = N(diameter);
                // Only BC measures fill the B and C columns.
                if (vo is BCMesaureReview bca)
                {
                    cols[4] = N(bca.BAngle); cols[5] = N(bca.CAngle);
                }
                // No counts from 1 over the written rows. The title goes through Field, while Kind
                // is written as it stands.
                lines.Add(string.Join(",", new[] { (++no).ToString(), vo.Review_Kind.ToString(), Field(vo.Title ?? string.Empty) }.Concat(cols.Select(s => s ?? string.Empty))));
            }
            return lines;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sorting the indices writes rows in list order, whatever order the user selected them
            // in.
            var chosen = lstMeasure.SelectedIndices.Cast<int>().OrderBy(i => i).Select(i => Measures[i]).ToList();
            // With nothing chosen, the user gets a message and the dialog stays open.
            if (chosen.Count == 0)
            {
                XtraMessageBox.Show(this, ResourceManager.GetResource("ExportCoordForm_Nothing", "No coordinate measure is chosen."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Coordinates.csv" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Encoding.UTF8 writes a byte-order mark. If the write fails, the error is
                    // shown and the dialog stays open, so another file can be tried.
                    File.WriteAllLines(dlg.FileName, BuildLines(chosen, Convert.ToInt32(seDigits.Value)), Encoding.UTF8);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex) { App.frmMain.ShowException(ex); }
            }
        }
    }
}
