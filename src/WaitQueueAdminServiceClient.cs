using WorkstationManager.NorbeLio;
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class WaitQueueAdminServiceClient : System.ServiceModel.ClientBase<IWaitQueueAdminService>, IWaitQueueAdminService
{
	
	public WaitQueueAdminServiceClient()
	{
	}
	
	public WaitQueueAdminServiceClient(string endpointConfigurationName) : 
			base(endpointConfigurationName)
	{
	}
	
	public WaitQueueAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}
	
	public WaitQueueAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}
	
	public WaitQueueAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(binding, remoteAddress)
	{
	}

    #region IWaitQueueAdminService Members

    public int GetWaitQueueNum(EMRS.DataModel.IHDWaitQueueQry clsWaitQueueQry, ref int nRecNum)
    {
        return base.Channel.GetWaitQueueNum(clsWaitQueueQry, ref nRecNum);
    }

    public int GetWaitQueueInfo(EMRS.DataModel.IHDWaitQueueQry clsWaitQueueQry, ref EMRS.DataModel.IHDWaitQueueInfoList clsListWaitQueueInfo)
    {
        return base.Channel.GetWaitQueueInfo(clsWaitQueueQry, ref clsListWaitQueueInfo);
    }

    public int UpdateWaitQueueInfo(EMRS.DataModel.IHDWaitQueueInfo clsWaitQueueInfo)
    {
        return base.Channel.UpdateWaitQueueInfo(clsWaitQueueInfo);
    }

    public int SaveClinicMaster(EMRS.DataModel.IHDClinicMaster clsClinicMaster)
    {
        return base.Channel.SaveClinicMaster(clsClinicMaster);
    }

    #endregion
}
