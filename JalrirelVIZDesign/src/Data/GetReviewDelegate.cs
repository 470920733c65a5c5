/*
 * Declares two callback types that take no arguments. One returns a SCRMCAD3D_REVIEW_EXT_STYLE_1
 * and the other a RewviewStyle, both from VIZMConnector, so the holder of either callback gets the
 * value at the moment it calls.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZDesign.Util;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Web.UI;
using VIZMConnector;
using System.Xml.Serialization;
using Jalrirel.VIZDesign.Data;

namespace Jalrirel.VIZDesign.Data
{
    public delegate VIZMConnector.SCRMCAD3D_REVIEW_EXT_STYLE_1 GetReviewDelegate();
    public delegate VIZMConnector.RewviewStyle GetReviewStyleDelegate();
}
