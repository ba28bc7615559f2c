/*
 * Reports the machine name, a disk serial from WMI, and the IPv4 and MAC address of a network
 * adapter, each read afresh on every property access with nothing cached. IpAddress and MacAddress
 * each call GetAdapter on their own, so they use the same selection rule, but two reads can see
 * different adapters if interfaces change in between. When a value can't be found, the disk, IP
 * and MAC getters return an empty string rather than null.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NorbeLio.IHDCA
{
    /// <summary>
    /// 本机信息:计算机名、硬盘序列号、IP地址和MAC地址,登录时随用户一起校验
    /// </summary>
    public class CIHDComputerInfo
    {
        /// <summary>
        /// 计算机名
        /// </summary>
        public string ComputerName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// 硬盘序列号(WMI);取不到时为空
        /// </summary>
        public string HardDiskID
        {
            get
            {
                try
                {
                    // Takes the first disk that reports a non-null SerialNumber, trimmed of
                    // padding; any exception during the WMI query is swallowed.
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
                    {
                        foreach (ManagementObject disk in searcher.Get())
                        {
                            if (disk["SerialNumber"] != null)
                                return disk["SerialNumber"].ToString().Trim();
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Reached when no disk reports a serial or the query threw.
                return string.Empty;
            }
        }

        /// <summary>
        /// 第一个可用网卡的IPv4地址
        /// </summary>
        public string IpAddress
        {
            get
            {
                NetworkInterface adapter = GetAdapter();
                if (adapter != null)
                {
                    foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                    {
                        // Only InterNetwork (IPv4) addresses count, so an adapter with only IPv6
                        // addresses yields an empty string.
                        if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                            return address.Address.ToString();
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 第一个可用网卡的MAC地址
        /// </summary>
        public string MacAddress
        {
            get
            {
                NetworkInterface adapter = GetAdapter();
                // PhysicalAddress.ToString gives uppercase hex with no separators, e.g.
                // 001122AABBCC.
                return adapter == null ? string.Empty : adapter.GetPhysicalAddress().ToString();
            }
        }

        private static NetworkInterface GetAdapter()
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Picks the first interface in system enumeration order that is Up and not
                // loopback; tunnel and virtual adapters also qualify.
                if (adapter.OperationalStatus == OperationalStatus.Up
                    && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    return adapter;
            }
            // No interface is up besides loopback; both callers turn this null into an empty
            // string.
            return null;
        }
    }
}
