/*
 * Checks the catalog the plug-in contributes, through the shared Host from Plugin. The
 * host-workflow tests read the palette, build each target family into a device tree and compare
 * the static target tables in UsrpCatalogItems. The rule tests call the builder utilities directly
 * with a fresh CatalogItemBuilder over Host.Kinds. They feed those utilities dictionaries of
 * connector lists keyed "MXI", "ETH" and "USB", and check which children each key yields and in
 * what order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HostStandIn;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.Mxi.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;
using Xunit;
using static NationalInstruments.Usrp.SystemDesign.Tests.Plugin;

namespace NationalInstruments.Usrp.SystemDesign.Tests
{
    public class CatalogTests
    {
        #region Host workflows

        [Fact]
        public void PaletteListsEveryEntryWithNamesFromTheResources()
        {
            var palette = Host.Palette().ToList();
            var names = palette.Select(p => p with { Icons = null }).ToList();

            // Both counts are 18, so every palette entry has its own catalog name and none is
            // listed twice.
            Assert.Equal(18, palette.Count);
            // The PaletteEntry arguments are catalog name, display name, short name, category type
            // and weight.
            Assert.Contains(new PaletteEntry("USRP-2940R", "USRP N2940", "N2940", typeof(DesktopUsrpRioPaletteCategory), 0.4), names);
            Assert.Contains(new PaletteEntry("USRP-2974", "USRP N2974 Clock at 200 MHz", "N2974 at 200 MHz", typeof(DesktopUsrpRioPaletteCategory), 0.4), names);
            Assert.Equal(18, palette.Select(p => p.CatalogName).Distinct().Count());
            Assert.All(palette, p => Assert.Equal(new[] { "Palette_USRPRIO40x40.xml", "PartsView_USRPRio40x40.xml", "IconView_USRPRIO160x160.xml" }, p.Icons));
        }

        [Fact]
        public void FpgaExternalDevicesHaveOneUpstreamPciePort()
        {
            // These are the sixteen catalog names that all build to the plain FPGA external device
            // kind. The real-time and X400 targets are covered by the tests that follow.
            var names = new[]
            {
                "USRP-2940R", "USRP-2942R", "USRP-2943R", "USRP-2950R", "USRP-2952R", "USRP-2953R", "USRP-2940R120", "USRP-2942R120",
                "USRP-2943R120", "USRP-2950R120", "USRP-2952R120", "USRP-2953R120", "USRP-2944R", "USRP-2945", "USRP-2954R", "USRP-2955",
            };
            foreach (var name in names)
            {
                var device = Host.Build(name);

                Assert.Equal(FpgaExternalDeviceKind.Name, device.Kind);
                // Every target in this family has the alias "USRP" and takes its catalog name as
                // its process name.
                Assert.Equal(("USRP", name), (device.Alias, device.Name));
                Assert.Empty(device.Values);
                // The device itself carries no values, and its one child is the upstream PCIe port
                // with an upstream MXI configuration.
                var port = Assert.Single(device.Children);
                Assert.Equal("PCIe x4 (Upstream)", port.Name);
                Assert.Equal(CopperG1X4ConnectorCatalogItem.Name, port.CatalogName);
                Assert.IsType<UpstreamMxiConnectorConfigurationData>(port.MxiConfiguration);
            }
        }

        [Fact]
        public void RealTimeControllerHasAdaptersThenADownstreamPort()
        {
            var device = Host.Build("USRP-2974");

            Assert.Equal(UsrpRioRealTimeFpgaExternalDeviceKind.Name, device.Kind);
            Assert.Equal(string.Empty, device.GetValue(DiscoverySymbols.SystemUserComment));
            Assert.True(device.GetValue(DiscoverySymbols.IsSystemController));
            Assert.Equal(Cardinality.MaxOne, device.GetValue(Symbols.TopLevelCardinality));
            // The two network adapter entries keep the same name and both appear, ahead of the
            // downstream port.
            Assert.Equal(new[] { "Network Adapters", "Network Adapters", "PCIe x4 (Downstream)" }, device.Children.Select(c => c.Name));
            foreach (var adapter in device.Children.Take(2))
            {
                Assert.Equal(ConnectorDirection.Unknown, adapter.Direction);
                Assert.True(adapter.GetValue(NetworkConfigurationSymbols.SupportsConfiguration));
            }

            var port = Assert.IsType<DownstreamMxiConnectorConfigurationData>(device.Children[2].MxiConfiguration);
            // The downstream configuration stores the connector catalog name as a string, not as
            // the name object.
            Assert.Equal(CopperG1X4ConnectorCatalogItem.Name.ToString(), port.Port);
        }

        [Fact]
        public void X410IsLimitedToOneUpstreamDevice()
        {
            var device = Host.Build("USRP-X410");

            Assert.Equal(UsrpX400FpgaExternalDeviceKind.Name, device.Kind);
            Assert.Equal(Cardinality.MaxOne, device.GetValue(Symbols.TopLevelCardinality));
            Assert.False(device.GetValue(DiscoverySymbols.IsSystemController));
            Assert.IsType<UpstreamMxiConnectorConfigurationData>(Assert.Single(device.Children).MxiConfiguration);
        }

        [Fact]
        public void TargetTablesGroupTheCatalogNames()
        {
            var first = UsrpCatalogItems.FpgaUsrpRio40NameAliasValues.First();
            Assert.Equal(("USRP-2940R", "USRP N2940", "N2940"), (first.CatalogName, first.DisplayName, first.ShortName));
            // Same holds because XName instances with equal names are shared, so the table keeps
            // the catalog item's own name.
            Assert.Same(Usrp2940RCatalogItem.Name, first.CatalogXName);

            // The whole list is the 40, 80, 120 and 160 groups, then the real-time group; the X400 group stays out.
            var expected = UsrpCatalogItems.FpgaUsrpRio40NameAliasValues
                .Concat(UsrpCatalogItems.FpgaUsrpRio80NameAliasValues)
                .Concat(UsrpCatalogItems.FpgaUsrpRio120NameAliasValues)
                .Concat(UsrpCatalogItems.FpgaUsrpRio160NameAliasValues)
                .Concat(UsrpCatalogItems.RealTimeFpgaUsrpRio160NameAliasValues)
                .Select(t => t.CatalogName);
            // The combined list keeps group order, so a target's position depends on which group
            // it sits in.
            Assert.Equal(expected, UsrpCatalogItems.FpgaUsrpRioNameAliasValues.Select(t => t.CatalogName));
            // This list holds names only, so its items are read through LocalName.
            Assert.Equal(new[] { "USRP-2945", "USRP-2955" }, UsrpCatalogItems.FpgaUsrpRio80XNameValues.Select(n => n.LocalName));
            Assert.Equal("USRP-X410", Assert.Single(UsrpCatalogItems.FpgaUsrpX400NameAliasValues).CatalogName);
        }

        #endregion

        #region Rules

        [Fact]
        public void PciePortsComeOnlyFromTheMxiEntry()
        {
            var withoutMxi = new CatalogItemBuilder(Host.Kinds);
            // There is no "MXI" key, so nothing is built, even though "ETH" (with one null entry)
            // and "USB" are given. Only the MXI entry yields PCIe ports on this path.
            UsrpCatalogBuilderUtilities.BuildFpgaExternalDevice(
                "USRP-2940R", "USRP", new Dictionary<string, Collection<string>> { ["ETH"] = new() { null }, ["USB"] = new() { "USB" } }, withoutMxi);
            Assert.Empty(withoutMxi.Root.Children);

            var twoPorts = new CatalogItemBuilder(Host.Kinds);
            // Each MXI entry becomes one child, in list order, whose catalog name is the entry
            // string.
            UsrpCatalogBuilderUtilities.BuildUsrpX400FpgaDevice(
                "USRP-X410", "USRP", new Dictionary<string, Collection<string>> { ["MXI"] = new() { "A", "B" } }, twoPorts);
            Assert.Equal(new[] { "A", "B" }, twoPorts.Root.Children.Select(c => c.CatalogName.LocalName));
        }

        [Fact]
        public void UsbEntriesOnTheRealTimePathBecomeOutputConnectorsFirst()
        {
            var builder = new CatalogItemBuilder(Host.Kinds);
            // On the real-time path all four keys are used, and the kind name is passed in rather
            // than fixed.
            UsrpCatalogBuilderUtilities.BuildRealTimeFpgaDevice(
                "USRP-2974",
                "USRP",
                UsrpRioRealTimeFpgaExternalDeviceKind.Name,
                new Dictionary<string, Collection<string>> { ["MXI"] = new() { "PCIe" }, ["ETH"] = new() { null }, ["USB"] = new() { "USB 1", "USB 2" } },
                builder);

            var children = builder.Root.Children;
            // USB entries come first, in list order, then one "Network Adapters" child for the
            // single null ETH entry, then the downstream PCIe port for the MXI entry.
            Assert.Equal(new[] { "USB 1", "USB 2", "Network Adapters", "PCIe x4 (Downstream)" }, children.Select(c => c.Name));
            Assert.All(children.Take(2), usb => Assert.Equal((UsbConnectorCatalogItem.Name, ConnectorDirection.Output), (usb.CatalogName, usb.Direction)));
        }

        [Fact]
        public void SingleIdTargetsReportOneIdentifierAndPairsKeepTheirOrder()
        {
            var singles = UsrpCatalogItems.FpgaUsrpRio80NameAliasValues
                .Concat(UsrpCatalogItems.RealTimeFpgaUsrpRio160NameAliasValues)
                .Concat(UsrpCatalogItems.FpgaUsrpX400NameAliasValues);
            foreach (var target in singles)
            {
                // Targets in the 80, real-time and X400 groups each carry exactly one identifier,
                // and its product id is never zero.
                Assert.NotEqual(0, Assert.Single(target.ProductIdentifiers).ProductId);
            }

            var x410 = UsrpCatalogItems.FpgaUsrpX400NameAliasValues.Single();
            Assert.Equal(new HardwareIdentifier(1, 4243, UsrpX410CatalogItem.ProductId), x410.ProductIdentifiers.Single());
            var pair = UsrpCatalogItems.FpgaUsrpRio120NameAliasValues.First().ProductIdentifiers;
            // In the 120 group, the legacy product id comes before the current one.
            Assert.Equal(new[] { Usrp2940R120CatalogItem.LegacyProductId, Usrp2940R120CatalogItem.ProductId }, pair.Select(i => i.ProductId));
        }

        #endregion
    }
}
