/*
 * Holds the application's licence state in static fields and answers licence questions from it.
 * The Check methods return false until IsCertifyLicense is set, then test ProductType against
 * fixed product sets, while GetProductName maps product types to short names. Other methods check
 * a licence file for unexpired products and query a licence server for its product report. The
 * rest guard against clock changes by storing the last seen time in the registry and by comparing
 * the local date with the server's.
 */
using Jalrirel.License.Core;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using Jalrirel.VIZDesign.LicenseService;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.IO;

namespace Jalrirel.VIZDesign
{
	/// <summary>
	/// 표준 라이선스 Class 
	/// </summary>
	internal class MelvoRaVIZDesign
	{
		/// <summary>
		/// 라이선스 인증이 완료된 지 체크
		/// </summary>
		public static bool IsCertifyLicense = false;
		/// <summary>
		/// 라이선스 타입 
		/// </summary>
		public static CertifiedLicenseTypes CertifiedLicenseType = CertifiedLicenseTypes.NONE;
		/// <summary>
		/// 라이선스 Client
		/// </summary>
		public static LicenseClient licenseClient;
		/// <summary>
		/// 현재 활성 상품 아이디
		/// </summary>
		public static ProductTypes ProductType = ProductTypes.VIZDESIGN_ADVANCED;

	
		
		/// <summary>
		/// 라이센스 문의하기
		/// </summary>
		public static bool IsLoadLicenseForm = true;
		/// <summary>
		/// 라이선스 서버 체크 이벤트 
		/// </summary>
		public static event Action OnLicenseServerKillProcess;

		// Texts of the title bar (App.GetProgramTitle) and of the trial countdown (App.getTrialDDay).
		public const string Sh64BitMsg = "(64-bit)";
		public const string Sh32BitMsg = "(32-bit)";
		public const string Sh3DviewMsg = " - ";
		public const string ShTrialMsg1 = "Trial version";
		public const string ShTrialType01 = "TrialType01";
		public const string ShTrialType01Msg = "(";
		public const string ShTrialType01Msg2 = " days left)";
		public const string ShTrialType02 = "TrialType02";
		public const string ShTrialType02Msg = "The trial period ends in ";
		public const string ShTrialType02Msg2 = " days.";
		public const string ShTrialType03Msg = "The trial period has expired.";
		// The free user's licence code is not in the source.
		public const string ShFreeUserCode = "";

		
		/// <summary>
		/// VIZDEsign 상품군인지 검색
		/// </summary>
		public static bool CheckVIZDesignLic(ProductTypes ProductID)
		{
			// Four VIZDesign product types are accepted. Every other type gives false, including
			// the default VIZDESIGN_ADVANCED.
			switch (ProductID)
			{
				case ProductTypes.VIZDESIGN_BESTFIT:
				case ProductTypes.VIZDESIGN_CALC:
				case ProductTypes.VIZDESIGN_DEFEATURE:
				case ProductTypes.VIZDESIGN_LAYER:
					return true;
			}
			return false;
		}

		/// <summary>
		/// VIZDesign 상품명 반환
		/// </summary>
		public static string GetProductName()
		{
			return GetProductName(ProductType);
		}

		/// <summary>
		/// check license - VIZDesign
		/// </summary>
		public static bool CheckCAD2CADLicense()
		{
			// Without certification every product counts as unlicensed. After certification the
			// product set matches CheckVIZDesignLic.
			if (!IsCertifyLicense)
				return false;
			ProductTypes pt = ProductType;
			switch (pt)
			{
				case ProductTypes.VIZDESIGN_CALC:
				case ProductTypes.VIZDESIGN_BESTFIT:
				case ProductTypes.VIZDESIGN_DEFEATURE:
				case ProductTypes.VIZDESIGN_LAYER:
					return true;
			}
			return false;
		}
		/// <summary>
		/// check license - pro
		/// </summary>
		public static bool CheckCAD2CADPro()
		{
			if (!IsCertifyLicense)
				return false;
			ProductTypes pt = ProductType;
			switch (pt)
			{
				case ProductTypes.THREED_FASTVIEW_PRO:
					return true;
			}
			return false;
		}
		/// <summary>
		/// check license - std
		/// </summary>
		public static bool CheckCAD2CADStd()
		{ 
			if (!IsCertifyLicense)
				return false; 
			ProductTypes pt = ProductType;
			switch (pt)
			{
				case ProductTypes.THREED_FASTVIEW_STANDARD:
					return true;
			}
			return false;
		}

		/// <summary>
		/// VIZDesign 상품명 반환
		/// </summary>
		public static string GetProductName(ProductTypes ProductID)
		{
			// Only the three fast-view types get their own names. All others, including every
			// VIZDesign type, fall back to "VIZDesign".
			switch (ProductID)
			{
				case ProductTypes.THREED_FASTVIEW_TRIAL:
					return "Trial";
				case ProductTypes.THREED_FASTVIEW_STANDARD:
					return "Standard";
				case ProductTypes.THREED_FASTVIEW_PRO:
					return "Pro";
			}
			return "VIZDesign";
		}

		/// <summary>
		/// VIZDesign 상품 전체명 반환
		/// </summary>
		public static string GetProductFullName(ProductTypes ProductID)
		{
			return App.ApplicationName + " " + GetProductName(ProductID);
		}

		/// <summary>
		/// 기존 라이선스 유무 확인
		/// </summary>
		public static bool CheckLicenseFile(string strRegistryLicenseFile)
		{
			// A file passes only when it exists, is read into a licence record, and holds at least
			// one product whose UseExpirationDate is not yet past. A record with no products also
			// gives false, since zero expired equals a count of zero.
			if (string.IsNullOrEmpty(strRegistryLicenseFile))
				return false;
			if (!System.IO.File.Exists(strRegistryLicenseFile))
				return false;
			LicenseFileReader reader = new LicenseFileReader();
			Jalrirel.License.Core.LicenseVO lvo = reader.ReadLicense(strRegistryLicenseFile);
			if (lvo == null)
				return false;
			int nCnt = 0;
			foreach (ProductVO pvo in lvo.Products)
			{
				if (pvo.UseExpirationDate < DateTime.Now)
					nCnt++;
			}
			if (nCnt == lvo.Products.Count)
				return false;
			return true;
		}


		/// <summary>
		/// 라이선스 서버연결 끊기
		/// </summary>
		public static void LicenseDisconnect()
		{
			if (IsCertifyLicense)
			{
				if (CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
				{
					// Only a licence-server certification is disconnected. A missing client
					// returns early, and any exception from Disconnect is ignored.
					try
					{
						if (licenseClient == null)
							return;
						ResponseMessageId responseMessageId;
						licenseClient.Disconnect(out responseMessageId);
					}
					catch (Exception)
					{

					}
				}
			}
		}

		public static List<RadioGroupItem> GetCurrentServerRadioGroupList(string IP, int Port)
		{
			List<RadioGroupItem> retList = new List<RadioGroupItem>();
			List<MelvoRaProduct> list = GetCurrentServerReport(IP, Port);
			// A null report from the server is passed on as null rather than as an empty list.
			if (list == null)
				return null;
			foreach (MelvoRaProduct pvo in list)
			{
				retList.Add(pvo.GetDevRadioGroupItem());
			}
			return retList;
		}

		/// <summary>
		/// 현재 라이선스 서버에 등록되어있는 상품 리스트
		/// </summary>
		public static List<MelvoRaProduct> GetCurrentServerReport(string IP, int Port)
		{
			Jalrirel.License.Core.ShLicenseReport r = new Jalrirel.License.Core.ShLicenseReport(IP, Port);
			string[] str = r.GetCurrentReport();
			int nReturnCode = 0;

			// An empty reply counts as code 0. Any first element other than 26 makes the method
			// return null, and a non-numeric one throws from Convert.ToInt32.
			if (str.Length == 0)
				nReturnCode = 0;
			else
				nReturnCode = Convert.ToInt32(str[0]);

			if (nReturnCode != 26)
			{
				return null;
			}

			List<MelvoRaProduct> list = new List<MelvoRaProduct>();
			for (int i = 1; i < str.Length; i++)
			{
				// Each later line is split on '§'. Field 0 is skipped, and fields 1 to 3 are
				// product id, maximum count and current count; missing or unparsable fields leave
				// 0. For example "x§12§5§2" gives product 12 with a maximum of 5 and 2 in use.
				string[] sList = str[i].Split('§');
				string ProductID = "";
				string MaxCount = "";
				string CurrentCount = "";
				for (int j = 0; j < sList.Length; j++)
				{
					if (j == 0)
					{
						// 상품명
					}
					else if (j == 1)
					{
						ProductID = sList[j];
					}
					else if (j == 2)
					{
						MaxCount = sList[j];
					}
					else if (j == 3)
					{
						CurrentCount = sList[j];
					}
				}
				MelvoRaProduct pvo = new MelvoRaProduct();
				int outInt = 0;
				if (int.TryParse(ProductID, out outInt))
				{
					pvo.productid = (ProductTypes)outInt;
				}
				if (int.TryParse(MaxCount, out outInt))
				{
					pvo.MaxCount = outInt;
				}
				if (int.TryParse(CurrentCount, out outInt))
				{
					pvo.CurrentCount = outInt;
				}

				// An entry is kept only with a non-zero maximum, a non-zero product id and a
				// product in the VIZDesign set.
				if (pvo.MaxCount != 0 && pvo.productid != 0 && CheckVIZDesignLic(pvo.productid))
					list.Add(pvo);
			}

			return list;
		}

		/// <summary>
		/// check license server connecting status
		/// </summary>
		private static void LicesneServerCheckAlive(bool bResult)
		{
			// Subscribers to OnLicenseServerKillProcess are notified only when the check result is
			// false.
			if (!bResult)
			{
				if (OnLicenseServerKillProcess != null)
					OnLicenseServerKillProcess();
			}
		}

		/// <summary>
		/// Write the machine's current time in the registry.
		/// </summary>
		public static void WriteCurrentDate()
		{
			// The value lives under a key named after the current ProductType, so each product
			// keeps its own stored time.
			string RegKey = LicenseConfiguration.RegistryLicenseRoot + @"\\" + ProductType.ToString();
			RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, RegKey);

			DateTime dt = DateTime.Now;
			// The time is stored as six dash-separated fields, which ReadCurrentDate splits back
			// in the same order.
			RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, RegKey, "CurrentDate", dt.ToString("yyyy-MM-dd-hh-mm-ss"), true);
		}

		/// <summary>
		/// Read the machine's current time in the registry.
		/// </summary>
		public static DateTime ReadCurrentDate()
		{
			try
			{
				string RegKey = LicenseConfiguration.RegistryLicenseRoot + @"\\" + ProductType.ToString();
				RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, RegKey);
				string DateData = RegistryHelper.GetRegistryValue(RegKey, "CurrentDate", true);
				// A missing value or any parse failure yields the fixed fallback date, which
				// CheckRegistryDate treats as no stored time.
				if (!string.IsNullOrEmpty(DateData))
				{
					string[] spt = DateData.Split('-');
					return new DateTime(Convert.ToInt32(spt[0]), Convert.ToInt32(spt[1]), Convert.ToInt32(spt[2]), Convert.ToInt32(spt[3]), Convert.ToInt32(spt[4]), Convert.ToInt32(spt[5]));
				}
				return new DateTime(2000, 1, 1);
			}
			catch (Exception)
			{
				return new DateTime(2000, 1, 1);
			}
		}

		/// <summary>
		/// check this datetime is incorrect
		/// </summary>
		public static bool CheckRegistryDate()
		{
			DateTime OldDateTime = ReadCurrentDate();
			// When a stored time exists and lies after the current clock, the machine time is
			// taken as set back. A WRONG_PC_TIME result message is then requested in the
			// configured language, and the check fails.
			if (OldDateTime.Year != 2000)
			{
				if (OldDateTime > DateTime.Now)  //old date is latest
				{
					LicenseClient lc = new LicenseClient();
					lc.GetCertificationResultMessage(CertificationResultCodes.WRONG_PC_TIME, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 현재시간과 서버시간을 비교하여 같은지 확인한다.
		/// </summary>
		public static bool CompareLocalDate()
		{
			BasicHttpBinding wBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
			EndpointAddress wEndpoint = null;

			wEndpoint = new EndpointAddress(Configuration.ClientEndPoint);
			ClientServiceClient clientClient = new ClientServiceClient(wBinding, wEndpoint);
			// The service call, Close and decompression sit outside the try, so their exceptions
			// reach the caller. Only parsing and comparison failures return false.
			string RetValue = clientClient.GetServerTime();
			DateTime curServerTime = System.DateTime.Now;
			clientClient.Close();

			string Value = CompressionHelper.DecompressString(RetValue);

			try
			{
				string[] DateTimeArr = Value.Split('-');
				DateTime UTCDateTime = new DateTime(Convert.ToInt32(DateTimeArr[0]), Convert.ToInt32(DateTimeArr[1]), Convert.ToInt32(DateTimeArr[2]), Convert.ToInt32(DateTimeArr[3]), Convert.ToInt32(DateTimeArr[4]), Convert.ToInt32(DateTimeArr[5]));

				//UTC를 Local 시간으로 변환한다.
				DateTime dtLocalFromUTC = TimeZoneInfo.ConvertTime(UTCDateTime, TimeZoneInfo.Utc, TimeZoneInfo.Local);

				// Only the calendar day is compared. The server's UTC time, converted to local
				// time, matches when its year, month and day equal the local clock's, whatever the
				// hour.
				if (dtLocalFromUTC.Year == curServerTime.Year && dtLocalFromUTC.Month == curServerTime.Month && dtLocalFromUTC.Day == curServerTime.Day)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
