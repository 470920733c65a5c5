/*
 * Declares an internal callback type that takes one task id and returns nothing. The id is a
 * ushort, so it ranges from 0 to 65535, and only code in this assembly can use the type.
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
    internal delegate void FinishedClashTestTaskDelegate(ushort nTaskId);
}
