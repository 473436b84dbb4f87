// Stand-in for the host design environment's API: the diagram, palette and service types that the
// plug-in calls. The host is a proprietary program; only the members the plug-in uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using HostStandIn;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Tables.Model;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Composition
{
    /// <summary>
    /// The host's composition, handed to the parts that need it.
    /// </summary>
    public interface ICompositionHost
    {
    }
}

namespace NationalInstruments.Core
{
    /// <summary>
    /// A margin: left, top, right, bottom.
    /// </summary>
    public readonly record struct SMThickness(double Left, double Top, double Right, double Bottom);
}

namespace NationalInstruments.Controls.Tables.Model
{
    /// <summary>
    /// One element of a row's path, with what it identifies.
    /// </summary>
    public sealed record PathElement(string Name, object Identifier);

    /// <summary>
    /// A row's path, root first.
    /// </summary>
    public sealed class PathData
    {
        public const string DefaultPathDataSeparator = "/";

        public PathData(IEnumerable<PathElement> elements, string separator)
        {
            Elements = elements.ToList();
            Separator = separator;
        }

        public IReadOnlyList<PathElement> Elements { get; }

        public string Separator { get; }

        public string DisplayName { get; set; }

        public override string ToString() => string.Join(Separator, Elements.Select(e => e.Name));
    }

    /// <summary>
    /// One row of a table.
    /// </summary>
    public interface IRowContent
    {
        ISystemModelContent Content { get; }

        PathData PathData { get; }
    }
}

namespace NationalInstruments.SystemDiagram.SourceModel
{
    #region Palette

    /// <summary>
    /// Exports the display information of a catalog entry.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportDisplayInfoAttribute : ExportAttribute
    {
        public const string DisplayInfoContractName = "DisplayInfo";

        public ExportDisplayInfoAttribute(Type displayInfoType, Type catalogItemType) : base(DisplayInfoContractName, typeof(object))
        {
            CatalogItemType = catalogItemType;
        }

        public Type CatalogItemType { get; }

        public string DisplayNameResourceKey { get; set; }

        public string ShortNameResourceKey { get; set; }

        public string PaletteIconPath { get; set; }

        public string SmallIconPath { get; set; }

        public string PartsViewIconPath { get; set; }

        public string LargeIconPath { get; set; }

        public string IconViewIconPath { get; set; }

        public double Weight { get; set; }
    }

    /// <summary>
    /// Display information that belongs to the palette category <typeparamref name="TCategory"/>.
    /// </summary>
    public abstract class DisplayInfoExport<TCategory>
    {
    }

    /// <summary>
    /// The palette entry of a catalog entry, declared on the entry itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithPaletteDisplayInfoMetadataAttribute : Attribute
    {
        public WithPaletteDisplayInfoMetadataAttribute(Type catalogItemType, string displayNameResourceKey)
        {
            CatalogItemType = catalogItemType;
            DisplayNameResourceKey = displayNameResourceKey;
        }

        public Type CatalogItemType { get; }

        public string DisplayNameResourceKey { get; }

        public string ShortNameResourceKey { get; set; }

        public string PaletteIconPath { get; set; }

        public string SmallIconPath { get; set; }

        public double Weight { get; set; }

        public Type ParentCategory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithDiagramIconsMetadataAttribute : Attribute
    {
        public string PartsViewIconPath { get; set; }

        public string SearchIconPath { get; set; }

        public string IconViewIconPath { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithContextHelpMetadataAttribute : Attribute
    {
        public WithContextHelpMetadataAttribute(string topic, string keyword)
        {
            Topic = topic;
            Keyword = keyword;
        }

        public string Topic { get; }

        public string Keyword { get; }
    }

    #endregion

    #region Hardware content

    /// <summary>
    /// How the diagram draws a hardware content.
    /// </summary>
    public abstract class SystemHardwareContentService
    {
        public abstract bool ShowAlias { get; }

        public abstract float AliasFontSize { get; }

        public abstract float SublabelFontSize { get; }

        public abstract float IconSize { get; }

        public abstract float ItemHeight { get; }

        public abstract float BottomSpacing { get; }

        public abstract bool ShowModelName { get; }

        public abstract NationalInstruments.Core.SMThickness IconMargin { get; }
    }

    public class ContentRemovalService
    {
    }

    public class SystemControllerContentRemovalService : ContentRemovalService
    {
    }

    #endregion

    #region Configuration table

    /// <summary>
    /// The table that rows are made for.
    /// </summary>
    public class SystemDocumentSctDataSource
    {
    }

    /// <summary>
    /// Makes the configuration-table rows of a content.
    /// </summary>
    public interface ISystemDocumentSctContentService
    {
        IList<IRowContent> CreateRowContents(ISystemModelContent content, SystemDocumentSctDataSource dataSource);

        PathData GetPathData(ISystemModelContent content);
    }

    public abstract class SystemDocumentSctContentService : ISystemDocumentSctContentService
    {
        protected SystemDocumentSctContentService(KindInfo kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Gets the kind whose contents this service serves.
        /// </summary>
        public KindInfo Kind { get; }

        public abstract IList<IRowContent> CreateRowContents(ISystemModelContent content, SystemDocumentSctDataSource dataSource);

        public abstract PathData GetPathData(ISystemModelContent content);
    }

    /// <summary>
    /// The row of a target; its children are one row per child content, each path extended by the child.
    /// </summary>
    public sealed class TargetSctRowContent : IRowContent
    {
        private readonly SystemDocumentSctDataSource _dataSource;

        public TargetSctRowContent(ISystemModelContent content, SystemDocumentSctDataSource dataSource, PathData pathData)
        {
            Content = content;
            _dataSource = dataSource;
            PathData = pathData;
        }

        public ISystemModelContent Content { get; }

        public PathData PathData { get; }

        public IEnumerable<IRowContent> Children => ((Process)Content).Children
            .Where(SystemDocumentSctContentUtilities.ShouldCreateSctRowContentFor)
            .Select(child => new TargetSctRowContent(
                child,
                _dataSource,
                new PathData(PathData.Elements.Append(SystemDocumentSctContentUtilities.GetPathElementWithIdentifier(child)), PathData.Separator)
                {
                    DisplayName = SystemDocumentSctContentUtilities.GetDisplayNameForPath(child)
                }));
    }

    public static class SystemDocumentSctContentUtilities
    {
        /// <summary>
        /// Rows are made for named contents only.
        /// </summary>
        public static bool ShouldCreateSctRowContentFor(ISystemModelContent content) => !string.IsNullOrEmpty(content.Name);

        public static PathElement GetPathElementWithIdentifier(ISystemModelContent content) => new(content.Name, content);

        public static string GetDisplayNameForPath(ISystemModelContent content) => content.Name;
    }

    #endregion
}

namespace NationalInstruments.SystemDiagram.Design
{
    /// <summary>
    /// The palette category of desktop USRP RIO devices.
    /// </summary>
    public sealed class DesktopUsrpRioPaletteCategory
    {
    }

    public class LabelService
    {
    }

    public class SystemControllerLabelService : LabelService
    {
    }

    public interface IHardwareMatchingCommandDisplayInfoService
    {
    }

    public class DeviceHardwareMatchingCommandDisplayInfoService : IHardwareMatchingCommandDisplayInfoService
    {
    }

    public class CommandContentService
    {
    }

    public class SystemControllerCommandContentService : CommandContentService
    {
    }

    /// <summary>
    /// Which firmware a device has and how it may run remotely.
    /// </summary>
    public sealed class FirmwareSupportService
    {
        public FirmwareSupportService(object firmware, bool isFirmwareUpdateSupported, bool isRemoteModeSupported, bool isRemoteModeAlwaysEnabled)
        {
            Firmware = firmware;
            IsFirmwareUpdateSupported = isFirmwareUpdateSupported;
            IsRemoteModeSupported = isRemoteModeSupported;
            IsRemoteModeAlwaysEnabled = isRemoteModeAlwaysEnabled;
        }

        public object Firmware { get; }

        public bool IsFirmwareUpdateSupported { get; }

        public bool IsRemoteModeSupported { get; }

        public bool IsRemoteModeAlwaysEnabled { get; }
    }
}

namespace NationalInstruments.MetaDiagram.Design
{
    /// <summary>
    /// Tells the help topic of a content.
    /// </summary>
    public abstract class ContextHelpService
    {
        public static void RegisterContextHelpService<TKind>(IProcessServiceBuilderHelper helper, ContextHelpService service) where TKind : KindInfo
        {
            helper.RegisterService<ContextHelpService, TKind>(service);
        }
    }

    public sealed class ContextHelpProcessService : ContextHelpService
    {
        private readonly Func<object, ISystemModelContent, string> _topicSelector;
        private readonly Func<ISystemModelContent, string> _keywordSelector;

        public ContextHelpProcessService(Func<object, ISystemModelContent, string> topicSelector, Func<ISystemModelContent, string> keywordSelector)
        {
            _topicSelector = topicSelector;
            _keywordSelector = keywordSelector;
        }

        public string GetTopic(object domain, ISystemModelContent content) => _topicSelector(domain, content);

        public string GetKeyword(ISystemModelContent content) => _keywordSelector(content);
    }
}

namespace NationalInstruments.Remote.SystemDiagram.Design
{
    public static class RemoteSystemCommandContentUtilities
    {
        /// <summary>
        /// The remote-system management commands of <typeparamref name="TKind"/> reach the host through its composition,
        /// so the host is kept for that kind.
        /// </summary>
        public static void RegisterRemoteSystemManagementServices<TKind, TSystemKind>(ICompositionHost host, IProcessServiceBuilderHelper helper)
            where TKind : KindInfo
            where TSystemKind : KindInfo
        {
            ArgumentNullException.ThrowIfNull(host);
            helper.RegisterService<ICompositionHost, TKind>(host);
        }
    }

    public static class RemoteTargetSoftwareUtilities
    {
        /// <summary>
        /// The real-time target's own software is the host's business; this stand-in names no package.
        /// </summary>
        public static void RegisterRealTimeRequiredSoftwareService<TKind>(IProcessServiceBuilderHelper helper) where TKind : KindInfo
        {
            helper.RegisterService<RequiredSoftwareService, TKind>(new SimpleRequiredSoftwareService(Array.Empty<HardwareDriverPackageInfo>()));
        }
    }
}
