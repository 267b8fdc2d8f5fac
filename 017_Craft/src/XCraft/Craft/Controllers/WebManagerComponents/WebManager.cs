using System.Net.NetworkInformation;

namespace XCraft.Craft.Controllers.WebManagerComponents
{
    public static class WebManager
    {
        /// <summary>
        /// True while the device has a network interface that is up.
        /// </summary>
        public static bool IsInternetConnectionAvailable() => NetworkInterface.GetIsNetworkAvailable();
    }
}
