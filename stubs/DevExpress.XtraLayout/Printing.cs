// Stand-in for DevExpress.XtraPrinting.Preview (part F): the print dialog runner that Configuration
// swaps for the system one, and anchors for the printing/export namespaces the program only imports.
namespace DevExpress.XtraPrinting.Preview
{
	public abstract class PrintDialogRunner
	{
		public static PrintDialogRunner Instance { get; set; }
	}
	public class SystemPrintDialogRunner : PrintDialogRunner { }
}

namespace DevExpress.XtraPrinting.Control { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting.HtmlExport.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraExport { internal static class NamespaceAnchor { } }
namespace DevExpress.Printing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraLayout.Resizing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraTab.ViewInfo { internal static class NamespaceAnchor { } }
