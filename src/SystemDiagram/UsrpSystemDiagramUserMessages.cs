using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using NationalInstruments.CommonModel;
using NationalInstruments.Usrp.SystemDesign.Resources;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Provides the resource provider for the SystemDiagram message resources.
    /// </summary>
    [Export(typeof(IStringResourceProvider))]
    [ExportMetadata("ResourceDictionary", UsrpSystemDiagramErrorMessage.ResourceDictionaryName)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Multiple inheritances is required.")]
    public sealed class UsrpSystemDiagramUserMessages : IStringResourceProvider
    {
        /// <inheritdoc />
        public System.Resources.ResourceManager Descriptions => UsrpSystemDiagramCompilerErrors.ResourceManager;

        /// <inheritdoc />
        public System.Resources.ResourceManager AttributeTitles => null;

        /// <inheritdoc />
        public Func<string, object, string> AttributeValuesTranslator => null;
    }
}
