/*
 * Checks the system management services. A required-software service is shared by the cabled
 * kinds, and a remote system filter accepts only one device class on one architecture. A resource
 * change service copies the discovered driver item name into the resource-name symbol, writes
 * nothing back and supports no deployment mode.
 */
using System;
using System.Linq;
using HostStandIn;
using NationalInstruments.SourceModel.Parsers;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.Usrp.SystemDesign.SystemModel;
using Xunit;
using static NationalInstruments.Usrp.SystemDesign.Tests.Plugin;

namespace NationalInstruments.Usrp.SystemDesign.Tests
{
    public class SystemManagementTests
    {
        #region Host workflows

        [Fact]
        public void CabledKindsShareTheRequiredDrivers()
        {
            var software = Host.GetService<RequiredSoftwareService>(Host.Build("USRP-2940R"));

            Assert.Same(software, Host.GetService<RequiredSoftwareService>(Host.Build("USRP-X410")));
            // The packages come in this order, each as package name, display name and minimum
            // version.
            Assert.Equal(
                new[] { ("ni-usrp", "NI-USRP", "20.0.0"), ("ni-usrp-runtime-cabled-pcie-devices", "USRP RIO Runtime", "18.1.0") },
                software.RequiredPackages.Select(p => (p.PackageName, p.DisplayName, p.MinimumRequiredVersion)));
        }

        [Theory]
        [InlineData("USRP Stand-Alone Devices", "NI-Linux x64", true)]
        [InlineData("USRP Stand-Alone Devices", "NI-Linux ARMv7-A", false)]
        [InlineData("usrp stand-alone devices", "NI-Linux x64", false)]
        public void FilterOffersOnlyStandAloneUsrpsOnLinuxX64(string deviceClass, string architecture, bool supported)
        {
            var filter = Assert.Single(Host.GetExports<IRemoteSystemFilter>());

            Assert.Equal(supported, filter.SupportsSystem(new RemoteSystem(deviceClass, architecture)));
        }

        [Fact]
        public void DiscoveredDriverItemNameBecomesTheResourceName()
        {
            var device = Host.Build("USRP-2940R");
            var service = Host.GetService<SystemApiResourceChangeService>(device);

            // Discovery hands over the driver item name under DriverItemName0, and the service
            // stores it as the resource name.
            service.UpdateContent(null, device, new PropertyBag { [AttributeTag.DriverItemName0] = "RIO0" }, new DiscoveryModificationContext());

            Assert.Equal("RIO0", device.GetValue(UsrpSymbols.UsrpRioResourceName));
        }

        #endregion

        #region Rules

        [Fact]
        public void ResourceChangesWriteNothingBackAndNeverDeploy()
        {
            var service = Host.GetService<SystemApiResourceChangeService>(Host.Build("USRP-X410"));
            var bag = new PropertyBag();

            // The bag stays empty, so applying a change copies nothing back into it.
            service.ApplyChange(null, new ResourceChangeDescriptor(), bag, null);

            Assert.Empty(bag);
            // Every value of ResourceChangeMode is checked, so a newly added mode is covered as
            // well.
            Assert.All(Enum.GetValues<ResourceChangeMode>(), mode => Assert.False(service.SupportsDeployment(mode)));
        }

        #endregion
    }
}
