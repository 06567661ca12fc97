using System;
using System.Net;
using System.Net.NetworkInformation;

/// <summary>
/// IP地址
/// </summary>
public sealed class LocalAddressHelper
{
	/// <summary>
	/// 得到本机对应服务器IP地址的IP
	/// </summary>
	public static string FindLocalAddressFor(System.Net.IPAddress serverIP)
	{
		//local IP address
		string localIP = string.Empty;

		// Get a list of all network interfaces (usually one per network card, dialup, and VPN connection) 
		NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
		foreach (NetworkInterface network in networkInterfaces)
		{
			//Read the IP configuration for the gived NIC
			if ((network.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
				&& (network.OperationalStatus == OperationalStatus.Up))
			{
				IPInterfaceProperties ipProperties = network.GetIPProperties();

				// Get each IP address bounded to the given NIC.
				UnicastIPAddressInformationCollection ipAddresses = ipProperties.UnicastAddresses;
				foreach (UnicastIPAddressInformation ipAdd in ipAddresses)
				{
					if (ipAdd.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						localIP = ipAdd.Address.ToString();
                        if (PrefixMatches(localIP, serverIP.ToString()))
						{
							return localIP;
						}
					}
				}
			}
		}
		// With no match this is the last IPv4 address seen on any up Ethernet adapter, or the
		// empty string if there was none.
		return localIP;
	}

	/// <summary>
	/// 判断两个IP地址是否为同一网段IP, 目前只判断前面3个IP地址段相等，后端一个点的段不考虑比较
	/// </summary>
    public static bool PrefixMatches(string a, string b)
	{
		bool result = true;

		string[] seg1 = null;
		string[] seg2 = null;

		char[] sep = new char[] { '.' };

		seg1 = a.Split(sep);

		sep[0] = '.';

		seg2 = b.Split(sep);

		// Both strings must have at least three segments, or indexing throws; an IPv6 text of the
		// server would not split on dots.
		for (int i = 0; i < 3; i++)
		{
			if (seg1[i] != seg2[i])
			{
				result = false;
				break;
			}
		}

        return result;
	}
}
