// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (part F): SplashScreenManager
// shows a splash or wait form modelessly on the UI thread, centred over its parent form; calls from other
// threads are posted to the form's thread. SplashScreen draws its SplashImage in image mode; WaitForm
// takes caption/description through its virtual SetCaption/SetDescription; ProgressPanel draws a
// spinning indicator with a caption and a description.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
	public enum ShowMode { Form, Image }

	public class SplashScreen : XtraForm
	{
		Image image; bool autoFit; ShowMode mode;
		public SplashScreen() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterScreen; }
		public virtual void ProcessCommand(Enum cmd, object arg) { }
		public ShowMode ShowMode { get => mode; set { mode = value; Fit(); } }
		public Image SplashImage { get => image; set { image = value; Fit(); } }
		public bool AutoFitImage { get => autoFit; set { autoFit = value; Fit(); } }
		void Fit()
		{
			if (mode == ShowMode.Image && autoFit && image != null) ClientSize = image.Size;
			Invalidate();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (mode == ShowMode.Image && image != null) e.Graphics.DrawImage(image, ClientRectangle);
		}
	}

	public class SplashScreenManager : System.ComponentModel.Component
	{
		readonly Control parent; readonly Type formType; Form form;
		/// <summary>
		/// useFadeIn and useFadeOut are ignored, so forms appear and close at once, without the
		/// fade DevExpress gives them.
		/// </summary>
		public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) : this((Control)parentForm, splashFormType) { }
		SplashScreenManager(Control parent, Type formType) { this.parent = parent; this.formType = formType; }
		// The manager of the form last shown by ShowForm; it stays after CloseForm.
		public static SplashScreenManager Default { get; private set; }
		public static void ShowForm(Control parentForm, Type formType, bool useFadeIn, bool useFadeOut)
		{
			Default?.CloseWaitForm();
			Default = new SplashScreenManager(parentForm, formType);
			Default.ShowWaitForm();
		}
		public static void CloseForm(bool throwExceptionIfAlreadyClosed)
		{
			if (Default == null || !Default.IsSplashFormVisible)
			{
				if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The splash form is not shown.");
				return;
			}
			Default.CloseWaitForm();
		}
		public bool IsSplashFormVisible => form != null;
		/// <summary>
		/// The form is shown on the parent's thread in this stub, while DevExpress runs splash and
		/// wait forms on a thread of their own.
		/// </summary>
		public void ShowWaitForm()
		{
			if (form != null) return;
			var f = (Form)Activator.CreateInstance(formType);
			form = f;
			Run(parent, () =>
			{
				var owner = parent?.FindForm();
				f.ShowInTaskbar = false;
				if (owner != null && owner.Visible)
				{
					f.StartPosition = FormStartPosition.Manual;
					f.Location = new Point(owner.Left + (owner.Width - f.Width) / 2, owner.Top + (owner.Height - f.Height) / 2);
					f.Show(owner);
				}
				else { f.StartPosition = FormStartPosition.CenterScreen; f.Show(); }
				f.Refresh();
			});
		}
		public void CloseWaitForm()
		{
			var f = form;
			form = null;
			if (f != null) Run(f, () => { f.Close(); f.Dispose(); });
		}
		public void SetWaitFormCaption(string caption) => Post(f => f.SetCaption(caption));
		public void SetWaitFormDescription(string description) => Post(f => f.SetDescription(description));
		void Post(Action<XtraWaitForm.WaitForm> action)
		{
			if (!(form is XtraWaitForm.WaitForm f)) return;
			Run(f, () => { if (!f.IsDisposed) { action(f); f.Refresh(); } });
		}
		static void Run(Control target, Action action)
		{
			if (target != null && target.IsHandleCreated && target.InvokeRequired) target.BeginInvoke(action);
			else action();
		}
	}
}

namespace DevExpress.XtraWaitForm
{
	public class WaitForm : XtraForm
	{
		public WaitForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
		public virtual void SetCaption(string caption) { }
		public virtual void SetDescription(string description) { }
		public virtual void ProcessCommand(Enum cmd, object arg) { }
	}

	public class ProgressPanel : Control
	{
		string caption = "", description = ""; bool autoHeight; int step;
		readonly Timer timer = new Timer { Interval = 100 };
		public ProgressPanel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
			AppearanceCaption.Changed += (s, e) => Changed();
			AppearanceDescription.Changed += (s, e) => Changed();
			timer.Tick += (s, e) => { step = (step + 1) % 8; Invalidate(); };
		}
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
		public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
		public string Description { get => description; set { description = value ?? ""; Changed(); } }
		public bool AutoHeight { get => autoHeight; set { autoHeight = value; Changed(); } }
		public int ImageHorzOffset { get; set; } = 20;
		Font CaptionFont => AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
		Font DescriptionFont => AppearanceDescription.Options.UseFont && AppearanceDescription.Font != null ? AppearanceDescription.Font : Font;
		int TextHeight => TextRenderer.MeasureText(caption + " ", CaptionFont).Height + (description.Length > 0 ? TextRenderer.MeasureText(description, DescriptionFont).Height : 0);
		void Changed()
		{
			if (autoHeight && Dock == DockStyle.None) Height = GetPreferredSize(Size).Height;
			else if (autoHeight) Parent?.PerformLayout();
			Invalidate();
		}
		public override Size GetPreferredSize(Size proposedSize) => autoHeight ? new Size(Width, Math.Max(32, TextHeight + 8)) : base.GetPreferredSize(proposedSize);
		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); timer.Enabled = Visible; }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			int cx = ImageHorzOffset + 12, cy = Height / 2;
			for (int i = 0; i < 8; i++)
			{
				double a = Math.PI * 2 * i / 8;
				int shade = 60 + 170 * ((i - step + 8) % 8) / 8;
				using (var b = new SolidBrush(Color.FromArgb(shade, shade, shade)))
					g.FillEllipse(b, cx + (float)(Math.Cos(a) * 9) - 2.5f, cy + (float)(Math.Sin(a) * 9) - 2.5f, 5, 5);
			}
			int x = ImageHorzOffset + 36, y = (Height - TextHeight) / 2;
			int ch = TextRenderer.MeasureText(caption + " ", CaptionFont).Height;
			TextRenderer.DrawText(g, caption, CaptionFont, new Rectangle(x, y, Math.Max(0, Width - x), ch), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			if (description.Length > 0)
				TextRenderer.DrawText(g, description, DescriptionFont, new Rectangle(x, y + ch, Math.Max(0, Width - x), Height - y - ch), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
		protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
	}
}
