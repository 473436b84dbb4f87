// Stand-in for the host design environment's API: the system-model, catalog and MXI types that the
// plug-in calls. The host is a proprietary program; only the members the plug-in uses are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;

namespace NationalInstruments.SystemModel
{
    /// <summary>
    /// A content of the system model.
    /// </summary>
    public interface ISystemModelContent
    {
        string Name { get; }

        /// <summary>
        /// Gets this content, then its parent, and so on up to the root.
        /// </summary>
        IEnumerable<ISystemModelContent> SelfAndAncestorContent { get; }

        /// <summary>
        /// Gets whether the content's kind is a <typeparamref name="T"/>.
        /// </summary>
        bool IsKind<T>();
    }

    /// <summary>
    /// Identifies a piece of hardware by bus type, vendor and product.
    /// </summary>
    public sealed record HardwareIdentifier(int BusType, int VendorId, int ProductId);

    /// <summary>
    /// Symbols of network interfaces.
    /// </summary>
    public static class NetworkConfigurationSymbols
    {
        public static readonly DynamicPropertySymbol<bool> SupportsConfiguration =
            DynamicPropertySymbol.CreateBuilder<bool>("SupportsConfiguration", XNamespace.None).WithDefaultValue(false).ToSymbol();
    }

    /// <summary>
    /// A catalog entry that builds processes of kind <typeparamref name="TKind"/>.
    /// </summary>
    public interface ICatalogItemExport<out TKind> where TKind : KindInfo
    {
        void Build(ICatalogItemBuilder builder);
    }

    /// <summary>
    /// Exports a catalog entry to the host's catalog.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportItemToCatalogAttribute : ExportAttribute
    {
        public ExportItemToCatalogAttribute(Type itemType) : base(typeof(ICatalogItemExport<KindInfo>))
        {
        }
    }

    /// <summary>
    /// The catalog entry of a USB connector.
    /// </summary>
    public static class UsbConnectorCatalogItem
    {
        public static readonly XName Name = XName.Get("UsbConnector");
    }
}

namespace NationalInstruments.MetaDiagram.SourceModel
{
    /// <summary>
    /// Which way a connector points.
    /// </summary>
    public enum ConnectorDirection
    {
        Unknown,
        Output
    }

    /// <summary>
    /// The host's builder that a catalog entry builds its processes with.
    /// </summary>
    public interface ICatalogItemBuilder
    {
        T GetHighLevelHelper<T>();

        void SetValue<T>(IProcess process, DynamicPropertySymbol<T> symbol, T value);

        void AddSubprocess(IProcess parent, IProcess child);
    }

    public interface IDeviceHighLevelHelper
    {
        IProcess CreateRoot(KindName kind, string aliasName, string name);
    }

    public interface IConnectorHighLevelHelper
    {
        IProcess AddConnector(IProcess device, XName catalogName, string name, ConnectorDirection direction);
    }

    public interface INetworkInterfaceHighLevelHelper
    {
        IProcess AddNetworkInterface(IProcess device, string name, ConnectorDirection direction);
    }
}

namespace NationalInstruments.Mxi.SystemDesign.SystemModel
{
    /// <summary>
    /// The catalog entry of a copper PCIe x4 cable connector.
    /// </summary>
    public static class CopperG1X4ConnectorCatalogItem
    {
        public static readonly XName Name = XName.Get("CopperG1X4Connector");
    }

    /// <summary>
    /// One MXI port to create: the port's catalog name and its label.
    /// </summary>
    public abstract class MxiConnectorConfigurationData
    {
        protected MxiConnectorConfigurationData(string port, string label)
        {
            Port = port;
            Label = label;
        }

        public string Port { get; }

        public string Label { get; }
    }

    /// <summary>
    /// A port on the side that hangs off a host.
    /// </summary>
    public sealed class UpstreamMxiConnectorConfigurationData : MxiConnectorConfigurationData
    {
        public UpstreamMxiConnectorConfigurationData(string port, string label) : base(port, label)
        {
        }
    }

    /// <summary>
    /// A port on the side that drives cabled devices.
    /// </summary>
    public sealed class DownstreamMxiConnectorConfigurationData : MxiConnectorConfigurationData
    {
        public DownstreamMxiConnectorConfigurationData(string port, string label, int index) : base(port, label)
        {
            Index = index;
        }

        public int Index { get; }
    }

    public interface IMxiConnectorHighLevelHelper
    {
        /// <summary>
        /// Creates one connector per configuration, in order; the caller attaches them.
        /// </summary>
        IEnumerable<IProcess> CreateMxiPorts(Collection<MxiConnectorConfigurationData> configurations);
    }
}
