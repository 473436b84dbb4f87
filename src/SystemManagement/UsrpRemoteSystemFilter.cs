using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;

namespace NationalInstruments.Usrp.SystemDesign.SystemManagement
{
    /// <summary>
    /// The attribute's architecture string must equal the literal checked in SupportsSystem, or the
    /// filter's advertised systems will disagree with what it accepts.
    /// </summary>
    [ExportRemoteSystemFilter(DeviceClass, new[] { "NI-Linux x64" })]
    [PartCreationPolicy(CreationPolicy.Shared)]
    internal class UsrpRemoteSystemFilter : IRemoteSystemFilter
    {
        #region Member Variables

        // This is compared with ordinal case-sensitive string equality against the remote system's
        // reported class.
        public const string DeviceClass = "USRP Stand-Alone Devices";

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a value indicating whether the given <see cref="IRemoteSystem"/> is supported.
        /// </summary>
        /// <param name="system">The <see cref="IRemoteSystem"/></param>
        /// <returns>If <see cref="IRemoteSystem"/> is supported. True for supported, false for not.</returns>
        public bool SupportsSystem(IRemoteSystem system)
        {
            // Both conditions must hold. A USRP stand-alone device on any other architecture is
            // rejected.
            return (system.DeviceClass == DeviceClass && system.OperatingSystemArchitecture == "NI-Linux x64");
        }

        #endregion
    }
}
