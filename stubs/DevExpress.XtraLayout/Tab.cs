// Stand-in for DevExpress.XtraTab (part F): XtraTabControl over TabControl, XtraTabPage over TabPage.
// SelectedTabPage may be set before the page is added (designer order); a disabled page (PageEnabled
// false) cannot be selected.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage
	{
		bool pageEnabled = true;
		public Image Image { get; set; }
		public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; } }
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		XtraTabPage pending;
		public XtraTabPage SelectedTabPage
		{
			get => SelectedTab as XtraTabPage;
			set { pending = value; ApplyPending(); }
		}
		void ApplyPending()
		{
			if (pending == null || !TabPages.Contains(pending)) return;
			SelectedTab = pending;
			pending = null;
		}
		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); ApplyPending(); }
		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (e.TabPage is XtraTabPage p && !p.PageEnabled) e.Cancel = true;
			base.OnSelecting(e);
		}
		public void BeginInit() { }
		public void EndInit() => ApplyPending();
	}
}
