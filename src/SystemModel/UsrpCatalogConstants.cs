namespace NationalInstruments.Usrp.SystemDesign.SystemModel
{
    /// <summary>
    /// Constants of the USRP Catalog
    /// </summary>
    public static class UsrpCatalogConstants
    {
        /// <summary>
        /// USRP Alias Name.
        /// </summary>
        public const string UsrpAliasName = "USRP";

        /// <summary>
        /// USRP - vendor ID
        /// </summary>
        public const int VendorId = 0x1093;

        /// <summary>
        /// Vendor Bus Type used in the USRP RIO
        /// </summary>
        public const int RioUsrpBusType = 1;

        /// <summary>
        /// USRP RIO alias name.
        /// </summary>
        public const string UsrpRioAliasName = "USRP-RIO";
    }
}
