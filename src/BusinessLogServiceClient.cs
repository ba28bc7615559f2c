using EMRS.Client.BusinessLogService;
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class BusinessLogServiceClient : System.ServiceModel.ClientBase<IBusinessLogService>, IBusinessLogService
{

    public BusinessLogServiceClient()
    {
    }

    public BusinessLogServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }

    public BusinessLogServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }

    public BusinessLogServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }

    public BusinessLogServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    #region IBusinessLogService Members

    public int SaveDNALog(EMRS.DataModel.IHDBusinessEventMasterLog clsDNALogInfo)
    {
        return base.Channel.SaveDNALog(clsDNALogInfo);
    }

    public int GetNewSessionNo(string strUserID, ref int nSessionNo)
    {
        return base.Channel.GetNewSessionNo(strUserID, ref nSessionNo);
    }

    public int UpdateResultByClientId(string strClientId, int nBusinessResult)
    {
        return base.Channel.UpdateResultByClientId(strClientId, nBusinessResult);
    }
    #endregion
}
