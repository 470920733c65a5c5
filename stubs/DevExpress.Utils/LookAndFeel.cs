// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins and DevExpress.Data (part A):
// skins do not exist here, so skin calls only record the chosen name.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string ActiveSkinName { get; private set; } = "DevExpress Style";
		public void SetSkinStyle(string skinName) => ActiveSkinName = skinName ?? "";
	}
}

namespace DevExpress.Skins
{
	public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.UserSkins
{
	public static class BonusSkins { public static void Register() { } }
}

namespace DevExpress.Data
{
	public enum SummaryItemType { Count }
}

namespace DevExpress.Data.Linq
{
	public class LinqServerModeSource : Component, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.Data.Filtering { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceAnchor { } }
