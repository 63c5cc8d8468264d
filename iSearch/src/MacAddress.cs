/*
 * Resolves the machine's own host name through DNS and returns the text of the last IPv4 address
 * in that entry.
 */
using System.Management;
using System.Net;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    public class MacAddress
    {

        public MacAddress()
        {
        }

        public string GetLocalIP()
        {
            string ipaddress = null;
            IPHostEntry he;
            string strHostName = Dns.GetHostName();
            // Find host by name
            he = Dns.GetHostEntry(strHostName);
            // Grab the last IPv4 address
            foreach (IPAddress IPA in he.AddressList)
            {
                // Comparing the enum name means only InterNetwork (IPv4) matches exactly;
                // InterNetworkV6 addresses are skipped.
                if (IPA.AddressFamily.ToString() == "InterNetwork")
                    ipaddress = IPA.ToString();
            }

            // Stays null when the host entry lists no IPv4 address.
            return ipaddress;
        }
    }
}
