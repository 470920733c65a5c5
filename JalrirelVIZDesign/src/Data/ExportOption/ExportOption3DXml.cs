/*
 * An internal class whose only member is an empty constructor.
 */
namespace Jalrirel.VIZDesign.Data.ExportOption {
    class ExportOption3DXml {
        public ExportOption3DXml() {

        }
    }
}
