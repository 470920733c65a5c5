using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
namespace Jalrirel.VIZDesign.Util
{
	/// <summary>
	/// 폴더, 파일, 전송을 포함한 고정 메소드
	/// </summary>
	public static class FileHelper
	{
		/// <summary>
		/// Keyed image cache shared by every caller, since the class is static.
		/// </summary>
		static Dictionary<string, Image> images = new Dictionary<string, Image>();

		[DllImport("user32.dll", SetLastError = true)]
		static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// 파일 정보에 대한 충화 메소드
		/// </summary>
		/// <param name="path"></param>
		/// <param name="dwFileAttributes"></param>
		/// <param name="psfi"></param>
		/// <param name="cbSizeFileInfo"></param>
		/// <param name="uFlags"></param>
		/// <returns></returns>
		[DllImport("shell32.dll")]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO2 psfi, uint cbSizeFileInfo, uint uFlags);

		/// <summary>
		/// 파일 정보에 대한 충화 메소드
		/// </summary>
		/// <param name="path"></param>
		/// <param name="dwFileAttributes"></param>
		/// <param name="psfi"></param>
		/// <param name="cbSizeFileInfo"></param>
		/// <param name="uFlags"></param>
		/// <returns></returns>
		[DllImport("shell32.dll")]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
														  ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

		/// <summary>
		/// Bound by export ordinal through EntryPoint "#727", not by function name.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "#727")]
		private extern static int SHGetImageList(int iImageList, ref Guid riid, ref IImageList ppv);

		/// <summary>
		/// 확장자 이름을 반환한다
		/// </summary>
		/// <param name="path">파일 경우</param>
		/// <returns></returns>
		public static string GetFileTypeName(string path)
		{
			SHFILEINFO2 shFile = new SHFILEINFO2();
			// Only szTypeName is read from the result, and the return value of the call is not
			// checked.
			SHGetFileInfo(path, 0, ref shFile, (uint)Marshal.SizeOf(shFile), (uint)(SHGFI.SHGFI_TYPENAME));
			return shFile.szTypeName;
		}

		/// <summary>
		/// 빠이트 단위로 긴 경우, 바로 읽기 쉽게 MB, KB 단위로 변경해준다.
		/// </summary>
		/// <param name="bytes"></param>
		/// <returns></returns>
		public static string GetSizeString(Int64 bytes)
		{
			// Units step by 1024, and values are rounded to two places with midpoints away from
			// zero. For example, 1536 gives "1.5 KB" and 1572864 gives "1.5 MB". Negative input
			// falls into the Bytes branch.
			if (bytes < 1024)
				return string.Format("{0} Bytes", bytes);
			else if (bytes < Math.Pow(1024, 2))
				return string.Format("{0} KB", Math.Round((Double)(bytes / 1024d), 2, MidpointRounding.AwayFromZero));
			else if (bytes < Math.Pow(1024, 3))
				return string.Format("{0} MB", Math.Round((Double)(bytes / Math.Pow(1024, 2)), 2, MidpointRounding.AwayFromZero));
			else
				return string.Format("{0} GB", Math.Round((Double)(bytes / Math.Pow(1024, 3)), 2, MidpointRounding.AwayFromZero));
		}

		/// <summary>
		/// 서버 IP를 기반으로 UNC Server URL을 생성한다
		/// </summary>
		/// <param name="strServerIP"></param>
		/// <param name="strPhysicalPath"></param>
		/// <returns></returns>
		public static string GetUNCServerPath(string strServerIP, string strPhysicalPath)
		{
			string strDest = strPhysicalPath;
			// A drive path becomes an administrative share, so "D:\Data" on server srv gives
			// "\\srv\D$\Data". A bare root such as "D:\" has length 3, so it is left unchanged.
			if (strPhysicalPath.Length>3 && strPhysicalPath[1] == ':')
			{
				strDest = strPhysicalPath.Replace(':', '$');
			}
			return string.Format(@"\\{0}\{1}", strServerIP, strDest);
		}

		/// <summary>
		/// 클라이언트의 서버 IP와 파일 서버 IP를 비교하여 UNC서버에 대한 위치를 준다
		/// </summary>
		/// <param name="strServerIP"></param>
		/// <param name="strPhysicalPath"></param>
		/// <returns></returns>
		public static string GetServerPhyicalPath(string MainFileServerIP, string FileServerIP, string strPhysicalPath)
		{
			// Ordinal, case-sensitive comparison. When the servers match, the local path is
			// returned untouched.
			if (MainFileServerIP.Equals( FileServerIP))
				return strPhysicalPath;
			return GetUNCServerPath(FileServerIP, strPhysicalPath);
		}

		/// <summary>
		/// 특정 파일에 대한 아이콘을 구함
		/// </summary>
		/// <param name="path"></param>
		/// <param name="size"></param>
		/// <returns></returns>
		public static Icon GetFileIcon(string path, IconSize size)
		{
			SHFILEINFO shFile = new SHFILEINFO();
			// SHGFI_SYSICONINDEX fills iIcon with an index into the system image list. The icon at
			// the requested size is then taken from that list.
			SHGetFileInfo(path, 0, ref shFile, (uint)Marshal.SizeOf(shFile), (uint)(SHGFI.SHGFI_ICON | SHGFI.SHGFI_SYSICONINDEX));
			int iImg = shFile.iIcon;
			IImageList iImageList = GetSystemImageListHandle(size);
			IntPtr hIcon = IntPtr.Zero;
			if (iImageList != null)
				iImageList.GetIcon(iImg, (int)ILD.ILD_TRANSPARENT, ref hIcon);
			Icon icon = null;
			if (hIcon != IntPtr.Zero)
			{
				// Icon.FromHandle does not own the handle, so Clone gives the caller an
				// independent Icon. The handle that SHGFI_ICON placed in shFile.hIcon is released
				// only on this path.
				icon = Icon.FromHandle(hIcon).Clone() as Icon;
				DestroyIcon(hIcon);
				DestroyIcon(shFile.hIcon);
			}

			// Null when the image list or the icon could not be obtained.
			return icon;
		}

		public static string ImageExtension
		{
			// Every entry, including the last, must end with '|', because IsImage searches for the
			// extension followed by '|'.
			get { return ".ico|.bmp|.jpg|.jpeg|.tiff|.tif|.gif|.png|.emf|.wmf|.svg|"; }
		}

		/// <summary>
		/// 이미지인지 확인하기 위한 확장자
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static bool IsImage(string path)
		{
			// Checked first so that a directory named like "maps.png" is not reported as an image.
			// A path that does not exist is judged by its extension alone.
			if (IsFolder(path))
				return false;

			string ext = Path.GetExtension(path).ToLower();

			// The trailing '|' keeps ".tif" from matching inside ".tiff|". The length check is
			// needed because an empty extension would search for "|", which always matches.
			return ext.Length > 0 && ImageExtension.Contains(ext + "|");
		}
		/// <summary>
		/// 파일 여부를 판단
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static bool IsFile(string path)
		{
			return File.Exists(path);
		}


		/// <summary>
		/// 폴더 여부를 판단
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static bool IsFolder(string path)
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// 주어진 경로의 순수한 이름을 구한다
		/// </summary>
		/// <param name="path"></param>
		/// <param name="showExtension"></param>
		/// <returns></returns>
		public static string GetNameFromPath(string path, bool showExtension)
		{
			// The extension is stripped only for an existing file. Any other path keeps its
			// extension.
			if (!showExtension)
			{
				if (File.Exists(path))
				{
					try {
						path = path.Replace(Path.GetExtension(path), "");
					} catch
					{
						return Path.GetFileName(path);
					}
					
				}
			}


			// Only backslash is treated as a separator.
			string[] paths = path.Split('\\');

			return paths[paths.Length - 1];
		}

		/// <summary>
		/// 이미지 목록 핸들을 구함
		/// </summary>
		/// <param name="size"></param>
		/// <returns></returns>
		private static IImageList GetSystemImageListHandle(IconSize size)
		{
			IImageList iImageList = null;

			Guid GUID_IImageList = new Guid("46EB5926-582E-4017-9FDF-E8998DAA0950"); //from ShlObj.h

			// iImageList stays null if the call does not fill it, and GetFileIcon checks for that.
			// The IconSize value is passed straight through as the image list id.
			SHGetImageList((int)size, ref GUID_IImageList, ref iImageList);

			return iImageList;
		}

		/// <summary>
		///  이미지 투명도 변경.
		/// </summary>
		/// <param name="img"></param>
		/// <param name="opacityvalue"></param>
		/// <returns></returns>
		public static Bitmap ChangeOpacity(this Image img, float opacityvalue)
		{
			Bitmap bmp = new Bitmap(img.Width, img.Height); // Determining Width and Height of Source Image
			Graphics graphics = Graphics.FromImage(bmp);
			System.Drawing.Imaging.ColorMatrix colormatrix = new System.Drawing.Imaging.ColorMatrix();
			// Matrix33 scales alpha while the rest stays identity. For example, 0.5 halves every
			// pixel's alpha, 0 makes the image fully transparent and 1 leaves it unchanged. The
			// caller owns the returned bitmap.
			colormatrix.Matrix33 = opacityvalue;
			System.Drawing.Imaging.ImageAttributes imgAttribute = new System.Drawing.Imaging.ImageAttributes();
			imgAttribute.SetColorMatrix(colormatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
			graphics.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttribute);
			graphics.Dispose(); // Releasing all resource used by graphics
			return bmp;
		}

		/// <summary>
		/// 문자열이 웹주소인지를 확인한다
		/// </summary>
		/// <param name="strPath"></param>
		/// <returns></returns>
		public static bool IsHttpURL(string strPath)
		{
			if (strPath.Contains("http://"))
				return true;
			return false;
		}
	}
	/// <summary>
	/// 비트맵의 색상정보에 대해 접근해서 픽셀별로 색상정보를 정확히 판단하고 계선하게 한다
	/// </summary>
	class LockBitmap
	{
		Bitmap source = null;
		IntPtr intPtr = IntPtr.Zero;
		System.Drawing.Imaging.BitmapData bitmapData = null;
		/// <summary>
		/// A copy of the locked bytes. Edits reach the bitmap only through UnlockBits.
		/// </summary>
		public byte[] Pixels { get; set; }
		public int Depth { get; private set; }
		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>
		/// 원래의 비트맵을 가지고 시작
		/// </summary>
		/// <param name="source"></param>
		public LockBitmap(Bitmap source)
		{
			this.source = source;
		}

		/// <summary>
		/// 비트맵의 잠금기능
		/// </summary>
		public void LockBits()
		{
			try
			{
				// Get width and height of bitmap
				Width = source.Width;
				Height = source.Height;
				int nWidth = Width * Height;
				// get total locked pixels count
				System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, Width, Height);
				// Depth and Width are set only here, so GetPixel is valid only after LockBits.
				Depth = System.Drawing.Image.GetPixelFormatSize(source.PixelFormat);
				if (Depth != 8 && Depth != 24 && Depth != 32)
				{
					throw new ArgumentException("Only 8, 24 and 32 bpp images are supported.");
				}
				// Lock bitmap and return bitmap data
				bitmapData = source.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, source.PixelFormat);
				int pixelPara = Depth / 8;
				Pixels = new byte[bitmapData.Stride * Height];
				intPtr = bitmapData.Scan0;
				// Copy data from pointer to array
				// Marshal.Copy : 네이티브코드와 관리코드간에 메모리를 복사.
				Marshal.Copy(intPtr, Pixels, 0, Pixels.Length);
			} catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 잠금 풀림
		/// </summary>
		public void UnlockBits()
		{
			try
			{
				// Copy data from byte array to pointer
				Marshal.Copy(Pixels, 0, intPtr, Pixels.Length);

				// Unlock bitmap data
				source.UnlockBits(bitmapData);
			} catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// X Y좌표에서 컬러정보를 구한다
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public Color GetPixel(int x, int y)
		{
			Color clr = Color.Empty;

			// Get color components count
			int cCount = Depth / 8;

			// Get start index of the specified pixel
			int i = (y * bitmapData.Stride) + x * cCount;
			// The index uses the locked row stride, which includes any row padding. It rejects a pixel
			// whose bytes would run past the buffer.
			if (i > Pixels.Length - cCount)
			{
				throw new IndexOutOfRangeException();
			}
			if (Depth == 32) // For 32 bpp get Red, Green, Blue and Alpha
			{
				// GDI+ stores channels in blue, green, red, alpha order.
				byte b = Pixels[i];
				byte g = Pixels[i + 1];
				byte r = Pixels[i + 2];
				byte a = Pixels[i + 3]; // a
				clr = Color.FromArgb(a, r, g, b);
			}
			if (Depth == 24) // For 24 bpp get Red, Green and Blue
			{
				byte b = Pixels[i];
				byte g = Pixels[i + 1];
				byte r = Pixels[i + 2];
				clr = Color.FromArgb(r, g, b);
			}
			if (Depth == 8)
			// For 8 bpp get color value (Red, Green and Blue values are the same)
			{
				byte c = Pixels[i];
				// The single byte is used as a gray level.
				clr = Color.FromArgb(c, c, c);
			}
			return clr;
		}

	}

	/// <summary>
	/// 셸 실행을 통해 파일에 대한 동작을 수행한다
	/// </summary>
	static class ShellExecuteInfo
	{
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		static extern bool ShellExecuteEx(ref SHELLEXECUTEINF lpExecInfo);
		/// <summary>
		/// Show the info dialog for the given file.
		/// </summary>
		/// <param name="Filename">Name of the file to show the dialog for</param>
		internal static bool ShowShellExecuteFileInfo(string Filename, ShellExecuteInfoFileType type)
		{
			SHELLEXECUTEINF info = new SHELLEXECUTEINF();
			// cbSize must hold the struct size for ShellExecuteEx to accept it.
			info.cbSize = Marshal.SizeOf(info);
			// The enum member's name is passed as the shell verb, so member names must be verbs
			// the shell recognises.
			info.lpVerb = type.ToString();
			info.lpFile = Filename;
			info.nShow = 5 /* SW_SHOW */;
			info.fMask = 0x0000000c;/* SEE_MASK_NOCLOSEPROCESS |SEE_MASK_INVOKEIDLIST*/
			return ShellExecuteEx(ref info);
		}
	}

}
