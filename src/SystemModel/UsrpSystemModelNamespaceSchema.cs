using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.Usrp.SystemDesign.Resources;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides a namespace schema for the USRP system model XML namespace.
    /// </summary>
    [ParsableNamespaceSchema(XmlNamespaceName, CurrentVersion)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class UsrpSystemModelNamespaceSchema : NamespaceSchema
    {
        #region Member Variables

        /// <summary>
        /// The XML namespace name of this schema.
        /// </summary>
        public const string XmlNamespaceName = "http://www.ni.com/SystemDesigner/Usrp/SystemModel";

        /// <summary>
        /// Raising this version also raises the oldest compatible version, because both are parsed
        /// from this single string.
        /// </summary>
        private const string CurrentVersion = "4.5.0f1";

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the <see cref="UsrpSystemModelNamespaceSchema"/>.
        /// </summary>
        public UsrpSystemModelNamespaceSchema() : base(typeof(UsrpSystemModelNamespaceSchema).Assembly)
        {
            // The version is parsed from the string each time an instance is constructed. The part
            // is shared, so in practice this happens once.
            Version = CurrentVersion.Parse();
            // Setting the oldest compatible version equal to the current version means files saved
            // under any earlier schema version are not accepted as compatible.
            OldestCompatibleVersion = CurrentVersion.Parse();
        }

        #endregion

        #region NamespaceSchema implementation

        /// <summary>
        /// The localized feature set name property.
        /// </summary>
        public override string FeatureSetName => LocalizedStrings.UsrpFeatureSetName;

        /// <summary>
        /// The namespace Name.
        /// </summary>
        public override string NamespaceName => UsrpSystemModelNamespaceSchema.XmlNamespaceName;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the XML namespace for USRP driver that is the target namespace for the model for USRP driver.
        /// </summary>
        public new static readonly XNamespace XmlNamespace = XNamespace.Get(XmlNamespaceName);

        #endregion
    }
}
