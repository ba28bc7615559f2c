namespace NorbeLio.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://10.10.77.41:8080/clinicalpathway/services/ClinicalPathwayService.ClinicalPathwayServiceHttpSoap11Endpoint/")]
        public string NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService {
            get {
                return ((string)(this["NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService"]));
            }
        }
    }
}
