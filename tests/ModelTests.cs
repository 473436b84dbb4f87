/*
 * Checks what the plug-in registers in the model: five kinds, all in the schema's XML namespace, a
 * single schema, a single symbols export and the resource-name symbol. It also reads the
 * assembly's version attributes back through reflection.
 */
using System.Linq;
using System.Reflection;
using NationalInstruments.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;
using Xunit;
using static NationalInstruments.Usrp.SystemDesign.Tests.Plugin;

namespace NationalInstruments.Usrp.SystemDesign.Tests
{
    public class ModelTests
    {
        [Fact]
        public void KindsSchemaAndSymbolsAreRegistered()
        {
            Assert.Equal(
                new[] { "Process.FpgaExternalDevice", "Process.UsrpEditCompilationResults", "Process.UsrpRioRealTimeFpgaExternalDevice", "Process.UsrpX400FpgaExternalDeviceKind", "Process.UsrpX410DaughterBoardSlot" },
                Host.Kinds.Keys.Select(k => k.LocalName).OrderBy(n => n));
            Assert.All(Host.Kinds.Keys, k => Assert.Equal(UsrpSystemModelNamespaceSchema.XmlNamespaceName, k.NamespaceName));

            var schema = Assert.Single(Host.Schemas);
            Assert.Equal(UsrpSystemModelNamespaceSchema.XmlNamespaceName, schema.NamespaceName);
            Assert.Equal("4.5.0f1", schema.Version.ToString());
            // The oldest compatible version equals the current one.
            Assert.Equal(schema.Version, schema.OldestCompatibleVersion);
            Assert.Equal("USRP", schema.FeatureSetName);

            Assert.IsType<UsrpSymbols>(Assert.Single(Host.GetExports<SymbolsExport>()));
            var symbol = UsrpSymbols.UsrpRioResourceName;
            // The symbol name is the schema namespace joined to the local name
            // "Process.UsrpRioResourceName".
            Assert.Equal(UsrpSystemModelNamespaceSchema.XmlNamespace + "Process.UsrpRioResourceName", symbol.Name);
            Assert.Equal(string.Empty, symbol.DefaultValue);
            // The default value is an empty string, and the symbol is not semantic.
            Assert.False(symbol.IsSemantic);
        }

        [Fact]
        public void AssemblyCarriesTheReleaseVersions()
        {
            var plugin = Host.Plugin;

            // These three values come from the assembly-level attributes set in AssemblyInfo.cs,
            // the same ones the model command prints.
            Assert.Equal("9.0.0.0", plugin.GetName().Version.ToString());
            Assert.Equal("9.10.0.49837", plugin.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal("2023 Q4", plugin.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }
    }
}
