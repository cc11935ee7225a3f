/*
 * Exposes the application's two database connection strings as read-only settings, through one
 * shared and synchronized Settings instance. Each property reads its value from the configuration
 * by key. If the configuration has no value, it falls back to the string in its
 * DefaultSettingValue attribute.
 */
namespace EVDALIA.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// ApplicationSettingsBase.Synchronized wraps the instance so that settings access from
        /// several threads goes through a lock; the field is set once, when the class is first
        /// used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so there is no setter and the value cannot be changed or saved per
        /// user at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SAYPEXPRESSR2;AttachDbFilename=|DataDirectory|\\BD\\EVDALIA.mdf;Integr" +
            "ated Security=True;User Instance=False")]
        public string EVDALIAConnectionString {
            get {
                return ((string)(this["EVDALIAConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SAYPEXPRESSR2;Initial Catalog=\"D:\\EV\\TFS-ALL\\JALBELOR.EVDALIA\\SOURCE CODE\\" +
            "1. DESARROLLO\\1. APLICACIONES\\WINDOWS\\EVDALIA\\BIN\\DEBUG\\BD\\EVDALIA.MDF\";Integrated Sec" +
            "urity=True")]
        public string D__EV_TFS_ALL_JALBELOR_EVDALIA_SOURCE_CODE_1__DESARROLLO_1__APLICACIONES_WINDOWS_EVDALIA_BIN_DEBUG_BD_EVDALIA_MDFConnectionString {
            get {
                return ((string)(this["D__EV_TFS_ALL_JALBELOR_EVDALIA_SOURCE_CODE_1__DESARROLLO_1__APLICACIONES_WINDOWS_EVDALIA_BIN_DEBUG_BD_EVDALIA_MDFConnectionString"]));
            }
        }
    }
}
