using System;
using System.Net;
using System.Net.NetworkInformation;

/// <summary>
/// 实现获取某个ip地址网段的当前物理网卡的ip地址
/// </summary>
public sealed class NetworkAddressHelper
{
	/// <summary>
	/// 根据ip地址获取设备物理网口的ip地址
	/// </summary>
	/// <param name="tgtip">目标ip地址</param>
	/// <returns>返回物理网卡的ip</returns>
	public static string FindLocalIpAddress(System.Net.IPAddress tgtip)
	{
		string ip=string.Empty;
		NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
		foreach (NetworkInterface ni in nis)
		{
			// Only Ethernet adapters that are up are searched; wireless and loopback adapters are
			// skipped.
			if ((ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
			    && ni.OperationalStatus == OperationalStatus.Up)
			{
				IPInterfaceProperties properties = ni.GetIPProperties();
				//IPv4的地址
				UnicastIPAddressInformationCollection ipUnicast = properties.UnicastAddresses;
				foreach (UnicastIPAddressInformation ipUni in ipUnicast)
				{
					if (ipUni.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						// ip keeps the last IPv4 address examined, which becomes the result when
						// no address matches.
						ip= ipUni.Address.ToString();
						if (IpPrefixMatches(ip,tgtip.ToString()))
						{
							return ip;
						}
					}
				}
			}
		}
		// This is empty only when no up Ethernet adapter has an IPv4 address; otherwise it is the
		// last address seen.
		return ip;
	}
	
	/// <summary>
	/// 判断两个ip地址是否为同一个网段
	/// </summary>
	/// <param name="sourceip">源ip地址</param>
	/// <param name="targetip">目标ip地址</param>
	/// <returns>返回值为true时为同一网段：false不是同一网段</returns>
	public static bool IpPrefixMatches(string sourceip,string targetip)
	{
		string[] sourceParts=sourceip.Split('.');
		string[] tgtSstr=targetip.Split('.');
		bool bo=true;
		for(int i=0;i<3;i++)
		{
			if(sourceParts[i]!=tgtSstr[i])
			{
				bo=false;
				break;
			}
		}
		return bo;
	}
}
