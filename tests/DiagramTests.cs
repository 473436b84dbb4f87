/*
 * Checks the diagram services the plug-in registers per kind. The tests ask Host.GetService which
 * instance serves a built device, run the deprecation ErrorDetector against bare processes, and
 * read configuration-table rows and paths. Some services are registered once and shared across
 * several kinds, so those tests compare instances with Assert.Same.
 */
using System.Linq;
using HostStandIn;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;
using Xunit;
using static NationalInstruments.Usrp.SystemDesign.Tests.Plugin;

namespace NationalInstruments.Usrp.SystemDesign.Tests
{
    public class DiagramTests
    {
        #region Host workflows

        [Fact]
        public void DiagramServicesAreRegisteredPerKind()
        {
            var device = Host.Build("USRP-2974");

            // The help topic is the device name, and the keyword is always "Model".
            var help = Assert.IsType<ContextHelpProcessService>(Host.GetService<ContextHelpService>(device));
            Assert.Equal(("USRP-2974", "Model"), (help.GetTopic(null, device), help.GetKeyword(device)));
            Assert.IsType<SystemControllerLabelService>(Host.GetService<LabelService>(device));
            Assert.IsType<SystemControllerCommandContentService>(Host.GetService<CommandContentService>(device));
            Assert.IsType<SystemControllerContentRemovalService>(Host.GetService<ContentRemovalService>(device));
            // Asking for the composition host through a device gives back the Host itself.
            Assert.Same(Host, Host.GetService<ICompositionHost>(device));
            // Chassis content services are checked by kind type alone, with no device built.
            Assert.True(Host.Services.HasChassisContentServices(typeof(UsrpX400FpgaExternalDeviceKind)));
        }

        [Fact]
        public void DeprecatedTargetGetsAWarningFromTheErrorResources()
        {
            var kind = Host.Kind("Process.FpgaExternalDevice");
            var detector = Host.Services.GetService<ErrorDetector>(kind.Value.GetType());

            var reporter = new ErrorReporter();
            // Both checks report into one reporter. The old name warns and the current name does
            // not, so exactly one warning results.
            detector.Check(new Process(kind.Key, kind.Value, "USRP-2940ROld"), reporter);
            detector.Check(new Process(kind.Key, kind.Value, "USRP-2940R"), reporter);

            var warning = Assert.Single(reporter.Warnings);
            Assert.Equal("USRP-2940ROld", warning.Process.Name);
            Assert.Equal("This USRP target is deprecated; replace it with a supported target.", Host.MessageText(warning.Message));
        }

        [Fact]
        public void RealTimeTargetRowsComeTargetFirstThenItsChildren()
        {
            var target = Host.Build("USRP-2974");
            // The target is placed under a tree before rows are created, as in the rows command of
            // the example program.
            new SystemTree("System").Add(target);
            var service = Host.GetService<ISystemDocumentSctContentService>(target);

            var rows = service.CreateRowContents(target, new SystemDocumentSctDataSource());

            Assert.Same(target, rows[0].Content);
            Assert.Equal(
                new[] { "USRP-2974", "USRP-2974/Network Adapters", "USRP-2974/Network Adapters", "USRP-2974/PCIe x4 (Downstream)" },
                rows.Select(r => r.PathData.ToString()));
            Assert.Equal("USRP-2974", rows[0].PathData.DisplayName);
        }

        [Fact]
        public void CabledModulesShareTheHardwareModuleDisplay()
        {
            var display = Host.GetService<SystemHardwareContentService>(Host.Build("USRP-2940R"));

            // The X410 gets the same display instance as the cabled modules, while the real-time
            // controller has none registered.
            Assert.Same(display, Host.GetService<SystemHardwareContentService>(Host.Build("USRP-X410")));
            Assert.Null(Host.GetService<SystemHardwareContentService>(Host.Build("USRP-2974")));
            Assert.Equal((true, 14f, 9f, 16f, 28f, 6f, true), (display.ShowAlias, display.AliasFontSize, display.SublabelFontSize, display.IconSize, display.ItemHeight, display.BottomSpacing, display.ShowModelName));
            Assert.Equal(new SMThickness(18, 4, 0, 0), display.IconMargin);
        }

        #endregion

        #region Rules

        [Theory]
        [InlineData("USRP-2953ROld", true)]
        [InlineData("USRP-2952R120Old", false)]
        [InlineData("USRP-2944ROld", false)]
        public void OnlyOldNamesOfTheListedModelsAreDeprecated(string name, bool warned)
        {
            var kind = Host.Kind("Process.FpgaExternalDevice");
            var reporter = new ErrorReporter();

            // The process is built from the kind directly, so names that the catalog never builds
            // can still be checked.
            Host.Services.GetService<ErrorDetector>(kind.Value.GetType()).Check(new Process(kind.Key, kind.Value, name), reporter);

            // Warned means exactly one warning. The "Old" suffix alone is not enough: only some
            // models' old names warn.
            Assert.Equal(warned, reporter.Warnings.Count == 1);
        }

        [Fact]
        public void PathsLeaveOutTreesAndSlotsAboveTheContent()
        {
            var slotKind = Host.Kind("Process.UsrpX410DaughterBoardSlot");
            var slot = new Process(slotKind.Key, slotKind.Value, "Slot 1");
            var target = Host.Build("USRP-2974");
            // The nesting is tree, then slot, then target, so the target's path would include the
            // slot if slots were kept.
            new SystemTree("System").Add(slot);
            slot.Add(target);
            // The service is fetched by kind type, not through a device.
            var service = Host.Services.GetService<ISystemDocumentSctContentService>(typeof(UsrpRioRealTimeFpgaExternalDeviceKind));

            // Neither the tree nor the slot shows up in the target's path, while the slot's own
            // path is its name.
            Assert.Equal("USRP-2974", service.GetPathData(target).ToString());
            Assert.Equal("Slot 1", service.GetPathData(slot).ToString());
            Assert.Equal("USRP-2974/PCIe x4 (Downstream)", service.GetPathData(target.Children[2]).ToString());
        }

        [Fact]
        public void OneFirmwareServiceServesAllThreeKinds()
        {
            var firmware = Host.GetService<FirmwareSupportService>(Host.Build("USRP-2940R"));

            // One service instance is shared by all three kinds, and it reports remote mode as
            // always enabled.
            Assert.Same(firmware, Host.GetService<FirmwareSupportService>(Host.Build("USRP-2974")));
            Assert.Same(firmware, Host.GetService<FirmwareSupportService>(Host.Build("USRP-X410")));
            Assert.True(firmware.IsRemoteModeAlwaysEnabled);
        }

        #endregion
    }
}
