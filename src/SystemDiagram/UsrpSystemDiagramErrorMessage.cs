using System.Diagnostics.CodeAnalysis;
using NationalInstruments.CommonModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Defines the error messages for the SystemDiagram service builder.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:Avoid excessive class coupling", Justification = "These classes is a container of constants.")]
    public static class UsrpSystemDiagramErrorMessage
    {
        /// <summary>
        /// The name of the resource dictionary containing the error messages
        /// </summary>
        public const string ResourceDictionaryName = "UsrpSystemDiagramErrors";

        /// <summary>
        /// Every descriptor uses the same dictionary name. That name selects the exported string
        /// resource provider, so keys must exist in its resources.
        /// </summary>
        private static MessageDescriptor CreateMessageDescriptor(string messageKey)
        {
            // The key must exactly match an entry in the error resource file, or the message
            // lookup fails.
            return new(ResourceDictionaryName, messageKey);
        }

        /// <summary>
        /// Identifies the Deprecated120ATarget error.
        /// </summary>
        public static readonly MessageDescriptor Deprecated120ATarget = CreateMessageDescriptor("Deprecated120ATarget");
    }
}
