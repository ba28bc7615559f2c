namespace EMRS.Client.BloodService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IBloodService")]
    public interface IBloodService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/GetPatBloodApply", ReplyAction="http://tempuri.org/IBloodService/GetPatBloodApplyResponse")]
        int GetPatBloodApply(string strApplyNum, ref EMRS.DataModel.IHDPatBloodApply clsPatBloodApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/GetPatBloodCapacity", ReplyAction="http://tempuri.org/IBloodService/GetPatBloodCapacityResponse")]
        int GetPatBloodCapacity(string strApplyNum, ref EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/UpdatePatBloodApply", ReplyAction="http://tempuri.org/IBloodService/UpdatePatBloodApplyResponse")]
        int UpdatePatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/InsertPatBloodApply", ReplyAction="http://tempuri.org/IBloodService/InsertPatBloodApplyResponse")]
        int InsertPatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/InsertPatBloodCapacity", ReplyAction="http://tempuri.org/IBloodService/InsertPatBloodCapacityResponse")]
        int InsertPatBloodCapacity(EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/GetPatBloodTestAllList", ReplyAction="http://tempuri.org/IBloodService/GetPatBloodTestAllListResponse")]
        int GetPatBloodTestAllList(EMRS.DataModel.IHDBloodTestQry clsBloodTestQry, ref EMRS.DataModel.IHDPatBloodTestList clsListBloodTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/InsertPatBloodTest", ReplyAction="http://tempuri.org/IBloodService/InsertPatBloodTestResponse")]
        int InsertPatBloodTest(EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/GetBasicPatBloodApply", ReplyAction="http://tempuri.org/IBloodService/GetBasicPatBloodApplyResponse")]
        int GetBasicPatBloodApply(string strPatID, ref EMRS.DataModel.IHDBasicPatBloodApplyList clsListBasicPatBloodApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/DeletePatBloodCapacity", ReplyAction="http://tempuri.org/IBloodService/DeletePatBloodCapacityResponse")]
        int DeletePatBloodCapacity(string strApplyNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/UpdatePatBloodTest", ReplyAction="http://tempuri.org/IBloodService/UpdatePatBloodTestResponse")]
        int UpdatePatBloodTest(string strApplyNum, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/FetchNewBloodApplyNum", ReplyAction="http://tempuri.org/IBloodService/FetchNewBloodApplyNumResponse")]
        int FetchNewBloodApplyNum(ref string strApplyNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/GetBloodTransfusion", ReplyAction="http://tempuri.org/IBloodService/GetBloodTransfusionResponse")]
        int GetBloodTransfusion(string strPatID, int nVisitID, ref EMRS.DataModel.IHDBloodTransfusion clsBloodTransfusion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/DeleteBloodTransfusion", ReplyAction="http://tempuri.org/IBloodService/DeleteBloodTransfusionResponse")]
        int DeleteBloodTransfusion(string strPatientID, int nVisitID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/InsertBloodTransfusion", ReplyAction="http://tempuri.org/IBloodService/InsertBloodTransfusionResponse")]
        int InsertBloodTransfusion(EMRS.DataModel.IHDBloodTransfusion clsBloodTransfusion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/CreatePatBloodApply", ReplyAction="http://tempuri.org/IBloodService/CreatePatBloodApplyResponse")]
        int CreatePatBloodApply(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply, EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/UpdatePatBloodApplyInfo", ReplyAction="http://tempuri.org/IBloodService/UpdatePatBloodApplyInfoResponse")]
        int UpdatePatBloodApplyInfo(EMRS.DataModel.IHDPatBloodApply clsPatBloodApply, EMRS.DataModel.IHDPatBloodCapacityList clsListPatBloodCapacity, EMRS.DataModel.IHDPatBloodTestList clsListPatBloodTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/SearchBloodMatchInfo", ReplyAction="http://tempuri.org/IBloodService/SearchBloodMatchInfoResponse")]
        int SearchBloodMatchInfo(string strPatientID, ref EMRS.DataModel.IHDBloodMatchInfoList clsBloodMatchInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBloodService/SearchBloodRecInfo", ReplyAction="http://tempuri.org/IBloodService/SearchBloodRecInfoResponse")]
        int SearchBloodRecInfo(string strPatientID, ref EMRS.DataModel.IHDBloodRecInfoList clsBloodRecInfoList);
    }
}
