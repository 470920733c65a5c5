/*
 * Lists two search targets under Korean member names: model objects (모델개체) and model properties
 * (모델속성).
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Serialization;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Data
{
    /// <summary>
    /// No values are written, so 모델개체 is 0 and 모델속성 is 1; reordering the members would swap them.
    /// </summary>
    public enum SearchType1
    {
        모델개체,
        모델속성
    }
}
