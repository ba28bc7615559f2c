using EMRS.Client.BloodService;
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class BloodServiceClient : System.ServiceModel.ClientBase<IBloodService>, IBloodService {
    
    public BloodServiceClient() {
    }
    
    public BloodServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public BloodServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public BloodServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public BloodServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int GetPatBloodApply(string strApplyNum, ref EMRS.DataModel.IHDPatBloodApply clsPatBloodApply) {
        return base.Channel.GetPatBloodApply(strApplyNum, ref clsPatBloodApply);
    }
    
    public int GetPatBloodCapacity(string strApplyNum, ref EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity) {
        return base.Channel.GetPatBloodCapacity(strApplyNum, ref clsListPatBloodCapacity);
    }
    
    public int UpdatePatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply) {
        return base.Channel.UpdatePatBloodApply(clsPatBloodApply);
    }
    
    public int InsertPatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply) {
        return base.Channel.InsertPatBloodApply(clsPatBloodApply);
    }
    
    public int InsertPatBloodCapacity(EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity) {
        return base.Channel.InsertPatBloodCapacity(clsListPatBloodCapacity);
    }
    
    public int GetPatBloodTestAllList(EMRS.DataModel.IHDBloodTestQry clsBloodTestQry, ref EMRS.DataModel.IHDPatBloodTestList clsListBloodTest) {
        return base.Channel.GetPatBloodTestAllList(clsBloodTestQry, ref clsListBloodTest);
    }
    
    public int InsertPatBloodTest(EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest) {
        return base.Channel.InsertPatBloodTest(clsListPatBloodTest);
    }
    
    public int GetBasicPatBloodApply(string strPatID, ref EMRS.DataModel.IHDBasicPatBloodApplyList clsListBasicPatBloodApply) {
        return base.Channel.GetBasicPatBloodApply(strPatID, ref clsListBasicPatBloodApply);
    }
    
    public int DeletePatBloodCapacity(string strApplyNum) {
        return base.Channel.DeletePatBloodCapacity(strApplyNum);
    }
    
    public int UpdatePatBloodTest(string strApplyNum, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest) {
        return base.Channel.UpdatePatBloodTest(strApplyNum, clsListPatBloodTest);
    }
    
    public int FetchNewBloodApplyNum(ref string strApplyNum) {
        return base.Channel.FetchNewBloodApplyNum(ref strApplyNum);
    }
    
    public int GetBloodTransfusion(string strPatID, int nVisitID, ref EMRS.DataModel.IHDBloodTransfusion clsBloodTransfusion) {
        return base.Channel.GetBloodTransfusion(strPatID, nVisitID, ref clsBloodTransfusion);
    }
    
    public int DeleteBloodTransfusion(string strPatientID, int nVisitID) {
        return base.Channel.DeleteBloodTransfusion(strPatientID, nVisitID);
    }
    
    public int InsertBloodTransfusion(EMRS.DataModel.IHDBloodTransfusion clsBloodTransfusion) {
        return base.Channel.InsertBloodTransfusion(clsBloodTransfusion);
    }
    
    public int CreatePatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply, EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest) {
        return base.Channel.CreatePatBloodApply(clsPatBloodApply, clsListPatBloodCapacity, clsListPatBloodTest);
    }
    
    public int UpdatePatBloodApplyInfo(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply, EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest) {
        return base.Channel.UpdatePatBloodApplyInfo(clsPatBloodApply, clsListPatBloodCapacity, clsListPatBloodTest);
    }
    
    public int SearchBloodMatchInfo(string strPatientID, ref EMRS.DataModel.IHDBloodMatchInfoList clsBloodMatchInfoList) {
        return base.Channel.SearchBloodMatchInfo(strPatientID, ref clsBloodMatchInfoList);
    }
    
    public int SearchBloodRecInfo(string strPatientID, ref EMRS.DataModel.IHDBloodRecInfoList clsBloodRecInfoList) {
        return base.Channel.SearchBloodRecInfo(strPatientID, ref clsBloodRecInfoList);
    }
}
