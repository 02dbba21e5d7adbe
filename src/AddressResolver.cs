/*
 * Returns the first IPv4 unicast address found on an Ethernet adapter that is up, or an empty
 * string when no such adapter exists.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;

public sealed class AddressResolver
{
	public static string GetLocalIpv4Address()
	{
		string text = string.Empty;
		NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
		NetworkInterface[] array = allNetworkInterfaces;
		foreach (NetworkInterface networkInterface in array)
		{
			// Skips adapters that are not Ethernet, are not up, or whose description contains the
			// string resolved from StringResolver.
			if (networkInterface.NetworkInterfaceType != NetworkInterfaceType.Ethernet || networkInterface.OperationalStatus != OperationalStatus.Up || networkInterface.Description.IndexOf(StringResolver.ResolveString(1506468089)) >= 0)
			{
				continue;
			}
			IPInterfaceProperties iPProperties = networkInterface.GetIPProperties();
			UnicastIPAddressInformationCollection unicastAddresses = iPProperties.UnicastAddresses;
			foreach (UnicastIPAddressInformation item in unicastAddresses)
			{
				if (item.Address.AddressFamily == AddressFamily.InterNetwork)
				{
					text = item.Address.ToString();
					break;
				}
			}
			// Stops at the first adapter that yields an IPv4 address, so the adapter enumeration
			// order decides the result.
			if (text != string.Empty)
			{
				break;
			}
		}
		return text;
	}
}
