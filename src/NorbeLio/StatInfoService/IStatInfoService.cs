namespace NorbeLio.IHDStatInfo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IStatInfoService")]
    public interface IStatInfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatInfoService/GetOutPatList", ReplyAction="http://tempuri.org/IStatInfoService/GetOutPatListResponse")]
        int GetOutPatList(string strWardCode, System.DateTime dtDischargeDateTimeFrom, System.DateTime dtDischargeDateTimeTo, ref EMRS.DataModel.IHDOutPatList clsListOutPatInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatInfoService/GetPatCntByCondition", ReplyAction="http://tempuri.org/IStatInfoService/GetPatCntByConditionResponse")]
        int GetPatCntByCondition(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatientStatus ePatCondition, ref int nPatCnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatInfoService/GetPatADTCntByAction", ReplyAction="http://tempuri.org/IStatInfoService/GetPatADTCntByActionResponse")]
        int GetPatADTCntByAction(EMRS.DataModel.IHDADTLogQry clsADTLogQry, ref EMRS.DataModel.IHDADTCountList clsListADTCount);
    }
}
