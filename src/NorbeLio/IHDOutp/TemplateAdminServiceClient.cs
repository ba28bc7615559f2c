namespace NorbeLio.IHDOutp {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class TemplateAdminServiceClient : System.ServiceModel.ClientBase<NorbeLio.TemplateAdminService.ITemplateAdminService>, NorbeLio.TemplateAdminService.ITemplateAdminService {
        
        public TemplateAdminServiceClient() {
        }
        
        public TemplateAdminServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TemplateAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TemplateAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TemplateAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetOutpPrescClass(ref EMRS.DataModel.IHDOutpPrescClassList clsListOutpPresClass) {
            return base.Channel.GetOutpPrescClass(ref clsListOutpPresClass);
        }
    }
}
