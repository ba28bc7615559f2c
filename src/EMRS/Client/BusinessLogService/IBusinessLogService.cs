namespace EMRS.Client.BusinessLogService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IBusinessLogService")]
    public interface IBusinessLogService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBusinessLogService/SaveDNALog", ReplyAction="http://tempuri.org/IBusinessLogService/SaveDNALogResponse")]
        int SaveDNALog(EMRS.DataModel.IHDBusinessEventMasterLog clsDNALogInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBusinessLogService/GetNewSessionNo", ReplyAction="http://tempuri.org/IBusinessLogService/GetNewSessionNoResponse")]
        int GetNewSessionNo(string strUserID, ref int nSessionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBusinessLogService/UpdateResultByClientId", ReplyAction="http://tempuri.org/IBusinessLogService/UpdateResultByClientIdResponse")]
        int UpdateResultByClientId(string strClientId, int nBusinessResult);
    }
}
