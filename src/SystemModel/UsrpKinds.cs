using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Usrp.SystemDesign.Resources;
using System.ComponentModel.Composition;

namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides a process kind to represent an FPGA external device.
    /// </summary>
    [ExportKind(typeof(FpgaExternalDeviceKind))]
    public class FpgaExternalDeviceKind : DeviceKind
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="KindName"/> for this kind.
        /// </summary>
        public static readonly KindName Name = KindName.Get("Process.FpgaExternalDevice", UsrpSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }

    /// <summary>
    /// Provides a process kind to maintain compilation results for USRP (NI-294x) modules when cross opening a LabVIEW link. 
    /// </summary>
    [ExportKind(typeof(UsrpEditCompilationResultsKind))]
    public class UsrpEditCompilationResultsKind : ProcessKind
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="KindName"/> for this kind.
        /// </summary>
        public static readonly KindName Name = KindName.Get("Process.UsrpEditCompilationResults", UsrpSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }

    /// <summary>
    /// Provides a process kind to represent a USRP Daughter Board (NI-5195) slot.
    /// </summary>
    [ExportKind(typeof(UsrpX410DaughterBoardSlotKind))]
    public class UsrpX410DaughterBoardSlotKind : SlotKind
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="KindName"/> for this kind.
        /// </summary>
        public static readonly KindName Name = KindName.Get("Process.UsrpX410DaughterBoardSlot", UsrpSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }

    /// <summary>
    /// Provides a process kind to represent an FPGA external device for USRP (NI-2974).
    /// </summary>
    [ExportKind(typeof(UsrpRioRealTimeFpgaExternalDeviceKind))]
    public class UsrpRioRealTimeFpgaExternalDeviceKind : DeviceKind
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="KindName"/> for this kind.
        /// </summary>
        public static readonly KindName Name = KindName.Get("Process.UsrpRioRealTimeFpgaExternalDevice", UsrpSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }

    /// <summary>
    /// Provides a process kind to represent the X410 instrument.
    /// </summary>
    [ExportKind(typeof(UsrpX400FpgaExternalDeviceKind))]
    public class UsrpX400FpgaExternalDeviceKind : DeviceKind
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="KindName"/> for this kind.
        /// </summary>
        public static readonly KindName Name = KindName.Get("Process.UsrpX400FpgaExternalDeviceKind", UsrpSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }
}
