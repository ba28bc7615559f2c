namespace NorbeLio.TemplateAdminService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITemplateAdminService")]
    public interface ITemplateAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplateAdminService/GetOutpPrescClass", ReplyAction="http://tempuri.org/ITemplateAdminService/GetOutpPrescClassResponse")]
        int GetOutpPrescClass(ref EMRS.DataModel.IHDOutpPrescClassList clsListOutpPresClass);
    }
}
