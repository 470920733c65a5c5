/*
 * Pairs an output file's full path with the base name it was renamed to; the constructor takes the
 * path first, then the name.
 */
namespace Jalrirel.VIZDesign
{
	public class CrossCadWareResultFile
	{
		// Declarations
		private string sheetName;

		private string filePath;

		public string SheetName
		{
			get
			{
				return sheetName;
			}
			set
			{
				sheetName = value;
			}
		}

		public string FilePath
		{
			get
			{
				return filePath;
			}
			set
			{
				filePath = value;
			}
		}

		// Methods
		public CrossCadWareResultFile(string _FilePath, string _SheetName)
		{
			FilePath = _FilePath;
			SheetName = _SheetName;
		}

	}
}
