namespace NationalInstruments.Usrp.SystemDesign.Resources {
    using System.ComponentModel;
    using System.Reflection;
    using System.Resources;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalizedStrings {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedStrings() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NationalInstruments.Usrp.SystemDesign.Resources.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP.
        /// </summary>
        internal static string SoftwareDefinedRadioCategoryDisplayName {
            get {
                return ResourceManager.GetString("SoftwareDefinedRadioCategoryDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP.
        /// </summary>
        internal static string USRP_ConfigurationUtilityGroupName {
            get {
                return ResourceManager.GetString("USRP_ConfigurationUtilityGroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Launch USRP Software....
        /// </summary>
        internal static string USRP_LaunchUtility {
            get {
                return ResourceManager.GetString("USRP_LaunchUtility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USRP 10 GbE.
        /// </summary>
        internal static string Usrp10GbEClipShortName {
            get {
                return ResourceManager.GetString("Usrp10GbEClipShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2940 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2940Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2940Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2940 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2940Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2940Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2940.
        /// </summary>
        internal static string Usrp2940DisplayName {
            get {
                return ResourceManager.GetString("Usrp2940DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2940.
        /// </summary>
        internal static string Usrp2940ShortName {
            get {
                return ResourceManager.GetString("Usrp2940ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2942 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2942Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2942Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2942 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2942Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2942Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2942.
        /// </summary>
        internal static string Usrp2942DisplayName {
            get {
                return ResourceManager.GetString("Usrp2942DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2942.
        /// </summary>
        internal static string Usrp2942ShortName {
            get {
                return ResourceManager.GetString("Usrp2942ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2943 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2943Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2943Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2943 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2943Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2943Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2943.
        /// </summary>
        internal static string Usrp2943DisplayName {
            get {
                return ResourceManager.GetString("Usrp2943DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2943.
        /// </summary>
        internal static string Usrp2943ShortName {
            get {
                return ResourceManager.GetString("Usrp2943ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2944 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2944Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2944Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2944 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2944Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2944Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2945 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2945Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2945Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2945 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2945Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2945Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2950 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2950Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2950Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2950 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2950Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2950Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2950.
        /// </summary>
        internal static string Usrp2950DisplayName {
            get {
                return ResourceManager.GetString("Usrp2950DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2950.
        /// </summary>
        internal static string Usrp2950ShortName {
            get {
                return ResourceManager.GetString("Usrp2950ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2952 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2952Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2952Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2952 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2952Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2952Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2952.
        /// </summary>
        internal static string Usrp2952DisplayName {
            get {
                return ResourceManager.GetString("Usrp2952DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2952.
        /// </summary>
        internal static string Usrp2952ShortName {
            get {
                return ResourceManager.GetString("Usrp2952ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2953 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2953Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2953Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2953 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2953Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2953Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2953.
        /// </summary>
        internal static string Usrp2953DisplayName {
            get {
                return ResourceManager.GetString("Usrp2953DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2953.
        /// </summary>
        internal static string Usrp2953ShortName {
            get {
                return ResourceManager.GetString("Usrp2953ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2954 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2954Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2954Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2954 at 200 MHz.
        /// </summary>
        internal static string Usrp2954Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2954Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2955 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2955Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2955Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2955 at 200 MHz.
        /// </summary>
        internal static string Usrp2955Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2955Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP N2974 Clock at 200 MHz.
        /// </summary>
        internal static string Usrp2974Clock200DisplayName {
            get {
                return ResourceManager.GetString("Usrp2974Clock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N2974 at 200 MHz.
        /// </summary>
        internal static string Usrp2974Clock200ShortName {
            get {
                return ResourceManager.GetString("Usrp2974Clock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP Andromeda.
        /// </summary>
        internal static string UsrpAndromedaDisplayName {
            get {
                return ResourceManager.GetString("UsrpAndromedaDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andromeda.
        /// </summary>
        internal static string UsrpAndromedaShortName {
            get {
                return ResourceManager.GetString("UsrpAndromedaShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Code....
        /// </summary>
        internal static string UsrpClipConfigurationCommand_Name {
            get {
                return ResourceManager.GetString("UsrpClipConfigurationCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP.
        /// </summary>
        internal static string UsrpFeatureSetName {
            get {
                return ResourceManager.GetString("UsrpFeatureSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP Prototype Clock at 200 MHz.
        /// </summary>
        internal static string UsrpPrototypeClock200DisplayName {
            get {
                return ResourceManager.GetString("UsrpPrototypeClock200DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prototype Clock at 200 MHz.
        /// </summary>
        internal static string UsrpPrototypeClock200ShortName {
            get {
                return ResourceManager.GetString("UsrpPrototypeClock200ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USRP RIO.
        /// </summary>
        internal static string UsrpRioDisplayName {
            get {
                return ResourceManager.GetString("UsrpRioDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Launch....
        /// </summary>
        internal static string UsrpSocketedClipGroupCommand_Name {
            get {
                return ResourceManager.GetString("UsrpSocketedClipGroupCommand_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USRP X310 Management I/O.
        /// </summary>
        internal static string UsrpX310MgtSlot_Name {
            get {
                return ResourceManager.GetString("UsrpX310MgtSlot_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USRP X410.
        /// </summary>
        internal static string UsrpX410DisplayName {
            get {
                return ResourceManager.GetString("UsrpX410DisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USRP X410 RF Daughter Board.
        /// </summary>
        internal static string UsrpX410RfDaughterBoardDisplayName {
            get {
                return ResourceManager.GetString("UsrpX410RfDaughterBoardDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to X410.
        /// </summary>
        internal static string UsrpX410ShortName {
            get {
                return ResourceManager.GetString("UsrpX410ShortName", resourceCulture);
            }
        }
    }
}
