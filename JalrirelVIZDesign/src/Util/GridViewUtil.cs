using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Util
{
	/// <summary>
	/// 전달받은 그리드컨트롤에서 인덱스 순으로 정렬하여 Rowhandle을 반환한다
	/// </summary>
	public class GridViewUtil
	{
		/// <summary>
		/// Grid를 가지고 정렬된 정보로 정렬방식 리스트를 반환함
		/// </summary>
		/// <param name="grid"></param>
		/// <returns></returns>
		public static int[] GetFilerSotringList(GridView grid)
		{
			List<Indexes> list = new List<Indexes>();
			// Each n is used as a row handle, and the filter row is skipped.
			for (int n = 0; n < grid.RowCount; n++)
			{
				if (grid.IsFilterRow(n)) continue;
				int index = grid.GetVisibleIndex(n);
				list.Add(new Indexes(index, n));
			}
			// Sorting by visible index yields handles in on-screen order. List.Sort is unstable,
			// so equal indexes keep no guaranteed order.
			list.Sort(new IndexesComparer());

			List<int> returns = new List<int>();
			for (int n = 0; n < list.Count; n++)
			{
				returns.Add(list[n].Rowhandle);
			}
			return returns.ToArray();
		}
	}
	/// <summary>
	/// Grid에서 돌아가는 핸들과 행번호를 표현.
	/// </summary>
	public class Indexes
	{
		public int VisibleIndex { get; set; }
		public int Rowhandle { get; set; }

		public Indexes(int a, int b)
		{
			VisibleIndex = a;
			Rowhandle = b;
		}
	}
	/// <summary>
	/// Indexes에 대한 정렬 비교자
	/// </summary>
	public class IndexesComparer : IComparer<Indexes>
	{
		public int Compare(Indexes x, Indexes y)
		{
			// Ascending by VisibleIndex only, with Rowhandle ignored.
			return x.VisibleIndex.CompareTo(y.VisibleIndex);
		}
	}
}
