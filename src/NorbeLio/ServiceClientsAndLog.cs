#pragma warning disable 1591

using System.Diagnostics;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EMRS.DataModel;
using NorbeLio.PatInfoService;
using HDWDSAccess.Service1References.ServiceHL7;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PatientInfoServiceClient : System.ServiceModel.ClientBase<IPatientInfoService>, IPatientInfoService {
    
    public PatientInfoServiceClient() {
    }
    
    public PatientInfoServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public PatientInfoServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PatientInfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PatientInfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int SearchVisitRecords(string strPatientID, ref EMRS.DataModel.IHDVisitRecordList lstVisitRecord) {
        return base.Channel.SearchVisitRecords(strPatientID, ref lstVisitRecord);
    }
    
    public int GetPatVisitRecords(string strPatientID, string strInOrOut, ref EMRS.DataModel.IHDPatVisitRecordList clsListPatVisitRec) {
        return base.Channel.GetPatVisitRecords(strPatientID, strInOrOut, ref clsListPatVisitRec);
    }
    
    public int UploadPatientImage(string strPatientID, System.DateTime dtModify, string strUser, byte[] btsImage) {
        return base.Channel.UploadPatientImage(strPatientID, dtModify, strUser, btsImage);
    }
    
    public int DownloadPatientImage(string strPatientID, ref byte[] btsImage) {
        return base.Channel.DownloadPatientImage(strPatientID, ref btsImage);
    }
    
    public int SearchMediaLibrary(EMRS.DataModel.IHDMediaLibraryQry clsMediaLibraryQry, ref EMRS.DataModel.IHDMediaLibraryInfoList clsListMediaLibraryInfo) {
        return base.Channel.SearchMediaLibrary(clsMediaLibraryQry, ref clsListMediaLibraryInfo);
    }
    
    public int SaveMediaLibrary(ref EMRS.DataModel.IHDMediaLibraryInfoList clsInsertMediaLibInfoList, EMRS.DataModel.IHDMediaLibraryInfoList clsDeleteMediaLibInfoList, EMRS.DataModel.IHDMediaLibraryInfoList clsUpdateMediaLibInfoList) {
        return base.Channel.SaveMediaLibrary(ref clsInsertMediaLibInfoList, clsDeleteMediaLibInfoList, clsUpdateMediaLibInfoList);
    }
    
    public int GetPatBasicInfo(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatBasicQry clsPatBasicQry, ref EMRS.DataModel.IHDPatBasicInfoList clsListPatBasicInfo) {
        return base.Channel.GetPatBasicInfo(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatBasicQry, ref clsListPatBasicInfo);
    }
    
    public int GetPatVisitInfo(EMRS.DataModel.IHDPatVisitQry clsPatVisitQry, ref EMRS.DataModel.IHDPatVisitInfoList clsListPatVisitInfo) {
        return base.Channel.GetPatVisitInfo(clsPatVisitQry, ref clsListPatVisitInfo);
    }
    
    public int GetPatInHospitalInfoByDeptCode(string strDeptCode, ref EMRS.DataModel.IHDPatInfoForCalculateList clsListPatInfoForCalculate) {
        return base.Channel.GetPatInHospitalInfoByDeptCode(strDeptCode, ref clsListPatInfoForCalculate);
    }

    public int GetInPatInsuranceInfoByDept(string strDeptCode, ref EMRS.DataModel.IHDInPatInsuranceInfoList clsListInPatInsuranceInfo)
    {
        return base.Channel.GetInPatInsuranceInfoByDept(strDeptCode, ref clsListInPatInsuranceInfo); 
    }
    
    public int UpdatePatVisitInfo(EMRS.DataModel.IHDPatVisitInfo clsPatVisitInfo) {
        return base.Channel.UpdatePatVisitInfo(clsPatVisitInfo);
    }
    
    public int GetInPatBasicInfo(EMRS.DataModel.IHDInPatQry clsInPatQry, ref EMRS.DataModel.IHDInPatBasicInfo clsInPatBasicInfo) {
        return base.Channel.GetInPatBasicInfo(clsInPatQry, ref clsInPatBasicInfo);
    }
    
    public int GetInPatBasicInfoList(EMRS.DataModel.IHDInPatQry clsInPatQry, ref EMRS.DataModel.IHDInPatBasicInfoList clsListInPatBasicInfo) {
        return base.Channel.GetInPatBasicInfoList(clsInPatQry, ref clsListInPatBasicInfo);
    }
    
    public int UpdateInPatBasicInfo(EMRS.DataModel.IHDInPatBasicInfo clsInPatBasicInfo) {
        return base.Channel.UpdateInPatBasicInfo(clsInPatBasicInfo);
    }
    
    public int GetPatTransferInfoList(string strPatID, int nVisitID, ref EMRS.DataModel.IHDPatTransferInfoList clsListPatTransferInfo)
    {
        return base.Channel.GetPatTransferInfoList(strPatID, nVisitID, ref clsListPatTransferInfo);
    }
    
    public int GetPatIDByInpNo(string strInpNo, ref string strPatID) {
        return base.Channel.GetPatIDByInpNo(strInpNo, ref strPatID);
    }
    
    public int GetOutpatientInfo(System.DateTime dtVisitdate, int nVisitNo, ref EMRS.DataModel.IHDOutpatientInfo clsOutpatientInfo) {
        return base.Channel.GetOutpatientInfo(dtVisitdate, nVisitNo, ref clsOutpatientInfo);
    }
    
    public int GetMaxVisitID(string strPatientID, ref int nVisitID) {
        return base.Channel.GetMaxVisitID(strPatientID, ref nVisitID);
    }
    
    public int GetPatBasicInfoCount(EMRS.DataModel.IHDPatBasicQry clsPatBasicQry, ref int nCount) {
        return base.Channel.GetPatBasicInfoCount(clsPatBasicQry, ref nCount);
    }
    
    public int SearchPatInHospitalInfo(EMRS.DataModel.IHDInPatInfoQry clsInPatInfoQry, ref EMRS.DataModel.IHDPatInHospitalSyntheticInfoList clsListPatInHospitalSyntheticInfo)
    {
        return base.Channel.SearchPatInHospitalInfo(clsInPatInfoQry, ref clsListPatInHospitalSyntheticInfo); 
    }
    
    public int GetPatOutHospitalCount(EMRS.DataModel.IHDOutPatInfoQry clsOutPatInfoQry, ref int nCount)
    {
        return base.Channel.GetPatOutHospitalCount(clsOutPatInfoQry, ref nCount); 
    }
    public int GetPatVisitLastInfo(string strPatientID, ref EMRS.DataModel.IHDPatVisitInfo clsPatVisitInfo)
    {
        return base.Channel.GetPatVisitLastInfo(strPatientID,ref clsPatVisitInfo);
    
    }
    
    public int SearchPatOutHospitalInfo(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDOutPatInfoQry clsOutPatInfoQry, ref EMRS.DataModel.IHDOutPatInfoList clsListOutPatInfo)
    {
        return base.Channel.SearchPatOutHospitalInfo(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsOutPatInfoQry, ref clsListOutPatInfo); 
    }
    
    public int GetInHospitalPatientID(ref EMRS.DataModel.IHDGetPatientIDList clsListGetPatientID)
    {
        return base.Channel.GetInHospitalPatientID(ref clsListGetPatientID);
    }
    
    public int GetVisitAndDiagnoseInfo(EMRS.DataModel.IHDVisitAndDiagnoseQuery clsVisitAndDiagnoseQry, ref EMRS.DataModel.IHDVisitInfoList clsListVisitInfo)
    {
        return base.Channel.GetVisitAndDiagnoseInfo(clsVisitAndDiagnoseQry, ref clsListVisitInfo);
    }
            
    public int UpdatePatientDeptInfo(EMRS.DataModel.IHDInPatBasicInfo clsInPatBasicInfo, System.DateTime dtChangeStatusDateTime)
    {
        return base.Channel.UpdatePatientDeptInfo(clsInPatBasicInfo, dtChangeStatusDateTime);
    }
    
    public int SearchPatDiagnosis(EMRS.DataModel.IHDOutPatInfoQry clsPatInfoQry, ref EMRS.DataModel.IHDOutPatInfoList clsListPatDiagnosis)
    {
        return base.Channel.SearchPatDiagnosis(clsPatInfoQry, ref clsListPatDiagnosis);
    }

    public int GetPatUnitInContractInfo(string strPatientId, ref string strUnitInContract)
    {
        return base.Channel.GetPatUnitInContractInfo(strPatientId, ref strUnitInContract); 
    }

    public int GetInsuranceNo(string strPatientId, ref string strInsuranceNo) 
    {
        return base.Channel.GetInsuranceNo(strPatientId, ref strInsuranceNo);
    }

    public int GetInsuranceAccount(string strPatientID, ref EMRS.DataModel.InsuranceAccountList clsListInsuranceAccount) 
    {
        return base.Channel.GetInsuranceAccount(strPatientID, ref clsListInsuranceAccount);
    }

    public int GetCommunicableDiseaseInfo(EMRS.DataModel.IHDCommunicableDiseaseQry clsCommunicableDiseaseQry, ref EMRS.DataModel.IHDCommunicableDiseaseInfoList clsListCommunicableDiseaseInfo) 
    {
        return base.Channel.GetCommunicableDiseaseInfo(clsCommunicableDiseaseQry, ref clsListCommunicableDiseaseInfo);
    }
    
    public int SearchPatInHosInfo(EMRS.DataModel.IHDInPatInfoQry clsInPatInfoQry, ref EMRS.DataModel.IHDPatInHospitalSyntheticInfoList clsListPatInHosSyntheticInfo) 
    {
        return base.Channel.SearchPatInHosInfo(clsInPatInfoQry, ref clsListPatInHosSyntheticInfo);
    }

    public int GetPatAllergicRec(string strPatientId, ref EMRS.DataModel.IHDPatAllergicRecList clsListPatAllergicRec) 
    {
        return base.Channel.GetPatAllergicRec(strPatientId, ref clsListPatAllergicRec);
    }

    public int SavePatAllergicRec(string strPatientId, EMRS.DataModel.IHDPatAllergicRecList clsListPatAllergicRec) 
    {
        return base.Channel.SavePatAllergicRec(strPatientId, clsListPatAllergicRec);
    }

    public int GetConCount(string strDoctor, string strDeptCode, ref EMRS.DataModel.IHDCountInfoList clsListCountInfo) 
    {
        return base.Channel.GetConCount(strDoctor, strDeptCode, ref clsListCountInfo);
    }

    public int GetPatientInfoList(string strDoctor, string strDeptCode, ref EMRS.DataModel.IHDINPatientInfoList clsListINPatientInfo) 
    {
        return base.Channel.GetPatientInfoList(strDoctor, strDeptCode, ref clsListINPatientInfo);
    }

    public int AutoGetSummaryInfo(EMRS.DataModel.IHDAutoGetSummaryInfoQry clsAutoGetSummaryInfoQry, ref EMRS.DataModel.IHDAutoGetSummaryInfoList clsAutoGetSummaryInfoList) 
    {
        return base.Channel.AutoGetSummaryInfo(clsAutoGetSummaryInfoQry, ref clsAutoGetSummaryInfoList);
    }

    public int SearchPatInDeptSynInfo(string strPaientID, int nVisitNo, bool blnIsinHos, System.Nullable<System.DateTime> dtVisit, ref EMRS.DataModel.IHDPatDiagnosisList lstPatDiagnosis, ref EMRS.DataModel.IHDPatTransferInfoList lstPatTransferInfo, ref EMRS.DataModel.IHDPatOperationInfoList lstPatOperationInfo, ref EMRS.DataModel.IHDPatExamList lstPatExam, ref EMRS.DataModel.IHDLabTestApplyList lstLabTestApply) 
    {
        return base.Channel.SearchPatInDeptSynInfo(strPaientID, nVisitNo, blnIsinHos, dtVisit, ref lstPatDiagnosis, ref lstPatTransferInfo, ref lstPatOperationInfo, ref lstPatExam, ref lstLabTestApply);
    }

    public int GetMedicalPayWayByPatID(string strPatientId, int nVisitId, ref string strPayWay) 
    {
        return base.Channel.GetMedicalPayWayByPatID(strPatientId, nVisitId, ref strPayWay);
    }

    public int SearchReckoningGroup(string strEmpNo, string strUserName, ref EMRS.DataModel.IHDRecockoningUser ihdRecoroinUser) 
    {
        return base.Channel.SearchReckoningGroup(strEmpNo, strUserName, ref ihdRecoroinUser);
    }

    public int SaveRockoningLog(string strPatientId, int nVisitID, string strOperator, string strWardCode, string strGroupCode, string strEmpNo, string strDoctorIncharge) 
    {
        return base.Channel.SaveRockoningLog(strPatientId, nVisitID, strOperator, strWardCode, strGroupCode, strEmpNo, strDoctorIncharge);
    }

    public int GetReckoningGroupDoctor(ref System.Collections.Generic.List<EMRS.DataModel.IHDDict> listDoctor) 
    {
        return base.Channel.GetReckoningGroupDoctor(ref listDoctor);
    }

    public int GetReckoningMemberDoctor(string strGroupCode, ref System.Collections.Generic.List<EMRS.DataModel.IHDDict> listDoctor) 
    {
        return base.Channel.GetReckoningMemberDoctor(strGroupCode, ref listDoctor);
    }

    public int GetPatBasicInfoForMedViewer(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatBasicQry clsPatBasicQry, ref EMRS.DataModel.IHDPatBasicInfoForMdeViewerList clslListPatBasicInfoForMdeViewer)
    {
        return base.Channel.GetPatBasicInfoForMedViewer(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatBasicQry, ref clslListPatBasicInfoForMdeViewer);
    }

}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class OrderPriceServiceClient : System.ServiceModel.ClientBase<IOrderPriceService>, IOrderPriceService {
    
    public OrderPriceServiceClient() {
    }
    
    public OrderPriceServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public OrderPriceServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OrderPriceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OrderPriceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int InsertOrderCostList(EMRS.DataModel.IHDOrderCostList clsListOrderCost) {
        return base.Channel.InsertOrderCostList(clsListOrderCost);
    }
    
    public int DeleteOrderCostList(EMRS.DataModel.IHDOrderCostList clsListOrderCost) {
        return base.Channel.DeleteOrderCostList(clsListOrderCost);
    }
    
    public int SearchOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, ref EMRS.DataModel.IHDOrderCostList clsListOrderCost) {
        return base.Channel.SearchOrderCostList(clsOrderCostQry, ref clsListOrderCost);
    }
    
    public int GetMedicineCostList(EMRS.DataModel.IHDEnumClinicItemClass eClinicItemClass, string strItemName, string strStorage, ref EMRS.DataModel.IHDMedicineCostList clsListMedicinerCost) {
        return base.Channel.GetMedicineCostList(eClinicItemClass, strItemName, strStorage, ref clsListMedicinerCost);
    }
    
    public int UpdateOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, EMRS.DataModel.IHDOrderCostList clsListOrderCost) {
        return base.Channel.UpdateOrderCostList(clsOrderCostQry, clsListOrderCost);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class HL7ServiceClient : System.ServiceModel.ClientBase<IHL7Service>, IHL7Service {
    
    public HL7ServiceClient() {
    }
    
    public HL7ServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public HL7ServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public HL7ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public HL7ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int SIUS12(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule) {
        return base.Channel.SIUS12(eSystemClass, clsSchedule);
    }
    
    public int SIUS13(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule) {
        return base.Channel.SIUS13(eSystemClass, clsSchedule);
    }
    
    public int SIUS15(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule) {
        return base.Channel.SIUS15(eSystemClass, clsSchedule);
    }
    
    public int QueryExamOrder(EMRS.DataModel.IHDExamOrderQry clsExamOrderQry, ref EMRS.DataModel.IHDExamOrderList clsListExamOrder) {
        return base.Channel.QueryExamOrder(clsExamOrderQry, ref clsListExamOrder);
    }
    
    public int QueryExamAppoint(EMRS.DataModel.IHDExamAppointQry clsExamAppointQry, ref EMRS.DataModel.IHDExamAppointList clsListExamAppoint) {
        return base.Channel.QueryExamAppoint(clsExamAppointQry, ref clsListExamAppoint);
    }
    
    public int ORMO01SC(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDExamStatusChangedInfo clsExamStatusChangedInfo) {
        return base.Channel.ORMO01SC(eSystemClass, clsExamStatusChangedInfo);
    }
    
    public int ORMO01CA(EMRS.DataModel.IHDEnumSystemClass eSystemClass, string strPlacerOrderNumber) {
        return base.Channel.ORMO01CA(eSystemClass, strPlacerOrderNumber);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class DataBrowseServiceClient : System.ServiceModel.ClientBase<IDataBrowseService>, IDataBrowseService {
    
    public DataBrowseServiceClient() {
    }
    
    public DataBrowseServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public DataBrowseServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataBrowseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataBrowseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int GetExamMasterItemList(EMRS.DataModel.IHDExamMasterItemQry clsExamMasterItemQry, ref EMRS.DataModel.IHDExamMasterItemsList clsExamMasterItemsList) {
        return base.Channel.GetExamMasterItemList(clsExamMasterItemQry, ref clsExamMasterItemsList);
    }
    
    public void CreateTextFile(string textToAdd) {
        base.Channel.CreateTextFile(textToAdd);
    }

    public int GetMedItemDataList(EMRS.DataModel.IHDExamMasterItemDataQry clsExamMasterItemDataQry, ref EMRS.DataModel.IHDExamMasterItemDataList clsListExamMasterItemData) {
        return base.Channel.GetMedItemDataList(clsExamMasterItemDataQry, ref clsListExamMasterItemData);
    }

    public int GetExamMasterItemReportList(EMRS.DataModel.IHDExamMasterItemReportQry clsExamMasterItemReportQry, ref EMRS.DataModel.IHDExamMasterItemReportList clsListExamMasterItemReport) {
        return base.Channel.GetExamMasterItemReportList(clsExamMasterItemReportQry, ref clsListExamMasterItemReport);
    }

    public int GetPatMedDataList(string strPatientID, string strExamNo, ref EMRS.DataModel.IHDPatExamList clsListPatMedData) {
        return base.Channel.GetPatMedDataList(strPatientID, strExamNo, ref clsListPatMedData);
    }

    public int GetDicomSettingInfo(ref EMRS.DataModel.IHDDicomSettingInfo clsDicomSettingInfo) {
        return base.Channel.GetDicomSettingInfo(ref clsDicomSettingInfo);
    }

    public int SearchCareReport(EMRS.DataModel.IHDCareReportQry clsCareReportQry, ref EMRS.DataModel.IHDCareReportList clsListCareReport) {
        return base.Channel.SearchCareReport(clsCareReportQry, ref clsListCareReport);
    }
    
    public int ImportHistoryData(string strPatientID) {
        return base.Channel.ImportHistoryData(strPatientID);
    }
}

namespace NorbeLio {
    #region 事件日志记录
    public class CNorbeLioLog
    {
        private IHDEnumLogLevel m_eLogLevel;
        private CIHDEventLog m_clsEventLog;

        public CNorbeLioLog(string strConfigPath)
        {
            CIHDConfigSettings clsConfig = new CIHDConfigSettings(strConfigPath);
            m_eLogLevel = clsConfig.strLogLevel != string.Empty ? (IHDEnumLogLevel)int.Parse(clsConfig.strLogLevel) : IHDEnumLogLevel.None;
            m_clsEventLog = new CIHDEventLog(CIHDEventLog.APPLICATIONNAME.NorbeLio, clsConfig.strLogBak);
        }

        public IHDEnumLogLevel eLogLevel
        {
            get { return m_eLogLevel; }
        }

        public void WriteLog(Exception e, int nEventID)
        {
            string strMessage = string.Format("工程：{0}\n方法：{1}\n错误信息：{2}\n内部异常：{3}\n堆栈跟踪：{4}",
                 e.Source, e.TargetSite, e.Message, e.InnerException, e.StackTrace);
            m_clsEventLog.WriteLog(strMessage, EventLogEntryType.Error, nEventID);
        }

        public void WriteLog(Exception e, IHDEnumLogLevel eLogLevel)
        {
            WriteLog(e, CIHDConst.EXCEPTION_EVENT_LOG);
        }

        public void WriteLog(string strMessage)
        {
            m_clsEventLog.WriteLog(strMessage, EventLogEntryType.Information, 0);
        }

        public void WriteLog(string strMessage, EventLogEntryType eType)
        {
            m_clsEventLog.WriteLog(strMessage, eType, 0);
        }

        public void WriteLog(string strMessage, long lTime, IHDEnumLogLevel eLogLevel)
        {
            string strContent = string.Format("接口名:{0}\n调用时间:{1}ms", strMessage, lTime);
            if (eLogLevel <= m_eLogLevel)
            {
                if (lTime < 100)
                {
                    m_clsEventLog.WriteLog(strContent, EventLogEntryType.Information, 0);
                }
                else if (lTime >= 100 && lTime < 1000)
                {
                    int nTime = ((int)lTime / 100) * 100;
                    m_clsEventLog.WriteLog(strContent, EventLogEntryType.Information, nTime);
                }
                else if (lTime >= 1000 && lTime < 10000)
                {
                    int nTime = ((int)lTime / 1000) * 1000;
                    m_clsEventLog.WriteLog(strContent, EventLogEntryType.Information, nTime);
                }
                else if (lTime >= 10000 && lTime < 50000)
                {
                    int nTime = ((int)lTime / 10000) * 10000;
                    m_clsEventLog.WriteLog(strContent, EventLogEntryType.Information, nTime);
                }
                else
                {
                    m_clsEventLog.WriteLog(strContent, EventLogEntryType.Information, 50000);
                }
            }
        }

        public enum IHDEnumLogLevel
        {
            None = 0,
            Normal = 1,
            Error = 1,
            All = 9
        }
    }
    #endregion
}
#pragma warning restore 1591
