namespace NorbeLio.IHDIntgViewAccess.IntegView_References {
    using System;
using EMRS.DataModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IHDIntgViewAccess.IntegView_References.IIntegViewService")]
    public interface IIntegViewService {
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetPatientConditionListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetPatientConditionList", ReplyAction="http://tempuri.org/IIntegViewService/GetPatientConditionListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetPatientConditionList(EMRS.DataModel.DisplayLevel eEventLevel, EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.PatConditionList patConditonList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetExamInfoListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetExamInfoList", ReplyAction="http://tempuri.org/IIntegViewService/GetExamInfoListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetExamInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.ExamInfoList examInfoList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetLabTestInfoListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetLabTestInfoList", ReplyAction="http://tempuri.org/IIntegViewService/GetLabTestInfoListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetLabTestInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.LabTestInfoList labTestInfoList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetPatientInfoResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetPatientInfo", ReplyAction="http://tempuri.org/IIntegViewService/GetPatientInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetPatientInfo(string HospitalCode, string PatLocalID, ref EMRS.DataModel.PatientInfo patientInfo);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetEventInfoResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetEventInfo", ReplyAction="http://tempuri.org/IIntegViewService/GetEventInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetEventInfo(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.EventInfoList eventInfoList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 SearchActIndexResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/SearchActIndex", ReplyAction="http://tempuri.org/IIntegViewService/SearchActIndexResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int SearchActIndex(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.ActIndexList actIndexList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetActDetailResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetActDetail", ReplyAction="http://tempuri.org/IIntegViewService/GetActDetailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetActDetail(EMRS.DataModel.IntegViewActIndex actIndex, ref EMRS.DataModel.ActDetailList actDetailList);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetADTLogListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegViewService/GetADTLogList", ReplyAction="http://tempuri.org/IIntegViewService/GetADTLogListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetADTLogList(EMRS.DataModel.ADTLogQry qry, ref EMRS.DataModel.ADTLogList list);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IIntegViewServiceChannel : IIntegViewService, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class IntegViewServiceClient : System.ServiceModel.ClientBase<IIntegViewService>, IIntegViewService {
        
        /// <remarks/>
        public IntegViewServiceClient() {
        }
        
        /// <remarks/>
        public IntegViewServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public IntegViewServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public IntegViewServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public IntegViewServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public int GetPatientConditionList(EMRS.DataModel.DisplayLevel eEventLevel, EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.PatConditionList patConditonList) {
            return base.Channel.GetPatientConditionList(eEventLevel, patientInfo, visitID, ref patConditonList);
        }
        
        /// <remarks/>
        public int GetExamInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.ExamInfoList examInfoList) {
            return base.Channel.GetExamInfoList(patientInfo, visitID, ref examInfoList);
        }
        
        /// <remarks/>
        public int GetLabTestInfoList(EMRS.DataModel.PatientInfo patientInfo, string visitID, ref EMRS.DataModel.LabTestInfoList labTestInfoList) {
            return base.Channel.GetLabTestInfoList(patientInfo, visitID, ref labTestInfoList);
        }
        
        /// <remarks/>
        public int GetPatientInfo(string HospitalCode, string PatLocalID, ref EMRS.DataModel.PatientInfo patientInfo) {
            return base.Channel.GetPatientInfo(HospitalCode, PatLocalID, ref patientInfo);
        }
        
        /// <remarks/>
        public int GetEventInfo(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.EventInfoList eventInfoList) {
            return base.Channel.GetEventInfo(actIndexQry, ref eventInfoList);
        }
        
        /// <remarks/>
        public int SearchActIndex(EMRS.DataModel.ActIndexQry actIndexQry, ref EMRS.DataModel.ActIndexList actIndexList) {
            return base.Channel.SearchActIndex(actIndexQry, ref actIndexList);
        }
        
        /// <remarks/>
        public int GetActDetail(EMRS.DataModel.IntegViewActIndex actIndex, ref EMRS.DataModel.ActDetailList actDetailList) {
            return base.Channel.GetActDetail(actIndex, ref actDetailList);
        }
        
        /// <remarks/>
        public int GetADTLogList(EMRS.DataModel.ADTLogQry qry, ref EMRS.DataModel.ADTLogList list) {
            return base.Channel.GetADTLogList(qry, ref list);
        }
    }
}
