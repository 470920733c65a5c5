/*
 * Loads a workbook with Aspose.Cells and turns the rows of its first worksheet into name and path
 * pairs, taken from columns A and B. A missing file yields an empty list, while load errors
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Cells;

namespace Jalrirel.VIZDesign.Util
{
	/// <summary>
	/// 엑셀파일을 추출하여준다.
	/// </summary>
	public class ImportExcel
	{

		/// <summary>
		/// 숨기기 엑셀을 출력해준다.
		/// </summary>
		/// <param name="strFilePath"></param>
		/// <returns></returns>
		public static List<HiddenVO> GetHiddenLIst(string strFilePath)
		{
			List<HiddenVO> HiddenList = new List<HiddenVO>();
			if (!File.Exists(strFilePath))
			{
				return HiddenList;
			}
			LoadOptions opt = new LoadOptions();
			try
			{
				Workbook wb = new Workbook(strFilePath, opt);
				Worksheet ws = wb.Worksheets[0];
				// Row 0 is skipped as a header. Reading stops at the first empty cell in column A,
				// so later rows are lost after a gap. A null in column B becomes an empty string.
				int iRow = 1;
				while (ws.Cells[iRow,0].Value != null)
				{
					string strName = Convert.ToString(ws.Cells[iRow, 0].Value);
					string strPath = Convert.ToString(ws.Cells[iRow, 1].Value);
					HiddenVO addItem = new HiddenVO();
					addItem.NodeName = strName;
					addItem.NodePath = strPath;
					HiddenList.Add(addItem);
					iRow++;
				}
			} catch (Exception)
			{
				throw;
			}
			return HiddenList;
		}
	}

	public class HiddenVO
	{
		private string _NodeName;

		public string NodeName
		{
			get { return _NodeName; }
			set { _NodeName = value; }
		}

		private string _NodePath;

		public string NodePath
		{
			get { return _NodePath; }
			set { _NodePath = value; }
		}
	}
}
