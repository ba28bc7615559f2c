using EMRS.Client.BedAdminService;
using EMRS.DataModel;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class BedAdminServiceClient : System.ServiceModel.ClientBase<IBedAdminService>, IBedAdminService
{
	
	public BedAdminServiceClient()
	{
	}
	
	public BedAdminServiceClient(string endpointConfigurationName) : 
			base(endpointConfigurationName)
	{
	}
	
	public BedAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}
	
	public BedAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}
	
	public BedAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(binding, remoteAddress)
	{
	}

    #region IBedAdminService Members

    public int GetBedPatInfoList(string strWardCode, ref IHDBedPatInfoList clsListBedPatInfo)
    {
        return base.Channel.GetBedPatInfoList(strWardCode, ref clsListBedPatInfo);
    }

    public int GetBedCount(IHDBedInfoQry clsBedInfoQry, ref int nBedCnt)
    {
        return base.Channel.GetBedCount(clsBedInfoQry, ref nBedCnt);
    }

    public int GetBedPatCount(IHDBedInfoQry clsBedInfoQry, ref int nBedCnt)
    {
        return base.Channel.GetBedPatCount(clsBedInfoQry, ref nBedCnt);
    }

    public int SearchBedInfoList(IHDBedInfoQry clsBedInfoQry, ref IHDBedInfoList clsListBedInfo)
    {
        return base.Channel.SearchBedInfoList(clsBedInfoQry, ref clsListBedInfo);
    }

    public int UpdateBedInfo(IHDBedInfo clsBedInfo)
    {
        return base.Channel.UpdateBedInfo(clsBedInfo);
    }

    public int InsertBed(IHDBedInfo clsBedInfo)
    {
        return base.Channel.InsertBed(clsBedInfo);
    }

    public int DeleteBed(IHDBedInfo clsBedInfo)
    {
        return base.Channel.DeleteBed(clsBedInfo);
    }

    public int ChangeBed(IHDChangeBedList clsListChanegBed)
    {
        return base.Channel.ChangeBed(clsListChanegBed);
    }

    public int NurseLogin(string strWardCode, string strDBUser, IHDEnumDiagnosisType? eDiagnosisType, ref IHDBedPatInfoList clsListBedPatInfo, ref IHDRemindCaptionList clsListRemindCaption, ref IHDPatDiagnosisList clsListPatDiagnosis)
    {
        return base.Channel.NurseLogin(strWardCode, strDBUser, eDiagnosisType, ref clsListBedPatInfo, ref clsListRemindCaption, ref clsListPatDiagnosis);
    }

    public int DoctorLogin(EMRS.DataModel.IHDPatMrQuery clsIHDPatMrQuery, ref EMRS.DataModel.IHDPatMrInfo clsMRInfo)
    {
        return base.Channel.DoctorLogin(clsIHDPatMrQuery, ref clsMRInfo);
    }

    #endregion
}
