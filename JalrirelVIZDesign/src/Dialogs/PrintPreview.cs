// Recreated from its caller (MainForm.FileImportSave.cs Print, 3D view; Dialogs/FrmPrint is the 2D one): the print preview of
// the 3D view. The view is taken as an image (IVIZZARD.GetCurrentScreenToFile) and laid on one page, fitted into the
// margins and centred; the preview draws that page itself (it needs no printer), and Print sends the same page through
// System.Drawing.Printing. Paper, orientation and margins are kept in the user settings (USERCONFIGURATION_KEYS.PRINT_*).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class PrintPreview : XtraForm, SHResouce
    {
        /// <summary>
        /// Null until Load captures the view. The panel paint and the print page both skip drawing
        /// the image while it is null, and the designer part's Dispose releases it.
        /// </summary>
        public AxVIZCore3DM vizzard;
        public Image ViewImage { get; private set; }
        // The page, in hundredths of an inch as System.Drawing.Printing gives it (A4 until a printer's paper is chosen).
        public PaperSize Paper { get; private set; } = new PaperSize("A4", 827, 1169) { RawKind = (int)PaperKind.A4 };
        /// <summary>
        /// Starts as true but is overwritten by LoadPageSettings in the constructor. When true,
        /// PageSize swaps the paper's width and height.
        /// </summary>
        public bool Landscape { get; private set; } = true;
        /// <summary>
        /// Given in hundredths of an inch, like Paper, so MarginBounds can subtract the margins
        /// directly from PageSize.
        /// </summary>
        public Margins PageMargins { get; private set; } = new Margins(50, 50, 50, 50);

        public PrintPreview(AxVIZCore3DM ctrl)
        {
            vizzard = ctrl;
            InitializeComponent();
            SetLanguage();
            // This must come after InitializeComponent because it reads printDoc.PrinterSettings.
            LoadPageSettings();
            ckLandscape.Checked = Landscape;
            // The handler is attached only after the checkbox is set, so setting it at start-up
            // does not save the settings or repaint.
            ckLandscape.CheckedChanged += ckLandscape_CheckedChanged;
        }

        public void SetLanguage()
        {
            // When no resources are loaded, the designer's English texts stay.
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("PrintPreview_Title", "Print preview");
            btnPrint.Text = ResourceManager.GetResource("PrintPreview_Print", "Print");
            btnPageSetup.Text = ResourceManager.GetResource("PrintPreview_PageSetup", "Page setup");
            ckLandscape.Text = ResourceManager.GetResource("PrintPreview_Landscape", "Landscape");
            btnClose.Text = ResourceManager.GetResource("Global_Btn_Close", "Close");
        }

        // The largest rectangle of the image's proportions inside bounds, centred.
        public static RectangleF FitRect(SizeF image, RectangleF bounds)
        {
            // A zero or negative image size would divide by zero. The empty result makes
            // pnlPage_Paint stop after clearing.
            if (image.Width <= 0 || image.Height <= 0)
                return RectangleF.Empty;
            // For example, an 800x600 image in bounds (50,50,1069,727) gives min(1.336, 1.212) =
            // 1.212 and a size of 969.3x727. It is centred at x = 50 + 49.85 = 99.85 and y = 50.
            float scale = Math.Min(bounds.Width / image.Width, bounds.Height / image.Height);
            var size = new SizeF(image.Width * scale, image.Height * scale);
            return new RectangleF(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
        }

        /// <summary>
        /// In landscape, A4 827x1169 becomes 1169x827.
        /// </summary>
        public Size PageSize => Landscape ? new Size(Paper.Height, Paper.Width) : new Size(Paper.Width, Paper.Height);

        /// <summary>
        /// Width and height are kept at 1 or more, so margins larger than the page still give a
        /// drawable area. For landscape A4 with margins of 50, the result is (50,50,1069,727).
        /// </summary>
        public Rectangle MarginBounds => new Rectangle(PageMargins.Left, PageMargins.Top,
            Math.Max(1, PageSize.Width - PageMargins.Left - PageMargins.Right), Math.Max(1, PageSize.Height - PageMargins.Top - PageMargins.Bottom));

        // The current view as an image held in memory (the engine's file is not kept open).
        private void TakeImage()
        {
            // An empty result or a missing file leaves ViewImage as it was, which is null on a
            // first load.
            string file = IVIZZARD.GetCurrentScreenToFile(vizzard, 0, 0, 100, true, false, Color.White, true);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return;
            // Image.FromStream needs its stream for the image's whole life. Copying into a new
            // Bitmap lets both using blocks dispose the stream and the first image at once.
            using (var stream = new MemoryStream(File.ReadAllBytes(file)))
            using (var image = Image.FromStream(stream))
                ViewImage = new Bitmap(image);
        }

        /// <summary>
        /// Any missing or non-numeric stored value falls back to def.
        /// </summary>
        private static int Setting(USERCONFIGURATION_KEYS key, int def) => int.TryParse(UserConf.Get(key.ToString()), out int n) ? n : def;

        private void LoadPageSettings()
        {
            // Any nonzero stored value means landscape.
            Landscape = Setting(USERCONFIGURATION_KEYS.PRINT_LANDSCAPE, 1) != 0;
            PageMargins = new Margins(Setting(USERCONFIGURATION_KEYS.PRINT_MARGIN_LEFT, 50), Setting(USERCONFIGURATION_KEYS.PRINT_MARGIN_RIGHT, 50),
                Setting(USERCONFIGURATION_KEYS.PRINT_MARGIN_TOP, 50), Setting(USERCONFIGURATION_KEYS.PRINT_MARGIN_BOTTOM, 50));
            int kind = Setting(USERCONFIGURATION_KEYS.PRINT_PAPERKIND, (int)PaperKind.A4);
            try
            {
                // The first printer paper whose RawKind equals the stored kind is used. If none
                // matches, Paper keeps its A4 default.
                foreach (PaperSize paper in printDoc.PrinterSettings.PaperSizes)
                    if (paper.RawKind == kind)
                    {
                        Paper = paper;
                        break;
                    }
            }
            catch (Exception)
            {
                // No printer to ask: A4.
            }
        }

        /// <summary>
        /// This is called after the landscape toggle and after Page setup OK, but not after
        /// printing. All six values are written, then saved together.
        /// </summary>
        private void SavePageSettings()
        {
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_LANDSCAPE.ToString(), Landscape ? "1" : "0");
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_MARGIN_LEFT.ToString(), PageMargins.Left.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_MARGIN_RIGHT.ToString(), PageMargins.Right.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_MARGIN_TOP.ToString(), PageMargins.Top.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_MARGIN_BOTTOM.ToString(), PageMargins.Bottom.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.PRINT_PAPERKIND.ToString(), Paper.RawKind.ToString());
            UserConf.Save();
        }

        // The printer's page settings follow the preview's.
        private void SetDocumentPage()
        {
            // Both dialogs open from these values instead of the printer's defaults. PrintPage's
            // e.MarginBounds later comes from the document's page settings.
            PageSettings page = printDoc.DefaultPageSettings;
            page.Landscape = Landscape;
            page.Margins = PageMargins;
            page.PaperSize = Paper;
        }

        private void PrintPreview_Load(object sender, EventArgs e)
        {
            // The view is captured on Load, not in the constructor. If capture fails, the error is
            // reported and the preview shows a blank sheet.
            try { TakeImage(); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
            pnlPage.Invalidate();
        }

        // The page scaled into the panel with a shadow, the image on it as it will print.
        private void pnlPage_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.AppWorkspace);
            Size page = PageSize;
            // Keeps a 10-pixel gap around the sheet. A panel under 20 pixels wide or high gives
            // negative bounds, and FitRect then returns a rectangle that counts as empty.
            RectangleF area = new RectangleF(10, 10, pnlPage.ClientSize.Width - 20, pnlPage.ClientSize.Height - 20);
            RectangleF sheet = FitRect(page, area);
            if (sheet.IsEmpty)
                return;
            // Converts hundredths of an inch to panel pixels. A landscape A4 sheet (1169) drawn
            // 584.5 pixels wide gives 0.5, so a margin of 50 becomes 25 pixels.
            float scale = sheet.Width / page.Width;
            // The shadow is drawn first, 4 pixels down and to the right. The white sheet then
            // covers all of it except the right and bottom strips.
            e.Graphics.FillRectangle(Brushes.DimGray, sheet.X + 4, sheet.Y + 4, sheet.Width, sheet.Height);
            e.Graphics.FillRectangle(Brushes.White, sheet);
            if (ViewImage == null)
                return;
            Rectangle margin = MarginBounds;
            // The margin rectangle uses the same scale and offset as the sheet, so the image sits
            // where it will on paper.
            var bounds = new RectangleF(sheet.X + margin.X * scale, sheet.Y + margin.Y * scale, margin.Width * scale, margin.Height * scale);
            e.Graphics.DrawImage(ViewImage, FitRect(ViewImage.Size, bounds));
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This uses the same FitRect as the preview, applied to the printed page's margin
            // bounds.
            if (ViewImage != null)
                e.Graphics.DrawImage(ViewImage, FitRect(ViewImage.Size, e.MarginBounds));
            // The whole view always goes on one page.
            e.HasMorePages = false;
        }

        private void ckLandscape_CheckedChanged(object sender, EventArgs e)
        {
            Landscape = ckLandscape.Checked;
            // Each toggle is saved at once, so the next preview opens with it.
            SavePageSettings();
            pnlPage.Invalidate();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the preview's settings into the document so the dialog edits them.
                SetDocumentPage();
                using (var dlg = new PageSetupDialog { Document = printDoc })
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                // On Cancel the preview keeps its values; on OK the dialog's choices are read
                // back.
                PageSettings page = printDoc.DefaultPageSettings;
                Landscape = page.Landscape;
                PageMargins = page.Margins;
                Paper = page.PaperSize;
                // If the orientation changed, this raises CheckedChanged, which also saves and
                // repaints. The call below is still needed for the paper and margins.
                ckLandscape.Checked = Landscape;
                SavePageSettings();
                pnlPage.Invalidate();
            }
            catch (InvalidPrinterException ex) { XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The print dialog may change the printer and page settings before printDoc.Print
                // raises PrintPage.
                SetDocumentPage();
                using (var dlg = new PrintDialog { Document = printDoc, UseEXDialog = true })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        printDoc.Print();
            }
            catch (InvalidPrinterException ex) { XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }
    }
}
