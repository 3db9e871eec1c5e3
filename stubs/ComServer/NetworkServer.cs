// Stand-in for the COM server object behind WelraVan's xnNetwork: IPv4 text, and this
// machine's names, addresses and network interfaces through System.Net. This host maps
// no drive letters, so a path has no UNC name other than itself.
namespace ComServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NetworkServer : _xnNetwork
    {
        public string xnWhoCreatedMe() => GetType().FullName;

        public string xnAddressToName(string strIP) => Dns.GetHostEntry(IPAddress.Parse(strIP)).HostName;

        public string xnNameToAddress(string strName) =>
            Dns.GetHostAddresses(strName).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();

        public string xnGetComputerName() => Environment.MachineName;

        public string xnGetIpAddress() => xnNameToAddress(Dns.GetHostName());

        public string xnGetUserName() => Environment.UserName;

        public string xnGetDomainName() => IPGlobalProperties.GetIPGlobalProperties().DomainName;

        public string xnFormatIp(string sIp, short iSections) =>
            string.Join(".", sIp.Split('.').Select((part, i) => i < iSections ? part.PadLeft(3, '0') : part));

        public string xnSimplifyIp(string sIp) => string.Join(".", sIp.Split('.').Select(part => int.Parse(part).ToString()));

        public double xnFromIpToNumber(string sIp) => sIp.Split('.').Aggregate(0.0, (number, part) => number * 256 + int.Parse(part));

        public Array xnGetMACAddresses(string sDelimiter) => MacAddresses(sDelimiter).ToArray();

        public bool xnCheckMACAddress(string sMACAddress, string sDelimiter) =>
            MacAddresses(sDelimiter).Contains(sMACAddress, StringComparer.OrdinalIgnoreCase);

        public bool xnSkipMACAddressValidation() => !MacAddresses("").Any();

        private static IEnumerable<string> MacAddresses(string sDelimiter) =>
            NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().GetAddressBytes())
                .Where(bytes => bytes.Any(b => b != 0)).Select(bytes => string.Join(sDelimiter, bytes.Select(b => b.ToString("X2"))));

        public string xnURLEncode(string sText) => WebUtility.UrlEncode(sText);

        public string xnResolvePathToUNC(string sPath) => sPath;

        public string xnDriveLetterToUNC(ref string sDriveLetter) => "";
    }
}
