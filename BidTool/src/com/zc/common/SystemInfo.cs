/*
 * Collects machine details from .NET APIs: a MAC address, the volume of the application's drive,
 * OS bitness and version, machine name, and IPv4 addresses split into private and non-private
 * lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace com.zc.common
{
    /// <summary>
    /// 编制环境信息（不用WMI，Mono下也可取得）
    /// </summary>
    class SystemInfo
    {
        public static string getMacAddress()
        {
            // Takes the first non-loopback interface, in enumeration order and whether or not it
            // is up, that has a hardware address. Bytes 00 1A 2B format as 00-1A-2B, and the
            // result is empty when no interface qualifies.
            NetworkInterface ni = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return ni == null ? "" : string.Join("-", ni.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// 硬盘标识：取系统盘的卷信息
        /// </summary>
        public static string GetHardDiskID()
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
            // Describes the volume holding the application directory as name|format|size, for
            // example C:\|NTFS|500105216000.
            return drive.Name + "|" + drive.DriveFormat + "|" + drive.TotalSize;
        }

        public static string GetSystemType()
        {
            return Environment.Is64BitOperatingSystem ? "64位" : "32位";
        }

        public static string GetOsVersion()
        {
            return Environment.OSVersion.VersionString;
        }

        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// 公网IP：本机网卡上的非内网地址，没有则为空
        /// </summary>
        public static string GetGwip()
        {
            // Joins the addresses with commas and returns an empty string when none qualifies.
            return string.Join(",", localIPv4().Where(ip => !isPrivate(ip)));
        }

        /// <summary>
        /// 局域网IP
        /// </summary>
        public static string GetJywip()
        {
            return string.Join(",", localIPv4().Where(isPrivate));
        }

        private static IPAddress[] localIPv4()
        {
            // Keeps only interfaces that are up and not loopback, and only IPv4 addresses, so
            // isPrivate always receives four bytes.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork).ToArray();
        }

        private static bool isPrivate(IPAddress ip)
        {
            byte[] b = ip.GetAddressBytes();
            return b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168);
        }
    }
}
