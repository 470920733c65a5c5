/*
 * Reads this machine's network adapters and reports their hardware addresses. GetNetworkInterfaces
 * keeps only adapters whose type is a defined enum value other than Unknown, Loopback or Tunnel.
 * GetNetworkInterfacesMap keys those adapters by name, with their address strings as values, and
 * ContainsMacAddress checks that map against a caller's dictionary. GetNetworkMacAddress applies
 * the same filter on its own and returns one address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Management;
namespace Jalrirel.VIZDesign.Util
{
	/// <summary>
	/// 하드웨어 정보에 대한 확인
	/// </summary>
	public sealed class HardwareHelper
	{
		public static bool ContainsMacAddress(Dictionary<string, string> source)
		{
			bool ok = false;
			foreach (var item in GetNetworkInterfacesMap())
			{
				// Only values are compared and the keys of source are ignored, so
				// {"x":"001122AABBCC"} matches any kept adapter with that address, whatever its
				// name.
				if (source.ContainsValue(item.Value))
				{
					ok = true;
					break;
				}
			}
			return ok;
		}


		/// <summary>
		/// 네트워크 장비 표함 정보를 키, 값으로 가른다
		/// </summary>
		/// <returns></returns>
		public static Dictionary<string, string> GetNetworkInterfacesMap()
		{
			Dictionary<string, string> map = new Dictionary<string, string>();
			foreach (NetworkInterface netWorkInterface in GetNetworkInterfaces())
			{
				// Dictionary.Add throws if two kept adapters report the same name;
				// PhysicalAddress.ToString writes hex digits with no separators.
				map.Add(netWorkInterface.Name, netWorkInterface.GetPhysicalAddress().ToString());
			}
			return map;
		}


		/// <summary>
		/// 네트워크 장비에 적합 정보
		/// </summary>
		/// <returns></returns>
		public static NetworkInterface[] GetNetworkInterfaces()
		{
			NetworkInterface[] ifs = NetworkInterface.GetAllNetworkInterfaces();
			List<NetworkInterface> results = new List<NetworkInterface>();

			foreach (var item in ifs)
			{
				// Type values that the enum does not name are skipped before the explicit
				// exclusions.
				if (!Enum.IsDefined(typeof(NetworkInterfaceType), item.NetworkInterfaceType))
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Unknown)
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Loopback)
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
					continue;

				results.Add(item);
			}

			return results.ToArray();
		}


		/// <summary>
		/// 네트워크 장치에 대한 정보를 구함
		/// </summary>
		/// <returns></returns>
		public static string GetNetworkMacAddress()
		{
			NetworkInterface[] ifs = NetworkInterface.GetAllNetworkInterfaces();

			List<NetworkInterface> lifs = new List<NetworkInterface>();

			foreach (var item in ifs)
			{
				if (!Enum.IsDefined(typeof(NetworkInterfaceType), item.NetworkInterfaceType))
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Unknown)
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Loopback)
					continue;
				if (item.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
					continue;
				
				lifs.Add(item);
			}

			// The result is the first adapter in the order GetAllNetworkInterfaces returned, or an
			// empty string when none passes the filter.
			if (lifs.Count > 0)
				return lifs[0].GetPhysicalAddress().ToString();
			return string.Empty;
		}
	}
}
