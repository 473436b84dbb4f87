/*
 * Holds the category display name and the pack URIs for the USRP RIO palette, icon-view and
 * parts-view images that the display-info export attributes use. It also holds the XName that
 * identifies USRP elements under the model's XML namespace.
 */
using System.Xml.Linq;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// System Diagram display constants.
    /// </summary>
    public static class UsrpSystemDiagramDisplayConstants
    {
        public const string SoftwareDefinedRadioCategoryDisplayName = "Software Defined Radio";
        /// <summary>
        /// Each display-info export in this assembly uses the parts-view image for its small,
        /// parts-view and large icons, and uses separate palette and icon-view images.
        /// </summary>
        public const string UsrpRioPaletteIcon = "pack://application:,,,/NationalInstruments.Usrp.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USRPRIO40x40.xml";
        public const string UsrpRioIconViewIcon = "pack://application:,,,/NationalInstruments.Usrp.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USRPRIO160x160.xml";
        public const string UsrpRioPartsViewIcon = "pack://application:,,,/NationalInstruments.Usrp.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USRPRio40x40.xml";

        /// <summary>
        /// Gets the unique id for an element or kind using our model namespace.
        /// </summary>
        public static readonly XName UsrpUniqueId =
            XName.Get("Usrp", UsrpSystemModelNamespaceSchema.XmlNamespaceName);
    }
}
