/*
 * Carries the outcome of a conversion: the native error code, the temp folder the converter wrote
 * into, and the renamed output files.
 */
using System.Collections.Generic;
namespace Jalrirel.VIZDesign
{
	public class CrossCadWareResult
	{
		// Declarations
		private Dtk_Error dtk_Error;

		private string tempFolder;

		private List<CrossCadWareResultFile> files;

		public Dtk_Error Dtk_Error
		{
			get
			{
				return dtk_Error;
			}
			set
			{
				dtk_Error = value;
			}
		}

		public string TempFolder
		{
			get
			{
				return tempFolder;
			}
			set
			{
				tempFolder = value;
			}
		}

		public List<CrossCadWareResultFile> Files
		{
			get
			{
				return files;
			}
			set
			{
				files = value;
			}
		}

		// Methods
		public CrossCadWareResult()
		{
			// Files starts as an empty list, so a failed conversion returns no files rather than
			// null.
			Files = new List<CrossCadWareResultFile>();
		}

	}
}
