// Stand-in for the host design environment's API: the system-management types that the plug-in
// calls. The host is a proprietary program; only the members the plug-in uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;

namespace NationalInstruments.SystemManagement
{
    #region Catalog metadata

    /// <summary>
    /// Where a catalog entry may be used.
    /// </summary>
    public enum PlatformSupportType
    {
        StandardPxiInclusive,
        AvailableForDesignAndRun,
        AvailableForRun,
        LocalAndRemote
    }

    /// <summary>
    /// The hardware that a catalog entry stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithHardwareIdentifierMetadataAttribute : Attribute
    {
        public WithHardwareIdentifierMetadataAttribute(int vendorId, int productId)
            : this(vendorId, productId, Array.Empty<int>())
        {
        }

        public WithHardwareIdentifierMetadataAttribute(int vendorId, int productId, int[] legacyProductIds)
        {
            VendorId = vendorId;
            ProductIds = new[] { productId }.Concat(legacyProductIds).ToArray();
        }

        public WithHardwareIdentifierMetadataAttribute(int busType, int vendorId, int productId)
            : this(vendorId, productId)
        {
            BusType = busType;
        }

        public WithHardwareIdentifierMetadataAttribute(int busType, int vendorId, int productId, int legacyProductId)
            : this(vendorId, productId, new[] { legacyProductId })
        {
            BusType = busType;
        }

        public WithHardwareIdentifierMetadataAttribute(string vendorName, string modelName, int busType, int vendorId, int productId)
            : this(busType, vendorId, productId)
        {
            VendorName = vendorName;
            ModelName = modelName;
        }

        public int BusType { get; }

        public int VendorId { get; }

        /// <summary>
        /// Gets the product ID, then the legacy ones.
        /// </summary>
        public int[] ProductIds { get; }

        public string VendorName { get; }

        public string ModelName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithPlatformSupportMetadataAttribute : Attribute
    {
        public WithPlatformSupportMetadataAttribute(PlatformSupportType platformSupport)
        {
            PlatformSupport = platformSupport;
        }

        public PlatformSupportType PlatformSupport { get; }
    }

    /// <summary>
    /// Symbols that discovery sets on a system.
    /// </summary>
    public static class DiscoverySymbols
    {
        public static readonly DynamicPropertySymbol<string> SystemUserComment =
            DynamicPropertySymbol.CreateBuilder<string>("SystemUserComment", XNamespace.None).ToSymbol();

        public static readonly DynamicPropertySymbol<bool> IsSystemController =
            DynamicPropertySymbol.CreateBuilder<bool>("IsSystemController", XNamespace.None).WithDefaultValue(false).ToSymbol();
    }

    #endregion

    #region Required software

    /// <summary>
    /// A driver package and the oldest version of it that a device works with.
    /// </summary>
    public sealed class HardwareDriverPackageInfo
    {
        private HardwareDriverPackageInfo(string packageName, string displayName, string minimumRequiredVersion, PlatformSupportType supportedPlatforms)
        {
            PackageName = packageName;
            DisplayName = displayName;
            MinimumRequiredVersion = minimumRequiredVersion;
            SupportedPlatforms = supportedPlatforms;
        }

        public string PackageName { get; }

        public string DisplayName { get; }

        public string MinimumRequiredVersion { get; }

        public PlatformSupportType SupportedPlatforms { get; }

        public static Builder CreateBuilder(string packageName, string displayName) => new(packageName, displayName);

        public sealed class Builder
        {
            private readonly string _packageName;
            private readonly string _displayName;
            private string _minimumRequiredVersion;
            private PlatformSupportType _supportedPlatforms;

            internal Builder(string packageName, string displayName)
            {
                _packageName = packageName;
                _displayName = displayName;
            }

            public Builder WithMinimumRequiredVersion(string version)
            {
                _minimumRequiredVersion = version;
                return this;
            }

            public Builder WithSupportedPlatforms(PlatformSupportType platforms)
            {
                _supportedPlatforms = platforms;
                return this;
            }

            public HardwareDriverPackageInfo Build() => new(_packageName, _displayName, _minimumRequiredVersion, _supportedPlatforms);
        }
    }

    /// <summary>
    /// Tells which software a device needs.
    /// </summary>
    public abstract class RequiredSoftwareService
    {
        public abstract IEnumerable<HardwareDriverPackageInfo> RequiredPackages { get; }
    }

    public sealed class SimpleRequiredSoftwareService : RequiredSoftwareService
    {
        private readonly HardwareDriverPackageInfo[] _packages;

        public SimpleRequiredSoftwareService(IEnumerable<HardwareDriverPackageInfo> packages)
        {
            _packages = packages.ToArray();
        }

        public override IEnumerable<HardwareDriverPackageInfo> RequiredPackages => _packages;
    }

    #endregion

    #region Remote systems

    /// <summary>
    /// A system found on the network.
    /// </summary>
    public interface IRemoteSystem
    {
        string DeviceClass { get; }

        string OperatingSystemArchitecture { get; }
    }

    /// <summary>
    /// Says which discovered systems a plug-in supports.
    /// </summary>
    public interface IRemoteSystemFilter
    {
        bool SupportsSystem(IRemoteSystem system);
    }

    /// <summary>
    /// Exports a remote system filter for a device class and its architectures.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportRemoteSystemFilterAttribute : ExportAttribute
    {
        public ExportRemoteSystemFilterAttribute(string deviceClass, string[] architectures) : base(typeof(IRemoteSystemFilter))
        {
        }
    }

    #endregion
}
