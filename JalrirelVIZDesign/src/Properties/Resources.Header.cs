// The header of the Resources class, as the ResX generator writes it but for the resource
// manager of hidden keys; the pieces Resources*.Designer.cs hold its properties, Resources.resx its resources.
namespace Jalrirel.VIZDesign.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new HiddenKeyResourceManager("Jalrirel.VIZDesign.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        // Every key the protector hid evaluates to the empty string at run time, so all of them
        // find the one blank placeholder that stands under the empty key in Resources.resx. That
        // placeholder is art: a string asked for under a hidden key is not found.
        private sealed class HiddenKeyResourceManager : global::System.Resources.ResourceManager {
            internal HiddenKeyResourceManager(string baseName, global::System.Reflection.Assembly assembly) : base(baseName, assembly) {
            }
            public override string GetString(string name, global::System.Globalization.CultureInfo culture) {
                return name.Length == 0 ? GetObject(name, culture) as string : base.GetString(name, culture);
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
