// Stand-in for the host design environment's API: the schema, message and system-API types that
// the plug-in calls. The host is a proprietary program; only the members the plug-in uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Parsers;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemModel;

namespace NationalInstruments.SourceModel.Persistence
{
    /// <summary>
    /// A schema version such as 4.5.0f1: major, minor, fix, phase letter and build.
    /// </summary>
    public sealed record SchemaVersion(int Major, int Minor, int Fix, char Phase, int Build)
    {
        public override string ToString() => $"{Major}.{Minor}.{Fix}{Phase}{Build}";
    }

    /// <summary>
    /// Describes the XML namespace of a plug-in's model.
    /// </summary>
    public abstract class NamespaceSchema
    {
        protected NamespaceSchema(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; }

        public SchemaVersion Version { get; protected set; }

        /// <summary>
        /// Gets the oldest version whose files this schema still reads.
        /// </summary>
        public SchemaVersion OldestCompatibleVersion { get; protected set; }

        public abstract string FeatureSetName { get; }

        public abstract string NamespaceName { get; }
    }

    /// <summary>
    /// Exports a namespace schema that the host parses files with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ParsableNamespaceSchemaAttribute : ExportAttribute
    {
        public ParsableNamespaceSchemaAttribute(string namespaceName, string version) : base(typeof(NamespaceSchema))
        {
        }
    }
}

namespace NationalInstruments.DynamicProperties
{
    public static class SchemaVersionParsing
    {
        private static readonly Regex _versionPattern = new(@"^(\d+)\.(\d+)\.(\d+)([a-z])(\d+)$");

        /// <summary>
        /// Parses a schema version such as 4.5.0f1.
        /// </summary>
        public static SchemaVersion Parse(this string version)
        {
            var match = _versionPattern.Match(version);
            if (!match.Success)
            {
                throw new FormatException($"'{version}' is not a schema version.");
            }

            int Part(int group) => int.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture);
            return new SchemaVersion(Part(1), Part(2), Part(3), match.Groups[4].Value[0], Part(5));
        }
    }
}

namespace NationalInstruments.CommonModel
{
    /// <summary>
    /// Names a message: the resource dictionary it stands in and its key there.
    /// </summary>
    public sealed class MessageDescriptor
    {
        public MessageDescriptor(string resourceDictionary, string messageKey)
        {
            ResourceDictionary = resourceDictionary;
            MessageKey = messageKey;
        }

        public string ResourceDictionary { get; }

        public string MessageKey { get; }
    }

    /// <summary>
    /// Gives the texts of a resource dictionary's messages.
    /// </summary>
    public interface IStringResourceProvider
    {
        ResourceManager Descriptions { get; }

        ResourceManager AttributeTitles { get; }

        Func<string, object, string> AttributeValuesTranslator { get; }
    }
}

namespace NationalInstruments.SystemApi
{
    /// <summary>
    /// The driver back end that discovery reads from.
    /// </summary>
    public interface ISystemApiBackEnd
    {
    }

    public interface IReadOnlyPropertyBag : IReadOnlyDictionary<AttributeTag, object>
    {
    }

    /// <summary>
    /// The attributes that discovery found on a resource.
    /// </summary>
    public class PropertyBag : Dictionary<AttributeTag, object>, IReadOnlyPropertyBag
    {
    }
}

namespace NationalInstruments.SourceModel.Parsers
{
    /// <summary>
    /// The attributes of a discovered resource.
    /// </summary>
    public enum AttributeTag
    {
        DriverItemName0
    }
}

namespace NationalInstruments.SourceModel.Envoys
{
    /// <summary>
    /// Lets a resource-change service write what discovery found into the model.
    /// </summary>
    public interface IDiscoveryModificationContext
    {
        /// <summary>
        /// Sets <paramref name="symbol"/> on <paramref name="content"/> to the bag's value under <paramref name="tag"/>.
        /// </summary>
        void UpdateSymbolFromBag<T>(IReadOnlyPropertyBag bag, AttributeTag tag, DynamicPropertySymbol<T> symbol, ISystemModelContent content);
    }
}

namespace NationalInstruments.SystemApi.SystemManagement
{
    using NationalInstruments.SourceModel.Envoys;

    public sealed class ResourceChangeDescriptor
    {
    }

    public enum ResourceChangeMode
    {
        Immediate,
        Deferred
    }

    public interface IResourceChangeContext
    {
    }

    /// <summary>
    /// Carries discovered values into the model and changes back to the device.
    /// </summary>
    public abstract class SystemApiResourceChangeService
    {
        public void UpdateContent(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
            => UpdateContentFromBag(backEnd, content, bag, context);

        public void ApplyChange(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
            => ApplyChangeToBag(backEnd, changeDescriptor, bag, context);

        public bool SupportsDeployment(ResourceChangeMode mode) => SupportsChangeModeForDeployment(mode);

        protected abstract void UpdateContentFromBag(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context);

        protected abstract void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context);

        protected abstract bool SupportsChangeModeForDeployment(ResourceChangeMode mode);
    }
}
