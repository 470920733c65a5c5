/*
 * Classifies a file on disk by reading up to its first eight bytes and comparing the first two
 * with a fixed pair. Both public methods apply the same test and return false when the file does
 * not exist.
 */
using System.IO;


namespace Jalrirel.VIZDesign.Util
{
    public class CADHelper
    {
        public static bool IsNXFile(string FileName)
        {
            if (!File.Exists(FileName))
            {
                return false;
            }

            // The file is opened read-only and shares only reading, so a file another process
            // holds open for writing makes this constructor throw rather than return false.
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {

                byte[] byFileHeader = new byte[20];
                int nFileHeaderlengh = fs.Read(byFileHeader, 0, 8);

                // A read of fewer than three bytes counts as no match, so files of zero to two
                // bytes return false.
                if (nFileHeaderlengh > 2)
                {
                    if ((byFileHeader[0] == 0xD0) && (byFileHeader[1] == 0xCF)) //NX File
                    {
                        return true;
                    }

                }

            }

            return false;

        }       

        public static bool IsSolidEdgeFile(string FileName)
        {
            if (!File.Exists(FileName))
            {
                return false;
            }

            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {

                byte[] byFileHeader = new byte[20];
                int nFileHeaderlengh = fs.Read(byFileHeader, 0, 8);

                if (nFileHeaderlengh > 2)
                {
                    if ((byFileHeader[0] == 0xD0) && (byFileHeader[1] == 0xCF))
                    {
                        return true;
                    }

                }

            }

            return false;

        }
    }
}
