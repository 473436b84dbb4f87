using HostStandIn;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.Tests
{
    /// <summary>
    /// The plug-in as the host loads it, composed once for all tests.
    /// </summary>
    internal static class Plugin
    {
        public static readonly PluginHost Host = new(typeof(UsrpCatalogItems).Assembly);
    }
}
