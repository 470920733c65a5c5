/*
 * Shows one image in a dialog where it is squeezed to fit, sizing the form to half the image's
 * width and height. The image comes from a file path when that file exists, otherwise from a
 * passed Image. A double click raises DoubleClicked with selectobj and then closes the form;
 * Escape closes it without raising the event.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmImageViewer : XtraForm
    {


        public object selectobj { get; set; }

        public FrmImageViewer()
        {
            InitializeComponent();
            SetLanguage();
        }
        public void SetLanguage()
        {
            // Keeps the designer's title when resources are not loaded.
            if (!VIZDesign.Util.ResourceManager.IsLoaded)
                return;

            this.Text = VIZDesign.Util.ResourceManager.GetResource(strings.Deskview); 
        }

        /// <summary>
        /// 3D Viewer에서 바로 이미지를 보여준다.
        /// </summary>
        public FrmImageViewer(Image img) : this()
        {
            if (img != null)
            {
                // Example: a 1340x804 image gives a 670x428 form, with 26 pixels added to the
                // height.
                this.Size = new System.Drawing.Size(img.Width / 2, img.Height / 2 + 26);

                peSnapShot.Image = img;
            }

        }

        public FrmImageViewer(Image img, string file) : this()
        {
            // An existing file takes precedence; img is then ignored.
            if (!String.IsNullOrEmpty(file) && System.IO.File.Exists(file))
            {
                Bitmap bmp = new Bitmap(file);
                this.Size = new System.Drawing.Size(bmp.Width / 2, bmp.Height / 2 + 26);

                peSnapShot.Image = bmp;
            }
            else if (img != null)
            {
                this.Size = new System.Drawing.Size(img.Width / 2, img.Height / 2 + 26);
                peSnapShot.Image = img;
            }
        }

        public event Action<object> DoubleClicked;

        private void peSnapShot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Handlers run before Close; if one throws, the form stays open and the exception
                // is passed to ShowException.
                this.DoubleClicked?.Invoke(selectobj);
                this.Close();
            }
            catch (Exception ex)
            {

                App.frmMain.ShowException(ex);
            }
        }

        private void ImageViewer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }
    }
}
