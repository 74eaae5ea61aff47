// Replacement for YFC.Client's LocationInfor and WinMsg (the maker's framework library cannot be had), written from FrmLogin.
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace YFC.Client
{
    /// <summary>
    /// 本机信息：构造时取本机的 IPv4 地址
    /// </summary>
    public class LocationInfor
    {
        public static string ip;

        public LocationInfor()
        {
            ip = "127.0.0.1";
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.OperationalStatus != OperationalStatus.Up) continue;
                foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
                    if (a.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip = a.Address.ToString();
                        return;
                    }
            }
        }
    }

    /// <summary>
    /// 窗口消息代码
    /// </summary>
    public enum WinMsg
    {
        WM_REFRESHMENU = 0x0400 + 1
    }
}
