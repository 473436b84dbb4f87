using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Usrp.SystemDesign.Resources;
using NationalInstruments.Usrp.SystemDesign.SystemDiagram;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides a set of exports to the catalog.
    /// </summary>
    public static class UsrpCatalogItems
    {
        #region Member Variables

        /// <summary>
        /// Each entry pairs a catalog name with its product IDs, and the order of IDs matters. For
        /// example, the USRP-2940R entry carries 30507 and 30803, so ProductIdentifiers yields two
        /// hardware identifiers and the device is matched under either ID.
        /// </summary>
        private static readonly UsrpTargetInfo[] _fpgaUsrpRio40NameAliasValues =
        {
            new UsrpTargetInfo(Usrp2940RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2940DisplayName, LocalizedStrings.Usrp2940ShortName, new Collection<int> { Usrp2940RCatalogItem.LegacyProductId, Usrp2940RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2942RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2942DisplayName, LocalizedStrings.Usrp2942ShortName, new Collection<int> { Usrp2942RCatalogItem.LegacyProductId, Usrp2942RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2943RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2943DisplayName, LocalizedStrings.Usrp2943ShortName, new Collection<int> { Usrp2943RCatalogItem.LegacyProductId, Usrp2943RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2950RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2950DisplayName, LocalizedStrings.Usrp2950ShortName, new Collection<int> { Usrp2950RCatalogItem.LegacyProductId, Usrp2950RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2952RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2952DisplayName, LocalizedStrings.Usrp2952ShortName, new Collection<int> { Usrp2952RCatalogItem.LegacyProductId, Usrp2952RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2953RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2953DisplayName, LocalizedStrings.Usrp2953ShortName, new Collection<int> { Usrp2953RCatalogItem.LegacyProductId, Usrp2953RCatalogItem.ProductId })
        };

        /// <summary>
        /// These entries use the single-ID constructor, which stores only that ID. For example,
        /// 30959 becomes { 30959 }, so ProductIdentifiers yields one identifier.
        /// </summary>
        private static readonly UsrpTargetInfo[] _fpgaUsrpRio80NameAliasValues =
        {
            new UsrpTargetInfo(Usrp2945CatalogItem.Name.LocalName, LocalizedStrings.Usrp2945Clock200DisplayName, LocalizedStrings.Usrp2945Clock200ShortName, Usrp2945CatalogItem.ProductId),
            new UsrpTargetInfo(Usrp2955CatalogItem.Name.LocalName, LocalizedStrings.Usrp2955Clock200DisplayName, LocalizedStrings.Usrp2955Clock200ShortName, Usrp2955CatalogItem.ProductId)
        };

        /// <summary>
        /// These are the 200 clock variants. They share catalog display names with their Clock200
        /// strings, and each has its own pair of product IDs, distinct from the 40 group's (30715
        /// here against 30507).
        /// </summary>
        private static readonly UsrpTargetInfo[] _fpgaUsrpRio120NameAliasValues =
        {
            new UsrpTargetInfo(Usrp2940R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2940Clock200DisplayName, LocalizedStrings.Usrp2940Clock200ShortName, new Collection<int> { Usrp2940R120CatalogItem.LegacyProductId, Usrp2940R120CatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2942R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2942Clock200DisplayName, LocalizedStrings.Usrp2942Clock200ShortName, new Collection<int> { Usrp2942R120CatalogItem.LegacyProductId, Usrp2942R120CatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2943R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2943Clock200DisplayName, LocalizedStrings.Usrp2943Clock200ShortName, new Collection<int> { Usrp2943R120CatalogItem.LegacyProductId, Usrp2943R120CatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2950R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2950Clock200DisplayName, LocalizedStrings.Usrp2950Clock200ShortName, new Collection<int> { Usrp2950R120CatalogItem.LegacyProductId, Usrp2950R120CatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2952R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2952Clock200DisplayName, LocalizedStrings.Usrp2952Clock200ShortName, new Collection<int> { Usrp2952R120CatalogItem.LegacyProductId, Usrp2952R120CatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2953R120CatalogItem.Name.LocalName, LocalizedStrings.Usrp2953Clock200DisplayName, LocalizedStrings.Usrp2953Clock200ShortName, new Collection<int> { Usrp2953R120CatalogItem.LegacyProductId, Usrp2953R120CatalogItem.ProductId })
        };

        /// <summary>
        /// Like the 40 group, each entry lists its catalog item's LegacyProductId before its
        /// ProductId. For example, the USRP-2954R entry carries 30514 and 30810, so the device is
        /// matched under either ID.
        /// </summary>
        private static readonly UsrpTargetInfo[] _fpgaUsrpRio160NameAliasValues =
        {
            new UsrpTargetInfo(Usrp2944RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2944Clock200DisplayName, LocalizedStrings.Usrp2944Clock200ShortName, new Collection<int> { Usrp2944RCatalogItem.LegacyProductId, Usrp2944RCatalogItem.ProductId }),
            new UsrpTargetInfo(Usrp2954RCatalogItem.Name.LocalName, LocalizedStrings.Usrp2954Clock200DisplayName, LocalizedStrings.Usrp2954Clock200ShortName, new Collection<int> { Usrp2954RCatalogItem.LegacyProductId, Usrp2954RCatalogItem.ProductId })
        };

        /// <summary>
        /// The real-time set is kept separate, and FpgaUsrpRioNameAliasValues appends it last.
        /// ProductIdentifiers builds every identifier with the leading value 1, but the 2974
        /// catalog attribute declares 6, so the identifiers built from this entry differ from the
        /// attribute's.
        /// </summary>
        private static readonly UsrpTargetInfo[] _realTimeFpgaUsrpRio160NameAliasValues =
        {
            new UsrpTargetInfo(Usrp2974CatalogItem.Name.LocalName, LocalizedStrings.Usrp2974Clock200DisplayName, LocalizedStrings.Usrp2974Clock200ShortName, Usrp2974CatalogItem.ProductId)
        };

        /// <summary>
        /// The X400 set is not included in FpgaUsrpRioNameAliasValues, and it has no matching XName
        /// property.
        /// </summary>
        private static readonly UsrpTargetInfo[] _fpgaUsrpX400NameAliasValues =
        {
            new UsrpTargetInfo(UsrpX410CatalogItem.Name.LocalName, LocalizedStrings.UsrpX410DisplayName, LocalizedStrings.UsrpX410ShortName, UsrpX410CatalogItem.ProductId)
        };

        #endregion

        #region Methods

        /// <summary>
        /// Every name is placed in the USRP schema namespace, so catalog XNames built here compare
        /// equal only to names created in the same namespace.
        /// </summary>
        internal static XName GetUsrpCatalogName(string name)
        {
            // XName.Get returns the same cached instance for equal name and namespace pairs, so
            // reference comparison with the catalog items' Name fields holds.
            return XName.Get(name, UsrpSystemModelNamespaceSchema.XmlNamespaceName);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpRioNameAliasValues => FpgaUsrpRio40NameAliasValues.Concat(FpgaUsrpRio80NameAliasValues).Concat(FpgaUsrpRio120NameAliasValues).Concat(FpgaUsrpRio160NameAliasValues).Concat(RealTimeFpgaUsrpRio160NameAliasValues);

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpRio40NameAliasValues => _fpgaUsrpRio40NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpRio80NameAliasValues => _fpgaUsrpRio80NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpRio120NameAliasValues => _fpgaUsrpRio120NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpRio160NameAliasValues => _fpgaUsrpRio160NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported on a real time controller.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> RealTimeFpgaUsrpRio160NameAliasValues => _realTimeFpgaUsrpRio160NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog name alias pairs supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<UsrpTargetInfo> FpgaUsrpX400NameAliasValues => _fpgaUsrpX400NameAliasValues;

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog XNames supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<XName> FpgaUsrpRioXNameValues => FpgaUsrpRio40NameAliasValues.Select(n => n.CatalogXName);

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog XNames supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<XName> FpgaUsrpRio80XNameValues => FpgaUsrpRio80NameAliasValues.Select(n => n.CatalogXName);

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog XNames supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<XName> FpgaUsrpRio120XNameValues => FpgaUsrpRio120NameAliasValues.Select(n => n.CatalogXName);

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog XNames supported under Windows and Linux.
        /// </summary>
        public static IEnumerable<XName> FpgaUsrpRio160XNameValues => FpgaUsrpRio160NameAliasValues.Select(n => n.CatalogXName);

        /// <summary>
        /// Gets an enumerable collection of valid USRP device/catalog XNames supported in a real time controller.
        /// </summary>
        public static IEnumerable<XName> RealTimeFpgaUsrpRio160XNameValues => RealTimeFpgaUsrpRio160NameAliasValues.Select(n => n.CatalogXName);

        #endregion
    }

    /// <summary>
    /// Defines a pair of device/catalog name and alias values.
    /// </summary>
    public class UsrpTargetInfo
    {
        #region Member Variables

        /// <summary>
        /// The identifiers are filled only by the constructors, and the field is read-only, so
        /// ProductIdentifiers stays fixed after construction.
        /// </summary>
        private readonly Collection<int> _deviceIds;

        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor leaves the ID list empty. An instance made only by this constructor
        /// yields no hardware identifiers.
        /// </summary>
        internal UsrpTargetInfo(string catalogName, string displayName, string shortName)
        {
            CatalogName = catalogName;
            DisplayName = displayName;
            ShortName = shortName;
            CatalogXName = UsrpCatalogItems.GetUsrpCatalogName(catalogName);
            _deviceIds = new Collection<int>();
        }

        /// <summary>
        /// The IDs are copied in the given order, and duplicates are kept. A null sequence would
        /// fail in AddRange.
        /// </summary>
        internal UsrpTargetInfo(string catalogName, string displayName, string shortName, IEnumerable<int> deviceIds) : this(catalogName, displayName, shortName)
        {
            _deviceIds.AddRange(deviceIds);
        }

        /// <summary>
        /// Only the single ID is stored, so such an entry reports one identifier.
        /// </summary>
        internal UsrpTargetInfo(string catalogName, string displayName, string shortName, int deviceId) : this(catalogName, displayName, shortName)
        {
            _deviceIds.Add(deviceId);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the device name.
        /// </summary>
        public string CatalogName { get; }

        /// <summary>
        /// Gets the catalog name.
        /// </summary>
        public XName CatalogXName { get; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// Gets the short name.
        /// </summary>
        public string ShortName { get; }

        /// <summary>
        /// Gets the collection of <see cref="HardwareIdentifier"/> for regular and legacy (if supported) identifiers.
        /// </summary>
        public IEnumerable<HardwareIdentifier> ProductIdentifiers => _deviceIds.Select(i => new HardwareIdentifier(UsrpCatalogConstants.RioUsrpBusType, UsrpCatalogConstants.VendorId, i));

        #endregion
    }

    /// <summary>
    /// Provides stable unique identifier information about the USRP (NI-2955) to AE 2016.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2955CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.RioUsrpBusType, UsrpCatalogConstants.VendorId, ProductId)]
    [WithPlatformSupportMetadata(PlatformSupportType.AvailableForDesignAndRun)]
    [WithContextHelpMetadata("USRP-2955", "Model")]
    [WithPaletteDisplayInfoMetadata(typeof(Usrp2955CatalogItem), "Usrp2955Clock200DisplayName", ShortNameResourceKey = "Usrp2955Clock200ShortName", PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon, SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, Weight = 0.4, ParentCategory = typeof(DesktopUsrpRioPaletteCategory))]
    [WithDiagramIconsMetadata(PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, SearchIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon)]
    public class Usrp2955CatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        /// <summary>
        /// The local name is also the key passed to the build helper, so it must match the XName
        /// built for Name below.
        /// </summary>
        internal const string LocalName = "USRP-2955";

        #region Properties

        /// <summary>
        /// Gets the product ID.
        /// </summary>
        public const int ProductId = 30960;

        /// <summary>
        /// Gets the catalog name.
        /// </summary>
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        #endregion

        #region Methods

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This uses the TwinRx build path, unlike the other Rio200 devices, which use
            // BuildUsrpRio200Device.
            UsrpCatalogBuilderUtilities.BuildUsrpRio200TwinRxDevice(LocalName, LocalizedStrings.Usrp2955Clock200ShortName, builder);
        }

        #endregion
    }

    /// <summary>
    /// Provides stable unique identifier information about the USRP (NI-2954R) to AE 2016.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2954RCatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.RioUsrpBusType, UsrpCatalogConstants.VendorId, ProductId, LegacyProductId)]
    [WithPlatformSupportMetadata(PlatformSupportType.AvailableForDesignAndRun)]
    [WithContextHelpMetadata("USRP-2954R", "Model")]
    public class Usrp2954RCatalogItem : ICatalogItemExport<FpgaExternalDeviceKind>
    {
        /// <summary>
        /// Unlike the 2955, this item declares no palette or icon attributes.
        /// </summary>
        internal const string LocalName = "USRP-2954R";

        #region Properties

        /// <summary>
        /// Gets the product ID.
        /// </summary>
        public const int ProductId = 30810;

        /// <summary>
        /// Gets the legacy product ID.
        /// </summary>
        public const int LegacyProductId = 30514;

        /// <summary>
        /// Gets the catalog name.
        /// </summary>
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        #endregion

        #region Methods

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This is the only device built with BuildUsrpRio200Device here. It passes the short
            // name string, not a model name.
            UsrpCatalogBuilderUtilities.BuildUsrpRio200Device(LocalName, LocalizedStrings.Usrp2954Clock200ShortName, builder);
        }

        #endregion
    }

    /// <summary>
    /// Provides stable unique identifier information about the USRP (NI-2974) system to AE 2017.
    /// </summary>
    [ExportItemToCatalog(typeof(Usrp2974CatalogItem))]
    [WithHardwareIdentifierMetadata("National Instruments", ModelName, 6, UsrpCatalogConstants.VendorId, ProductId)]
    [WithPlatformSupportMetadata(PlatformSupportType.AvailableForRun)]
    [WithContextHelpMetadata("USRP-2974", "Model")]
    [WithPaletteDisplayInfoMetadata(typeof(Usrp2974CatalogItem), "Usrp2974Clock200DisplayName", ShortNameResourceKey = "Usrp2974Clock200ShortName", PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon, SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, Weight = 0.4, ParentCategory = typeof(DesktopUsrpRioPaletteCategory))]
    [WithDiagramIconsMetadata(PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, SearchIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon)]
    public class Usrp2974CatalogItem : ICatalogItemExport<UsrpRioRealTimeFpgaExternalDeviceKind>
    {
        internal const string LocalName = "USRP-2974";
        /// <summary>
        /// model number
        /// </summary>
        internal const string ModelName = "NI USRP-2974";

        #region Properties

        /// <summary>
        /// Gets the product ID.
        /// </summary>
        public const int ProductId = 31131;

        /// <summary>
        /// Gets the catalog name.
        /// </summary>
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        #endregion

        #region Methods

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The real-time build path takes the model name, where the desktop Rio devices take a
            // localized short name.
            UsrpCatalogBuilderUtilities.BuildUsrpRioRealTime200Device(LocalName, ModelName, builder);
        }

        #endregion
    }

    /// <summary>
    /// Provides USRP X410 system.
    /// </summary>
    [ExportItemToCatalog(typeof(UsrpX410CatalogItem))]
    [WithHardwareIdentifierMetadata(UsrpCatalogConstants.RioUsrpBusType, UsrpCatalogConstants.VendorId, ProductId)]
    [WithPlatformSupportMetadata(PlatformSupportType.AvailableForDesignAndRun)]
    [WithContextHelpMetadata("USRP-X410", "Model")]
    [WithPaletteDisplayInfoMetadata(typeof(UsrpX410CatalogItem), "UsrpX410DisplayName", ShortNameResourceKey = "UsrpX410ShortName", PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon, SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, Weight = 0.4, ParentCategory = typeof(DesktopUsrpRioPaletteCategory))]
    [WithDiagramIconsMetadata(PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, SearchIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon, IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon)]
    public class UsrpX410CatalogItem : ICatalogItemExport<UsrpX400FpgaExternalDeviceKind>
    {
        /// <summary>
        /// The model name is passed to BuildUsrpRio400Device and must stay consistent with the
        /// device's reported model.
        /// </summary>
        internal const string LocalName = "USRP-X410";
        /// <summary>
        /// model number
        /// </summary>
        internal const string ModelName = "NI USRP-X410";

        #region Properties

        /// <summary>
        /// Gets the product ID.
        /// </summary>
        public const int ProductId = 50372;

        /// <summary>
        /// Gets the catalog name.
        /// </summary>
        public static readonly XName Name = UsrpCatalogBuilderUtilities.GetUsrpCatalogXName(LocalName);

        #endregion

        #region Methods

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This uses the 400 build path, which goes with the UsrpX400FpgaExternalDeviceKind
            // export type.
            UsrpCatalogBuilderUtilities.BuildUsrpRio400Device(LocalName, ModelName, builder);
        }

        #endregion
    }
}
