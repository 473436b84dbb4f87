/*
 * When processes in the USRP model namespace are built, registers two services for both FPGA
 * external device kinds. The first is a required-software service that names the NI-USRP and USRP
 * RIO Runtime driver packages with their minimum versions. The second is a resource change
 * service.
 */
using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemManagement
{
    /// <summary>
    /// With a shared creation policy, the composition container reuses one builder instance rather
    /// than creating one per request.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ProcessServiceBuilder(UsrpSystemModelNamespaceSchema.XmlNamespaceName)]
    internal class UsrpSystemManagementServiceBuilder : IProcessServiceBuilder
    {
        public void Build(IProcessServiceBuilderHelper helper)
        {
            var usrpCompatibleNiUsrpVersion =
                HardwareDriverPackageInfo.CreateBuilder("ni-usrp", "NI-USRP")
                     .WithMinimumRequiredVersion("20.0.0")
                     .WithSupportedPlatforms(PlatformSupportType.LocalAndRemote)
                    .Build();

            var usrpCompatibleUsrpRioRuntimeCabledVersion =
                HardwareDriverPackageInfo.CreateBuilder("ni-usrp-runtime-cabled-pcie-devices", "USRP RIO Runtime")
                     .WithMinimumRequiredVersion("18.1.0")
                     .WithSupportedPlatforms(PlatformSupportType.LocalAndRemote)
                    .Build();
            // Both packages must be present; each is built with a minimum version and support for
            // local and remote platforms.
            var requiredVersion = new SimpleRequiredSoftwareService(new[] { usrpCompatibleNiUsrpVersion, usrpCompatibleUsrpRioRuntimeCabledVersion });

            // Both device kinds are given the same instance, so they report identical required
            // software.
            helper.RegisterService<RequiredSoftwareService, FpgaExternalDeviceKind>(requiredVersion);
            helper.RegisterService<RequiredSoftwareService, UsrpX400FpgaExternalDeviceKind>(requiredVersion);

            // Register the discovered resource name for both device kinds.
            var resourceChangeService = new UsrpSystemApiModificationProcessService();
            // A single resource change service instance is shared by both device kinds.
            helper.RegisterService<SystemApiResourceChangeService, FpgaExternalDeviceKind>(resourceChangeService);
            helper.RegisterService<SystemApiResourceChangeService, UsrpX400FpgaExternalDeviceKind>(resourceChangeService);
        }
    }
}
