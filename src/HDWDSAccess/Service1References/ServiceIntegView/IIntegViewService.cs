namespace HDWDSAccess.Service1References.ServiceIntegView {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IIntegViewService")]
    public interface IIntegViewService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetPatientConditionList", ReplyAction="http://tempuri.org/IIntegViewService/GetPatientConditionListResponse")]
        int GetPatientConditionList(EMRS.DataModel.DisplayLevel eEventLevel, EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.PatConditionList patConditonList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetExamInfoList", ReplyAction="http://tempuri.org/IIntegViewService/GetExamInfoListResponse")]
        int GetExamInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.ExamInfoList examInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetLabTestInfoList", ReplyAction="http://tempuri.org/IIntegViewService/GetLabTestInfoListResponse")]
        int GetLabTestInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.LabTestInfoList labTestInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetPatientInfo", ReplyAction="http://tempuri.org/IIntegViewService/GetPatientInfoResponse")]
        int GetPatientInfo(string HospitalCode, string PatLocalID, ref EMRS.DataModel.PatientInfo patientInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetEventInfo", ReplyAction="http://tempuri.org/IIntegViewService/GetEventInfoResponse")]
        int GetEventInfo(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.EventInfoList eventInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/SearchActIndex", ReplyAction="http://tempuri.org/IIntegViewService/SearchActIndexResponse")]
        int SearchActIndex(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.ActIndexList actIndexList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetActDetail", ReplyAction="http://tempuri.org/IIntegViewService/GetActDetailResponse")]
        int GetActDetail(EMRS.DataModel.IntegViewActIndex actIndex, ref EMRS.DataModel.ActDetailList actDetailList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetADTLogList", ReplyAction="http://tempuri.org/IIntegViewService/GetADTLogListResponse")]
        int GetADTLogList(EMRS.DataModel.ADTLogQry qry, ref EMRS.DataModel.ADTLogList list);
    }
}
