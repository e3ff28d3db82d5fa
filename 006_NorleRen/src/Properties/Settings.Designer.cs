namespace NorleRen.Properties {
    
    
    /// <summary>
    /// Адрес веб-сервиса (NorleRen_ru_jaltario_ast_gov2test_CommonService) и ключ публичной
    /// авторизации (PublicAuthorizationKey) берутся из секции applicationSettings/NorleRen.Properties.Settings
    /// файла конфигурации программы.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/CommonService.asmx")]
        public string NorleRen_ru_jaltario_ast_gov2test_CommonService {
            get {
                return ((string)(this["NorleRen_ru_jaltario_ast_gov2test_CommonService"]));
            }
        }
        
        /// <summary>
        /// Ключ программы для публичной авторизации (AuthorizationPublic) при регистрации заказчика.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PublicAuthorizationKey {
            get {
                return ((string)(this["PublicAuthorizationKey"]));
            }
        }
    }
}
