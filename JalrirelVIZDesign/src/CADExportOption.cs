using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO ; 

namespace Jalrirel.VIZDesign
{
	/// <summary>
	/// TypeConverter - Export entity에 넘기는 CAD Version Value Holder
	/// </summary>
	[TypeConverter(typeof(CADVersionConverter))]
	public class CADVersion
	{
		/// <summary>
		/// CAD Version Description 
		/// </summary>
		String _Description;
		/// <summary>
		/// CAD Version Value
		/// Export시 이 값을 넘겨준다.
		/// </summary>
		int _Value;

		/// <summary>
		/// Property grids and combo boxes show the version by this text, so the label seen is
		/// Description, not the number.
		/// </summary>
		public override string ToString()
		{
			return Description;
		}

		/// <summary>
		/// Property Description
		/// </summary>
		[Browsable(false)]
		public string Description { get { return _Description; } set { _Description = value; } }
		/// <summary>
		/// Property Value
		/// </summary>
		[Browsable(false)]
		public int Value { get { return _Value; } set { _Value = value; } }

		/// <summary>
		/// 생성자
		/// </summary>
		public CADVersion(String Description , int Value )
		{
			this.Description = Description;
			this.Value = Value;
		}
	}

	/// <summary>
	/// Export 할때 Option
	/// </summary>
	public class ExportOption
	{
		/// <summary>
		/// CAD Version 리스트 
		/// </summary>
		protected List<CADVersion> VersionList;

		/// <summary>
		/// 사용유무 
		/// </summary>
		[Browsable(false)]
		public bool IsEnable { get; set; }
	
		/// <summary>
		/// CAD Version
		/// </summary>
		protected CADVersion _CADVersion;
	
		/// <summary>
		/// 생성자 
		/// </summary>
		public ExportOption()
		{
			VersionList = new List<CADVersion>();
		}

		/// <summary>
		/// 모든 버젼 리스트 반환 
		/// </summary>
		public List<CADVersion> GetVersions()
		{
			return VersionList;
		}

		/// <summary>
		/// 원본 파일 버젼에 맞춰서 클래스 초기화 
		/// </summary>
		/// <param name="nVersion">원본 파일 버젼</param>
		public void SetVersion(int nVersion)
		{
			// The loop does not stop at the first hit, so if two entries share a Value, the later
			// one in the list is the one kept.
			foreach (CADVersion cv in VersionList)
			{
				if (cv.Value.Equals(nVersion))
				{
					_CADVersion = cv;
				}
			}
			// Every list here is filled newest first, so this fallback picks the oldest version.
			// It only applies when no match was found and no version was already set.
			if ( _CADVersion == null && VersionList.Count > 0)
				_CADVersion = VersionList.Last();
		}
	}

	/// <summary>
	/// Export ACIS Option
	/// </summary>
	public class ExportOptionACIS : ExportOption
	{
		/// <summary>
		/// CAD Version
		/// </summary>
		[Category("Export ACIS Option")]
		public CADVersion CADVersion {  get { return _CADVersion; } set {_CADVersion = value;} }

		/// <summary>
		/// 생성자 
		/// </summary>
		public ExportOptionACIS()
		{
			// The list runs newest first: 2600, then 2500 down to 1800. Value is the major number
			// times 100, so 22 gives 2200.
			VersionList = new List<CADVersion>();
			VersionList.Add(new CADVersion("ACIS(SAT) 26", 2600)); 
			for (int i = 25 ; i >= 18; i--)
			{
				VersionList.Add(new CADVersion("ACIS(SAT) " + i , i *100 )); 
			}
		}
	}

	/// <summary>
	/// Export CATIA V5 Option
	/// </summary>
	public class ExportOptionCATIAV5 : ExportOption
	{
		/// <summary>
		/// CAD Version
		/// </summary>
		[Category("Export CATIAV5 Option")]
		public CADVersion CADVersion{  get { return _CADVersion; } set {_CADVersion = value;} }

		/// <summary>
		/// 생성자 
		/// </summary>
		public ExportOptionCATIAV5()
		{
			VersionList = new List<CADVersion>();

			// This gives twelve entries, R26 down to R15. Unlike ACIS, Value is the release number
			// itself, so R21 gives 21.
			for(int i = 26 ; i >= 15 ;i --)
			{
				VersionList.Add(new CADVersion("CATIA V5R" + i.ToString() , i)); 
			}
		}
	}

	/// <summary>
	/// Export Parasolid Option
	/// </summary>
	public class ExportOptionParasoiid : ExportOption
	{
		/// <summary>
		/// CAD Version
		/// </summary>
		[Category("Export Parasoiid Option")]
		public CADVersion CADVersion{  get { return _CADVersion; } set {_CADVersion = value;} }

		/// <summary>
		/// 바이너리 포맷 사용유무 
		/// </summary>
		[Category("Export Parasoiid Option")]
		public bool IsBinary { get; set; }

		/// <summary>
		/// 생성자 
		/// </summary>
		public ExportOptionParasoiid()
		{
			// When pskernel.dll is not beside the executable, the list stays empty and SetVersion
			// leaves CADVersion null.
			string PSKernelPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\\pskernel.dll" ; 
			if ( ! File.Exists(PSKernelPath) )
				return;
			List<int> PSVersionList = PSKernelHelper.GetPSVersionList(PSKernelPath); 
			foreach ( int nPSVersion in PSVersionList )
			{
				// Value is the kernel version times ten, so 30 is passed on as 300. The text shows
				// the bare number.
				VersionList.Add(new CADVersion( nPSVersion.ToString() , nPSVersion*10 ) ); 
			}
		}
	}

	/// <summary>
	/// pskenel 버젼확인 Class
	/// </summary>
	public class PSKernelHelper
	{
		/// <summary>
		/// Minimum Version Declare
		/// </summary>
		static int MinPsVersion;

		/// <summary>
		/// GetPSVersionList
		/// </summary>
		public static List<int> GetPSVersionList(string PSKernelPath)
		{
			List<int> PSversionList = new List<int>();
			if ( ! File.Exists(PSKernelPath) )
				return PSversionList;
			FileVersionInfo info = FileVersionInfo.GetVersionInfo(PSKernelPath); 
			int MinorVersion = info.ProductMinorPart;
		 
			// This covers MinPsVersion up to the DLL's product minor part. A minor part of 31
			// gives 12..31, and a minor part below 12 gives an empty list.
			for ( int i = MinPsVersion ; i <= MinorVersion ; i++ )
				PSversionList.Add(i); 

			// The list is reversed so it runs newest first, matching the other formats and the
			// fallback in SetVersion.
			PSversionList.Reverse();
			return PSversionList; 
		}

		/// <summary>
		/// static constructor
		/// </summary>
		static PSKernelHelper()
		{
			// This is the lowest kernel version ever offered, whatever the DLL reports.
			MinPsVersion = 12;
		}
	}
}
