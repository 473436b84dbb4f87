// Stand-in for the host design environment: the host's side of the plug-in. It composes the
// plug-in through MEF, builds catalog entries into processes, keeps the registered services and
// looks up what the example and the tests read. The host is a proprietary program.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using NationalInstruments.CommonModel;
using NationalInstruments.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.Mxi.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SourceModel.Parsers;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace HostStandIn
{
    #region Model

    /// <summary>
    /// A process of the system model: its kind, names, values and children.
    /// </summary>
    public class Process : IProcess
    {
        private readonly List<Process> _children = new();
        private readonly Dictionary<DynamicPropertySymbol, object> _values = new();

        public Process(KindName kind, KindInfo kindInfo, string name)
        {
            Kind = kind;
            KindInfo = kindInfo;
            Name = name;
        }

        public KindName Kind { get; }

        /// <summary>
        /// Gets the exported kind, or null for the host's own contents such as ports.
        /// </summary>
        public KindInfo KindInfo { get; }

        public string Name { get; }

        public string Alias { get; init; }

        /// <summary>
        /// Gets the catalog name of a connector.
        /// </summary>
        public XName CatalogName { get; init; }

        public ConnectorDirection Direction { get; init; }

        /// <summary>
        /// Gets the configuration that an MXI port was created from.
        /// </summary>
        public MxiConnectorConfigurationData MxiConfiguration { get; init; }

        public Process Parent { get; private set; }

        public IReadOnlyList<Process> Children => _children;

        public IReadOnlyDictionary<DynamicPropertySymbol, object> Values => _values;

        public IEnumerable<ISystemModelContent> SelfAndAncestorContent
        {
            get
            {
                for (var content = this; content != null; content = content.Parent)
                {
                    yield return content;
                }
            }
        }

        public bool IsKind<T>() => KindInfo is T;

        public void Add(Process child)
        {
            child.Parent = this;
            _children.Add(child);
        }

        public T GetValue<T>(DynamicPropertySymbol<T> symbol) => _values.TryGetValue(symbol, out var value) ? (T)value : (T)symbol.DefaultValue;

        public void SetValue<T>(DynamicPropertySymbol<T> symbol, T value) => _values[symbol] = value;
    }

    /// <summary>
    /// A system: the tree that devices are placed in.
    /// </summary>
    public sealed class SystemTree : Process, ITree
    {
        public SystemTree(string name) : base(null, null, name)
        {
        }
    }

    public sealed record RemoteSystem(string DeviceClass, string OperatingSystemArchitecture) : IRemoteSystem;

    public sealed record PaletteEntry(string CatalogName, string DisplayName, string ShortName, Type Category, double Weight)
    {
        /// <summary>
        /// Gets the file names of the icons that the entry declares, as opened from the plug-in, each once.
        /// </summary>
        public IReadOnlyList<string> Icons { get; init; }
    }

    #endregion

    #region Host services

    /// <summary>
    /// Builds a catalog entry: creates the processes, stores the values and attaches the children.
    /// </summary>
    public sealed class CatalogItemBuilder : ICatalogItemBuilder, IDeviceHighLevelHelper, IMxiConnectorHighLevelHelper, IConnectorHighLevelHelper, INetworkInterfaceHighLevelHelper
    {
        private readonly IReadOnlyDictionary<KindName, KindInfo> _kinds;

        public CatalogItemBuilder(IReadOnlyDictionary<KindName, KindInfo> kinds)
        {
            _kinds = kinds;
        }

        public Process Root { get; private set; }

        public T GetHighLevelHelper<T>() => (T)(object)this;

        public void SetValue<T>(IProcess process, DynamicPropertySymbol<T> symbol, T value) => ((Process)process).SetValue(symbol, value);

        public void AddSubprocess(IProcess parent, IProcess child) => ((Process)parent).Add((Process)child);

        public IProcess CreateRoot(KindName kind, string aliasName, string name) =>
            Root = new Process(kind, _kinds.GetValueOrDefault(kind), name) { Alias = aliasName };

        public IEnumerable<IProcess> CreateMxiPorts(Collection<MxiConnectorConfigurationData> configurations) =>
            configurations.Select(c => new Process(null, null, c.Label) { CatalogName = XName.Get(c.Port), MxiConfiguration = c }).ToList();

        public IProcess AddConnector(IProcess device, XName catalogName, string name, ConnectorDirection direction) =>
            Attach(device, new Process(null, null, name) { CatalogName = catalogName, Direction = direction });

        public IProcess AddNetworkInterface(IProcess device, string name, ConnectorDirection direction) =>
            Attach(device, new Process(null, null, name) { Direction = direction });

        private static Process Attach(IProcess device, Process child)
        {
            ((Process)device).Add(child);
            return child;
        }
    }

    /// <summary>
    /// Keeps each registered service with the kind it was registered for, in order.
    /// </summary>
    public sealed class ProcessServiceBuilderHelper : IProcessServiceBuilderHelper
    {
        private readonly List<(Type Kind, Type Service, object Instance)> _registrations = new();
        private readonly HashSet<Type> _chassisKinds = new();

        public void RegisterService<TService, TKind>(TService service) where TKind : KindInfo =>
            _registrations.Add((typeof(TKind), typeof(TService), service));

        public void RegisterChassisContentServices<TKind>() where TKind : KindInfo => _chassisKinds.Add(typeof(TKind));

        public bool HasChassisContentServices(Type kind) => _chassisKinds.Contains(kind);

        public IEnumerable<(Type Service, object Instance)> GetServices(Type kind) =>
            _registrations.Where(r => r.Kind == kind).Select(r => (r.Service, r.Instance));

        /// <summary>
        /// Gets the service last registered as <typeparamref name="TService"/> for the kind, or null.
        /// </summary>
        public TService GetService<TService>(Type kind) where TService : class =>
            GetServices(kind).LastOrDefault(r => r.Service == typeof(TService)).Instance as TService;
    }

    /// <summary>
    /// Records each warning with the process it is on.
    /// </summary>
    public sealed class ErrorReporter : IErrorReporter
    {
        public List<(IProcess Process, MessageDescriptor Message)> Warnings { get; } = new();

        public void SetWarningOnResource(IProcess process, MessageDescriptor message) => Warnings.Add((process, message));
    }

    public sealed class DiscoveryModificationContext : IDiscoveryModificationContext
    {
        public void UpdateSymbolFromBag<T>(IReadOnlyPropertyBag bag, AttributeTag tag, DynamicPropertySymbol<T> symbol, ISystemModelContent content)
        {
            if (bag.TryGetValue(tag, out var value))
            {
                ((Process)content).SetValue(symbol, (T)value);
            }
        }
    }

    #endregion

    /// <summary>
    /// Loads a plug-in the way the host does: composes its parts, hands it the composition host and
    /// runs its service builders for each namespace schema it exports.
    /// </summary>
    public sealed class PluginHost : ICompositionHost, IDisposable
    {
        private readonly CompositionContainer _container;

        public PluginHost(Assembly plugin)
        {
            Plugin = plugin;
            _container = new CompositionContainer(new AssemblyCatalog(plugin));
            _container.ComposeExportedValue<ICompositionHost>(this);
            Kinds = _container.GetExportedValues<KindInfo>().ToDictionary(k => StaticName<KindName>(k.GetType()));
            Schemas = _container.GetExportedValues<NamespaceSchema>().ToList();
            var namespaces = Schemas.Select(s => s.NamespaceName).ToHashSet();
            foreach (var builder in _container.GetExports<IProcessServiceBuilder, IDictionary<string, object>>())
            {
                if (namespaces.Contains(builder.Metadata["NamespaceName"]))
                {
                    builder.Value.Build(Services);
                }
            }
        }

        public Assembly Plugin { get; }

        public IReadOnlyDictionary<KindName, KindInfo> Kinds { get; }

        public IReadOnlyList<NamespaceSchema> Schemas { get; }

        public ProcessServiceBuilderHelper Services { get; } = new();

        public IEnumerable<T> GetExports<T>() => _container.GetExportedValues<T>();

        /// <summary>
        /// Gets the exported kind whose name has this local name.
        /// </summary>
        public KeyValuePair<KindName, KindInfo> Kind(string localName) =>
            Kinds.FirstOrDefault(k => k.Key.LocalName == localName);

        /// <summary>
        /// Gets the name that a kind or catalog entry declares in its static Name field.
        /// </summary>
        public static T StaticName<T>(Type type) => (T)type.GetField("Name", BindingFlags.Public | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// Gets the catalog local name that a catalog entry declares.
        /// </summary>
        public static string CatalogName(Type itemType) => StaticName<XName>(itemType).LocalName;

        /// <summary>
        /// Builds the catalog entry of that local name and returns its root device.
        /// </summary>
        public Process Build(string catalogName)
        {
            var item = GetExports<ICatalogItemExport<KindInfo>>().FirstOrDefault(i => CatalogName(i.GetType()) == catalogName)
                ?? throw new KeyNotFoundException($"no catalog entry is named {catalogName}");
            var builder = new CatalogItemBuilder(Kinds);
            item.Build(builder);
            return builder.Root;
        }

        /// <summary>
        /// Gets the service last registered as <typeparamref name="TService"/> for the content's kind, or null.
        /// </summary>
        public TService GetService<TService>(Process content) where TService : class =>
            content.KindInfo == null ? null : Services.GetService<TService>(content.KindInfo.GetType());

        /// <summary>
        /// Gets a message's text from the string resource provider exported for its resource dictionary.
        /// </summary>
        public string MessageText(MessageDescriptor message) =>
            _container.GetExports<IStringResourceProvider, IDictionary<string, object>>()
                .First(e => e.Metadata.TryGetValue("ResourceDictionary", out var name) && Equals(name, message.ResourceDictionary))
                .Value.Descriptions.GetString(message.MessageKey);

        /// <summary>
        /// Gets the palette: the exported display infos, then the catalog entries that carry their own
        /// palette metadata, with names looked up in the plug-in's LocalizedStrings resources.
        /// </summary>
        public IEnumerable<PaletteEntry> Palette()
        {
            const string suffix = ".resources";
            var baseName = Plugin.GetManifestResourceNames().Single(n => n.EndsWith(".LocalizedStrings" + suffix, StringComparison.Ordinal));
            var strings = new ResourceManager(baseName[..^suffix.Length], Plugin);
            foreach (var info in _container.GetExportedValues<object>(ExportDisplayInfoAttribute.DisplayInfoContractName))
            {
                var display = info.GetType().GetCustomAttribute<ExportDisplayInfoAttribute>();
                yield return new PaletteEntry(
                    CatalogName(display.CatalogItemType),
                    strings.GetString(display.DisplayNameResourceKey),
                    strings.GetString(display.ShortNameResourceKey),
                    info.GetType().BaseType.GetGenericArguments()[0],
                    display.Weight)
                {
                    Icons = OpenIcons(display.PaletteIconPath, display.SmallIconPath, display.PartsViewIconPath, display.LargeIconPath, display.IconViewIconPath),
                };
            }

            foreach (var item in GetExports<ICatalogItemExport<KindInfo>>())
            {
                var palette = item.GetType().GetCustomAttribute<WithPaletteDisplayInfoMetadataAttribute>();
                if (palette != null)
                {
                    var icons = item.GetType().GetCustomAttribute<WithDiagramIconsMetadataAttribute>();
                    yield return new PaletteEntry(
                        CatalogName(palette.CatalogItemType),
                        strings.GetString(palette.DisplayNameResourceKey),
                        strings.GetString(palette.ShortNameResourceKey),
                        palette.ParentCategory,
                        palette.Weight)
                    {
                        Icons = OpenIcons(palette.PaletteIconPath, palette.SmallIconPath, icons.PartsViewIconPath, icons.SearchIconPath, icons.IconViewIconPath),
                    };
                }
            }
        }

        /// <summary>
        /// Opens each icon from the plug-in assembly at the path after ";component/" in its pack URI.
        /// </summary>
        private List<string> OpenIcons(params string[] packUris)
        {
            const string component = ";component/";
            var icons = new List<string>();
            foreach (var path in packUris.Select(u => u[(u.IndexOf(component, StringComparison.Ordinal) + component.Length)..]).Distinct())
            {
                using var stream = Plugin.GetManifestResourceStream(path) ?? throw new InvalidOperationException($"the plug-in has no icon {path}");
                XDocument.Load(stream);
                icons.Add(Path.GetFileName(path));
            }

            return icons;
        }

        public void Dispose() => _container.Dispose();
    }
}
