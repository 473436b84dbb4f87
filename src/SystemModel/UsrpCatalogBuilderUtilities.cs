/*
 * Builds catalog entries for a family of device models, each described as a root process with
 * child connectors. Each exported item class's Build calls one static helper with its local name;
 * the helper fills a port map keyed "MXI", "ETH" or "USB" and passes it to one of three device
 * constructors. Each constructor creates the root through the device high-level helper, sets
 * values on it, then attaches ports, so the root must exist before any SetValue or AddSubprocess
 * call uses it. AddMxiPorts is shared, and its selector decides whether MXI connectors are built
 * as upstream or downstream configurations.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.Mxi.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Usrp.SystemDesign.SystemDiagram;

namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Static helpers that turn a port map into a built device. The port maps are created fresh on
    /// every call, so no state is shared between builds.
    /// </summary>
    internal class UsrpCatalogBuilderUtilities
    {
        /// <summary>
        /// Label given to every upstream MXI configuration, which BuildFpgaExternalDevice and
        /// BuildUsrpX400FpgaDevice create.
        /// </summary>
        private const string UpstreamMxiLabel = "PCIe x4 (Upstream)";
        /// <summary>
        /// Label given to the downstream MXI configurations created for the real-time controller in
        /// BuildRealTimeFpgaDevice.
        /// </summary>
        private const string DownstreamMxiLabel = "PCIe x4 (Downstream)";

        /// <summary>
        /// Puts a local name into the USRP system model XML namespace. Every item's Name field is
        /// built here, so "USRP-2940R" and "USRP-2942R" differ only in local name and share one
        /// namespace.
        /// </summary>
        public static XName GetUsrpCatalogXName(string name)
        {
            return XName.Get(name, UsrpSystemModelNamespaceSchema.XmlNamespaceName);
        }

        /// <summary>
        /// Maps "MXI" to a one-entry list holding the copper connector's name.
        /// BuildFpgaExternalDevice then turns that entry into one upstream configuration on an
        /// external FPGA root.
        /// </summary>
        public static void BuildUsrpRio120Device(string localName, ICatalogItemBuilder builder)
        {
            var portConfigurations = new Dictionary<string, Collection<string>>();
            portConfigurations.Add("MXI", new Collection<string> { CopperG1X4ConnectorCatalogItem.Name.ToString() });
            BuildFpgaExternalDevice(localName, UsrpCatalogConstants.UsrpAliasName, portConfigurations, builder);
        }

        /// <summary>
        /// Builds the same one-entry MXI map and the same external FPGA device as
        /// BuildUsrpRio120Device. Among the catalog items shown, the R120 variants and the 2944R
        /// call it.
        /// </summary>
        public static void BuildUsrpRio200Device(string localName, string modelName, ICatalogItemBuilder builder)
        {
            var portConfigurations = new Dictionary<string, Collection<string>>();
            portConfigurations.Add("MXI", new Collection<string> { CopperG1X4ConnectorCatalogItem.Name.ToString() });
            BuildFpgaExternalDevice(localName, UsrpCatalogConstants.UsrpAliasName, portConfigurations, builder);
        }

        /// <summary>
        /// Produces the same port map and external FPGA device as BuildUsrpRio200Device. The 2945
        /// item calls it.
        /// </summary>
        public static void BuildUsrpRio200TwinRxDevice(string localName, string modelName, ICatalogItemBuilder builder)
        {
            var portConfigurations = new Dictionary<string, Collection<string>>();
            portConfigurations.Add("MXI", new Collection<string> { CopperG1X4ConnectorCatalogItem.Name.ToString() });
            BuildFpgaExternalDevice(localName, UsrpCatalogConstants.UsrpAliasName, portConfigurations, builder);
        }

        /// <summary>
        /// Builds a real-time controller rather than an external FPGA device. The ETH list holds
        /// two null entries because BuildRealTimeFpgaDevice reads only the count of ETH entries,
        /// not their values, so this yields two network interfaces. With no "USB" key, no USB
        /// connectors are added.
        /// </summary>
        public static void BuildUsrpRioRealTime200Device(string localName, string modelName, ICatalogItemBuilder builder)
        {
            var portConfigurations = new Dictionary<string, Collection<string>>();
            // Two entries here mean two network adapters. The null values are never read.
            portConfigurations.Add("ETH", new Collection<string> { null, null });
            portConfigurations.Add("MXI", new Collection<string> { CopperG1X4ConnectorCatalogItem.Name.ToString() });
            // The MXI entry on this controller becomes a downstream configuration instead of an
            // upstream one.
            BuildRealTimeFpgaDevice(localName, UsrpCatalogConstants.UsrpAliasName, UsrpRioRealTimeFpgaExternalDeviceKind.Name, portConfigurations, builder);
        }

        /// <summary>
        /// Uses the same one-entry MXI map as the other external devices, but routes it to the X400
        /// device kind. That path also limits the top-level cardinality.
        /// </summary>
        public static void BuildUsrpRio400Device(string localName, string modelName, ICatalogItemBuilder builder)
        {
            var portConfigurations = new Dictionary<string, Collection<string>>();
            portConfigurations.Add("MXI", new Collection<string> { CopperG1X4ConnectorCatalogItem.Name.ToString() });
            BuildUsrpX400FpgaDevice(localName, UsrpCatalogConstants.UsrpAliasName, portConfigurations, builder);
        }

        /// <summary>
        /// Creates a root of the external FPGA kind under the given alias and local name. It then
        /// adds MXI ports as upstream connectors labeled with UpstreamMxiLabel. Only the "MXI" key
        /// is read, so any ETH or USB entries in the map are ignored here.
        /// </summary>
        public static void BuildFpgaExternalDevice(
            string localName, 
            string aliasName,
            Dictionary<string, Collection<string>> portConfigurations, 
            ICatalogItemBuilder builder)
        {
            IProcess fpgaDevice = builder.GetHighLevelHelper<IDeviceHighLevelHelper>().CreateRoot(
                FpgaExternalDeviceKind.Name,
                aliasName,
                localName);

            // Each MXI port string is wrapped in upstream configuration data, with the port string
            // as the first argument.
            AddMxiPorts(portConfigurations, builder, fpgaDevice, p => new UpstreamMxiConnectorConfigurationData(p, UpstreamMxiLabel));
        }

        /// <summary>
        /// Turns the "MXI" list of a port map into connectors under the given device. If the map
        /// has no "MXI" key, nothing is added. Otherwise each string, including null, goes through
        /// the selector once, in list order. The helper then builds connectors from the whole
        /// collection, and each returned connector is attached as a subprocess of the device. The
        /// selector is the only thing that differs between upstream and downstream callers.
        /// </summary>
        private static void AddMxiPorts(
            Dictionary<string, Collection<string>> portConfigurations, 
            ICatalogItemBuilder builder,
            IProcess usrpDevice,
            Func<string, MxiConnectorConfigurationData> configurationSelector)
        {
            // The helper is fetched before the key check, so it is requested even when no MXI
            // ports are built.
            var mxiHighLevelHelper = builder.GetHighLevelHelper<IMxiConnectorHighLevelHelper>();

            if (portConfigurations.ContainsKey("MXI"))
            {
                // Configurations are collected first so that the helper receives all of them in
                // one CreateMxiPorts call.
                var configurations = new Collection<MxiConnectorConfigurationData>();
                foreach (var port in portConfigurations["MXI"])
                {
                    configurations.Add(configurationSelector(port));
                }

                // The connectors returned here are not yet part of the device until AddSubprocess
                // attaches them below.
                var mxiConnectors = mxiHighLevelHelper.CreateMxiPorts(configurations);
                foreach (var mxiConnector in mxiConnectors)
                {
                    builder.AddSubprocess(usrpDevice, mxiConnector);
                }
            }
        }

        /// <summary>
        /// Creates a controller root of the given kind. It marks the root as a system controller
        /// with an empty user comment and restricts it to at most one top-level instance. It then
        /// adds USB connectors, network interfaces and downstream MXI ports, in that order, each
        /// only if its key is present in the map.
        /// </summary>
        public static void BuildRealTimeFpgaDevice(
            string localName,
            string aliasName,
            KindName deviceKindName,
            Dictionary<string, Collection<string>> portConfiguration, 
            ICatalogItemBuilder builder)
        {
            // The root must be created first, because every later SetValue and connector call
            // targets this process.
            IProcess rioControllerDevice =
                builder.GetHighLevelHelper<IDeviceHighLevelHelper>()
                    .CreateRoot(deviceKindName, aliasName, localName);

            builder.SetValue(rioControllerDevice, DiscoverySymbols.SystemUserComment, String.Empty);
            builder.SetValue(rioControllerDevice, DiscoverySymbols.IsSystemController, true);
            // MaxOne restricts the controller to at most one top-level instance.
            builder.SetValue(rioControllerDevice, Symbols.TopLevelCardinality, Cardinality.MaxOne);

            // Each USB string is passed as the port argument of a USB connector with output
            // direction. For example, a list of two strings gives two connectors.
            if (portConfiguration.ContainsKey("USB"))
            {
                var connectorHelper = builder.GetHighLevelHelper<IConnectorHighLevelHelper>();
                foreach (string port in portConfiguration["USB"])
                {
                    connectorHelper.AddConnector(rioControllerDevice, UsbConnectorCatalogItem.Name, port, ConnectorDirection.Output);
                }
            }

            // Creates one network interface per ETH entry, all in the "Network Adapters" group
            // with unknown direction. The entry values are not used.
            if (portConfiguration.ContainsKey("ETH"))
            {
                var networkHelper = builder.GetHighLevelHelper<INetworkInterfaceHighLevelHelper>();
                foreach (string port in portConfiguration["ETH"])
                {
                    IProcess networkInterface = networkHelper.AddNetworkInterface(rioControllerDevice, "Network Adapters", ConnectorDirection.Unknown);
                    // Each new interface is marked as supporting network configuration.
                    builder.SetValue(networkInterface, NetworkConfigurationSymbols.SupportsConfiguration, true);
                }
            }

            // Controller MXI ports are downstream, unlike the upstream ports on external FPGA and
            // X400 devices.
            AddMxiPorts(portConfiguration, builder, rioControllerDevice, p => new DownstreamMxiConnectorConfigurationData(p, DownstreamMxiLabel, 0));
        }

        /// <summary>
        /// Creates a root of the X400 FPGA kind and limits it to one top-level instance. It then
        /// adds upstream MXI ports exactly as BuildFpgaExternalDevice does. The only difference
        /// from that method is the device kind and the cardinality setting.
        /// </summary>
        public static void BuildUsrpX400FpgaDevice(
            string localName, 
            string aliasName,
            Dictionary<string, Collection<string>> portConfigurations, 
            ICatalogItemBuilder builder)
        {
            IProcess fpgaDevice = builder.GetHighLevelHelper<IDeviceHighLevelHelper>().CreateRoot(
                UsrpX400FpgaExternalDeviceKind.Name,
                aliasName,
                localName);

            builder.SetValue(fpgaDevice, Symbols.TopLevelCardinality, Cardinality.MaxOne);

            // x400 device has PCIe OR Ethernet upstream connection so we must use upstream connection separate from RT controller
            AddMxiPorts(portConfigurations, builder, fpgaDevice, p => new UpstreamMxiConnectorConfigurationData(p, UpstreamMxiLabel));
        }
    }

    #region Devices
    /// <summary>
    /// Catalog entry matched by vendor ID with both a current and a legacy product ID. Build
    /// produces an external FPGA device with one upstream MXI connector.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2940RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2940R", "Model")]
    public class Usrp2940RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        // Used both as the local part of Name and as the local name given to the created root.
        internal const string LocalName = "USRP-2940R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30803;
        public const int LegacyProductId = 30507;
        // Lists the legacy ID first and the current ID second. The same two values appear in the
        // hardware identifier attribute.
        public static readonly IReadOnlyCollection<int> ProductIds = new[] { LegacyProductId, ProductId };

        // Delegates entirely to the shared helper. The built device depends only on LocalName and
        // the helper's fixed port map.
        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    /// <summary>
    /// Same build as the 2940R entry, with its own current and legacy product IDs and its own
    /// ProductIds list.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2942RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2942R", "Model")]
    public class Usrp2942RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2942R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30804;
        public const int LegacyProductId = 30508;
        public static readonly IReadOnlyCollection<int> ProductIds = new[] { LegacyProductId, ProductId };

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    /// <summary>
    /// Carries a current and a legacy product ID in its hardware metadata but declares no
    /// ProductIds collection.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2943RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2943R", "Model")]
    public class Usrp2943RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2943R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30805;
        public const int LegacyProductId = 30509;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2950RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2950R", "Model")]
    public class Usrp2950RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2950R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30807;
        public const int LegacyProductId = 30511;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2952RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2952R", "Model")]
    public class Usrp2952RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2952R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30808;
        public const int LegacyProductId = 30512;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2953RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2953R", "Model")]
    public class Usrp2953RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2953R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30809;
        public const int LegacyProductId = 30513;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio120Device(LocalName, builder);
        }
    }

    /// <summary>
    /// This R120 variant routes through BuildUsrpRio200Device and passes a localized short name.
    /// The resulting device has the same shape as the 2940R.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2940R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2940R120", "Model")]
    public class Usrp2940R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2940R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30811;
        public const int LegacyProductId = 30715;

        public void Build(ICatalogItemBuilder builder)
        {
            // The localized short name is passed as modelName. The device is built from LocalName.
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2940Clock200ShortName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2942R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2942R120", "Model")]
    public class Usrp2942R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2942R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30812;
        public const int LegacyProductId = 30716;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2942Clock200ShortName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2943R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2943R120", "Model")]
    public class Usrp2943R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2943R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30813;
        public const int LegacyProductId = 30717;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2943Clock200ShortName, builder);
        }
    }

    /// <summary>
    /// Uses the R120 build path, although its local name carries no R120 suffix. Its product IDs
    /// are 30806 and 30510.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2944RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2944R", "Model")]
    public class Usrp2944RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2944R";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30806;
        public const int LegacyProductId = 30510;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2944Clock200ShortName, builder);
        }
    }

    /// <summary>
    /// Matched by a single product ID with no legacy list. It declares palette and diagram icon
    /// metadata instead of context help metadata. Weight 0.4 and the parent category set where it
    /// appears in the palette.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2945CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId)]
    [WithPaletteDisplayInfoMetadata(typeof(Usrp2945CatalogItem), "Usrp2945Clock200DisplayName", ShortNameResourceKey = "Usrp2945Clock200ShortName", PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon, SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, Weight = 0.4, ParentCategory = typeof(DesktopUsrpRioPaletteCategory))]
    [WithDiagramIconsMetadata(PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, SearchIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon)]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    public class Usrp2945CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2945";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30959;

        public void Build(ICatalogItemBuilder builder)
        {
            // Routes through the TwinRx helper, whose port map and device kind match the other
            // external FPGA builds.
            UsrpCatalogBuilderUtilities.BuildUsrpRio200TwinRxDevice(LocalName, Resources.LocalizedStrings.Usrp2945Clock200ShortName, builder);
        }
    }

    /// <summary>
    /// R120 variant of the 2950R with product IDs 30814 and 30718. It is built through the same
    /// external FPGA path as the other R120 items.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2950R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2950R120", "Model")]
    public class Usrp2950R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2950R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30814;
        public const int LegacyProductId = 30718;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2950Clock200ShortName, builder);
        }
    }

    [ExportItemToCatalog(typeof(Usrp2952R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2952R120", "Model")]
    public class Usrp2952R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2952R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30815;
        public const int LegacyProductId = 30719;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2952Clock200ShortName, builder);
        }
    }

    /// <summary>
    /// Last R120 entry, with product IDs 30816 and 30720. Like the other R120 items, it passes its
    /// localized short name to BuildUsrpRio200Device.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2953R120CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.VendorId, ProductId, new[] { LegacyProductId })]
    [WithPlatformSupportMetadata(PlatformSupportType.StandardPxiInclusive)]
    [WithContextHelpMetadata("USRP-2953R120", "Model")]
    public class Usrp2953R120CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2953R120";
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        public const int ProductId = 30816;
        public const int LegacyProductId = 30720;

        public void Build(ICatalogItemBuilder builder)
        {
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, Resources.LocalizedStrings.Usrp2953Clock200ShortName, builder);
        }
    }
    #endregion Devices
}
