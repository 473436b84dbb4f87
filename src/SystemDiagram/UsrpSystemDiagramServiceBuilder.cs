using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using NationalInstruments.Composition;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Remote.SystemDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// One shared instance is created by MEF. The schema's namespace ties this builder to the USRP
    /// system model.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ProcessServiceBuilder(UsrpSystemModelNamespaceSchema.XmlNamespaceName)]
    internal class UsrpSystemDiagramServiceBuilder : IProcessServiceBuilder
    {
        /// <summary>
        /// Supplied by MEF composition before Build runs. The remote system management registration
        /// below needs it, so Build must not run on an uncomposed instance.
        /// </summary>
        [Import]
        public ICompositionHost Host { get; set; }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is appropriate for the builder class to reference types in several namespaces.")]
        public void Build(IProcessServiceBuilderHelper helper)
        {
            // Register ChassisContentService for all USRP Chassis Kinds.
            helper.RegisterChassisContentServices<FpgaExternalDeviceKind>();
            // Each chassis kind is registered by itself. Adding a new USRP kind means adding it
            // here and to the firmware and help registrations below.
            helper.RegisterChassisContentServices<UsrpRioRealTimeFpgaExternalDeviceKind>();
            helper.RegisterChassisContentServices<UsrpX400FpgaExternalDeviceKind>();

            // Register LabelService for UsrpRioRealTimeFpgaExternalDeviceKind.
            helper.RegisterService<LabelService, UsrpRioRealTimeFpgaExternalDeviceKind>(new SystemControllerLabelService());

            // Register DeviceFamilyHardwareMatchingCommandDisplayInfoService for all USRP Kinds.
            helper.RegisterService<IHardwareMatchingCommandDisplayInfoService, UsrpRioRealTimeFpgaExternalDeviceKind>(new DeviceHardwareMatchingCommandDisplayInfoService());

            // Register one FirmwareSupportService for all USRP Kinds to allow remote mode to always be enabled during Executable Registration.
            var firmwareSupportService = new FirmwareSupportService(null, false, true, true);
            // One instance is shared by all three kinds, so they all get the same firmware and
            // remote-mode settings. Replacing it for one kind alone splits that behavior.
            helper.RegisterService<FirmwareSupportService, FpgaExternalDeviceKind>(firmwareSupportService);
            helper.RegisterService<FirmwareSupportService, UsrpRioRealTimeFpgaExternalDeviceKind>(firmwareSupportService);
            helper.RegisterService<FirmwareSupportService, UsrpX400FpgaExternalDeviceKind>(firmwareSupportService);

            // Register contextHelpService for USRP Chassis Kinds.
            ContextHelpService.RegisterContextHelpService<FpgaExternalDeviceKind>(
                helper,
                new ContextHelpProcessService((domain, content) => content.Name, content => "Model"));
            // Unlike the firmware service, each kind gets its own help service instance. The help
            // topic comes from the content name, and the second selector always returns "Model".
            ContextHelpService.RegisterContextHelpService<UsrpRioRealTimeFpgaExternalDeviceKind>(
                helper,
                new ContextHelpProcessService((domain, content) => content.Name, content => "Model"));
            ContextHelpService.RegisterContextHelpService<UsrpX400FpgaExternalDeviceKind>(
                helper,
                new ContextHelpProcessService((domain, content) => content.Name, content => "Model"));

            // Register CommandContentService for the USRP RIO Real Time FPGA External Device Kind
            helper.RegisterService<CommandContentService, UsrpRioRealTimeFpgaExternalDeviceKind>(new SystemControllerCommandContentService());

            // Register RemoteSystemCommandContentServices for kinds with remote support
            RemoteSystemCommandContentUtilities.RegisterRemoteSystemManagementServices<UsrpRioRealTimeFpgaExternalDeviceKind, UsrpRioRealTimeFpgaExternalDeviceKind>(Host, helper);

            // Register the Remote Target Software Service for a real-time target that swaps to a USRP RIO real-time target
            RemoteTargetSoftwareUtilities.RegisterRealTimeRequiredSoftwareService<UsrpRioRealTimeFpgaExternalDeviceKind>(helper);

            // Register deprecation check
            helper.RegisterService<ErrorDetector, FpgaExternalDeviceKind>(new UsrpDeprecated120AChecker());

            // Register the content removal service for the USRP RIO.
            helper.RegisterService<ContentRemovalService, UsrpRioRealTimeFpgaExternalDeviceKind>(new SystemControllerContentRemovalService());

            // Register the hardware module display for the cabled USRP kinds.
            var hardwareModuleContentService = new UsrpHardwareModuleContentService();
            helper.RegisterService<SystemHardwareContentService, FpgaExternalDeviceKind>(hardwareModuleContentService);
            helper.RegisterService<SystemHardwareContentService, UsrpX400FpgaExternalDeviceKind>(hardwareModuleContentService);

            // Register the configuration table rows for the USRP RIO real-time target.
            helper.RegisterService<ISystemDocumentSctContentService, UsrpRioRealTimeFpgaExternalDeviceKind>(UsrpRealTimeHardwareSctContentService.Create(new UsrpRioRealTimeFpgaExternalDeviceKind()));
        }
    }
}
