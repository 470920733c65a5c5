namespace Jalrirel.VIZDesign.Controls
{
    using System.Drawing;
    using System.IO;
    using Jalrirel.VIZDesign.Util;
    using VIZDesign;

    public class FileVO
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Human-readable size text from FileHelper.GetSizeString, kept alongside the raw byte
        /// count in Length.
        /// </summary>
        public string strLength { get; set; }
        public long Length { get; set; }
        public System.DateTime LastWriteTime { get; set; }
        public string FileType { get; set; }

        public Bitmap FileIcon
        {
            get
            {
                // Each read fetches a fresh small icon from the path, so FullName must be set
                // first; a null FullName makes the FileInfo constructor throw.
                using (var icon = FileHelper.GetFileIcon(new FileInfo(FullName).FullName, IconSize.Small))
                {
                    // The icon is disposed once this conversion has produced a separate Bitmap, so
                    // the caller owns and should dispose what is returned.
                    return icon.ToBitmap();
                }
            }
        }

        public FileVO()
        {
        }

        /// <summary>
        /// Copies every property from the given FileInfo in one pass.
        /// </summary>
        public FileVO(FileInfo files)
        {
            Name = files.Name;
            FullName = files.FullName;
            strLength = FileHelper.GetSizeString( files.Length );
            Length = files.Length;
            if ( string.IsNullOrEmpty( files.LastWriteTime.ToString()) )
            {
                LastWriteTime = files.CreationTime;
            }
            else
            {
                LastWriteTime = files.LastWriteTime;
            }
            

            FileType = FileHelper.GetFileTypeName( files.FullName);
        }
    }
}
