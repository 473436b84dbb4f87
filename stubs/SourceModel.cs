// Stand-in for the host design environment's API: the source-model types that the plug-in calls.
// The host is a proprietary program; only the members the plug-in uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.CommonModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments
{
    /// <summary>
    /// Collection helpers of the host.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds every item, in order.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}

namespace NationalInstruments.SourceModel
{
    #region Kinds

    /// <summary>
    /// The qualified name of a process kind; equal names are equal kinds.
    /// </summary>
    public sealed record KindName(string LocalName, string NamespaceName)
    {
        /// <summary>
        /// Gets the kind name for a local name in a namespace.
        /// </summary>
        public static KindName Get(string localName, string namespaceName) => new(localName, namespaceName);

        /// <inheritdoc />
        public override string ToString() => LocalName;
    }

    /// <summary>
    /// The base of every kind.
    /// </summary>
    public abstract class KindInfo
    {
    }

    /// <summary>
    /// A kind of process.
    /// </summary>
    public abstract class ProcessKind : KindInfo
    {
    }

    /// <summary>
    /// A kind of device.
    /// </summary>
    public abstract class DeviceKind : ProcessKind
    {
    }

    /// <summary>
    /// A kind of slot that holds a module.
    /// </summary>
    public abstract class SlotKind : ProcessKind
    {
    }

    /// <summary>
    /// Exports a kind to the host.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportKindAttribute : ExportAttribute
    {
        public ExportKindAttribute(Type kindType) : base(typeof(KindInfo))
        {
        }
    }

    #endregion

    #region Model content

    /// <summary>
    /// A process of the system model.
    /// </summary>
    public interface IProcess : ISystemModelContent
    {
    }

    /// <summary>
    /// A container of processes, such as a system.
    /// </summary>
    public interface ITree : IProcess
    {
    }

    /// <summary>
    /// How many instances of a process may stand at top level.
    /// </summary>
    public enum Cardinality
    {
        Unbounded,
        MaxOne
    }

    /// <summary>
    /// Symbols of every process.
    /// </summary>
    public static class Symbols
    {
        public static readonly DynamicPropertySymbol<Cardinality> TopLevelCardinality =
            DynamicPropertySymbol.CreateBuilder<Cardinality>("TopLevelCardinality", XNamespace.None).WithDefaultValue(Cardinality.Unbounded).ToSymbol();
    }

    #endregion

    #region Symbols

    /// <summary>
    /// A named value that a process may carry, with its default.
    /// </summary>
    public class DynamicPropertySymbol
    {
        internal DynamicPropertySymbol(XName name, object defaultValue, bool isSemantic)
        {
            Name = name;
            DefaultValue = defaultValue;
            IsSemantic = isSemantic;
        }

        public XName Name { get; }

        public object DefaultValue { get; }

        public bool IsSemantic { get; }

        /// <summary>
        /// Starts a symbol named <paramref name="name"/> in <paramref name="xmlNamespace"/>.
        /// </summary>
        public static DynamicPropertySymbolBuilder<T> CreateBuilder<T>(string name, XNamespace xmlNamespace) => new(xmlNamespace + name);
    }

    /// <summary>
    /// A symbol whose values are of type <typeparamref name="T"/>.
    /// </summary>
    public sealed class DynamicPropertySymbol<T> : DynamicPropertySymbol
    {
        internal DynamicPropertySymbol(XName name, T defaultValue, bool isSemantic) : base(name, defaultValue, isSemantic)
        {
        }
    }

    /// <summary>
    /// Builds a <see cref="DynamicPropertySymbol{T}"/>; a symbol is semantic unless said otherwise.
    /// </summary>
    public sealed class DynamicPropertySymbolBuilder<T>
    {
        private readonly XName _name;
        private T _defaultValue;
        private bool _isSemantic = true;

        internal DynamicPropertySymbolBuilder(XName name)
        {
            _name = name;
        }

        public DynamicPropertySymbolBuilder<T> WithDefaultValue(T defaultValue)
        {
            _defaultValue = defaultValue;
            return this;
        }

        public DynamicPropertySymbolBuilder<T> AsNonSemantic()
        {
            _isSemantic = false;
            return this;
        }

        public DynamicPropertySymbol<T> ToSymbol() => new(_name, _defaultValue, _isSemantic);
    }

    /// <summary>
    /// A class whose static symbol fields a plug-in exports for a namespace.
    /// </summary>
    public abstract class SymbolsExport
    {
    }

    /// <summary>
    /// Exports the symbols of a namespace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportSymbolsAttribute : ExportAttribute
    {
        public ExportSymbolsAttribute(string namespaceName) : base(typeof(SymbolsExport))
        {
        }
    }

    #endregion

    #region Services

    /// <summary>
    /// Registers a plug-in's services for its kinds.
    /// </summary>
    public interface IProcessServiceBuilder
    {
        void Build(IProcessServiceBuilderHelper helper);
    }

    /// <summary>
    /// Keeps the services that the builders register, per kind.
    /// </summary>
    public interface IProcessServiceBuilderHelper
    {
        void RegisterService<TService, TKind>(TService service) where TKind : KindInfo;

        void RegisterChassisContentServices<TKind>() where TKind : KindInfo;
    }

    /// <summary>
    /// Exports a service builder for the model namespace it serves.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProcessServiceBuilderAttribute : ExportAttribute
    {
        public ProcessServiceBuilderAttribute(string namespaceName) : base(typeof(IProcessServiceBuilder))
        {
            NamespaceName = namespaceName;
        }

        public string NamespaceName { get; }
    }

    #endregion

    #region Errors

    /// <summary>
    /// Checks a process and reports what is wrong with it.
    /// </summary>
    public abstract class ErrorDetector
    {
        /// <summary>
        /// Checks <paramref name="process"/>, reporting to <paramref name="reporter"/>.
        /// </summary>
        public void Check(IProcess process, IErrorReporter reporter) => CheckCore(process, reporter);

        protected abstract void CheckCore(IProcess process, IErrorReporter reporter);
    }

    /// <summary>
    /// Receives what an <see cref="ErrorDetector"/> finds.
    /// </summary>
    public interface IErrorReporter
    {
        void SetWarningOnResource(IProcess process, MessageDescriptor message);
    }

    #endregion
}
