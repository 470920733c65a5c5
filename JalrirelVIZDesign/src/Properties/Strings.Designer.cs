// Jalrirel.VIZDesign.Resources.Strings: the strings resource (Strings.resx) that
// VIZDesignViewForm formats with Resources.Strings.XYZ. Resources derives from
// Properties.Resources, so `Resources.X` means the same in files of namespace Jalrirel.VIZDesign,
// where this class is found before a `using Jalrirel.VIZDesign.Properties;` at file level.
namespace Jalrirel.VIZDesign {
    internal class Resources : Properties.Resources {
        internal class Strings {
            private static global::System.Resources.ResourceManager resourceMan;
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if (object.ReferenceEquals(resourceMan, null)) {
                        resourceMan = new global::System.Resources.ResourceManager("Jalrirel.VIZDesign.Resources.Strings", typeof(Strings).Assembly);
                    }
                    return resourceMan;
                }
            }
            internal static global::System.Globalization.CultureInfo Culture { get; set; }
            internal static string XYZ => ResourceManager.GetString("XYZ", Culture);
            internal static string VIZDesignView_CustomerName => ResourceManager.GetString("VIZDesignView_CustomerName", Culture);
        }
    }
}
