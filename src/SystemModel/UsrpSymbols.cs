using System.Xml.Linq;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides symbols exported by the system model schema namespace for the Usrp plug-in.
    /// </summary>
    [ExportSymbols(UsrpSystemModelNamespaceSchema.XmlNamespaceName)]
    public sealed class UsrpSymbols : SymbolsExport
    {
        #region Properties

        /// <summary>
        /// The symbol below is created in the schema's namespace, so it resolves under the
        /// XmlNamespaceName prefix when parsing.
        /// </summary>
        private static readonly XNamespace _xmlNamespace = UsrpSystemModelNamespaceSchema.XmlNamespace;

        /// <summary>
        /// Gets the USRP-RIO driver resource name symbol.
        /// </summary>
        /// <returns>The USRP-RIO driver resource name symbol.</returns>
        public static readonly DynamicPropertySymbol<string> UsrpRioResourceName = DynamicPropertySymbol.CreateBuilder<string>("Process.UsrpRioResourceName", _xmlNamespace)
            .WithDefaultValue(string.Empty)
            .AsNonSemantic()
            .ToSymbol();

        #endregion
    }
}
