using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;

[ServiceContract(ConfigurationName="INurseDispService")]
[GeneratedCode("System.ServiceModel", "3.0.0.0")]
public interface INurseDispService
{
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchNormalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/SearchNormalNurseRecordSheetResponse")]
    int SearchNormalNurseRecordSheet(EMRS.DataModel.IHDNormalNurseRecordSheetQry clsNNRQry, ref EMRS.DataModel.IHDNormalNurseRecordSheetList clslistNNRSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchSpecialNurseImageSheet", ReplyAction="http://tempuri.org/INurseDispService/SearchSpecialNurseImageSheetResponse")]
    int SearchSpecialNurseImageSheet(EMRS.DataModel.IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref EMRS.DataModel.IHDNormalOrSpecialImageSheetList clsListNormalRecordImageSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchSpecialNurseRecord", ReplyAction="http://tempuri.org/INurseDispService/SearchSpecialNurseRecordResponse")]
    int SearchSpecialNurseRecord(EMRS.DataModel.IHDSpecialNurseRecordQry clsSNRQry, ref EMRS.DataModel.IHDSpecialNurseRecordList clslistSNR);
    [OperationContract(Action="http://tempuri.org/INurseDispService/UpdateIllPatientNurseRecordPlan", ReplyAction="http://tempuri.org/INurseDispService/UpdateIllPatientNurseRecordPlanResponse")]
    int UpdateIllPatientNurseRecordPlan(EMRS.DataModel.IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan);
    [OperationContract(Action="http://tempuri.org/INurseDispService/UpdatePatVitalSignsRec", ReplyAction="http://tempuri.org/INurseDispService/UpdatePatVitalSignsRecResponse")]
    int UpdatePatVitalSignsRec(EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/UpdateSpecialNurseRecordPrintFlag", ReplyAction="http://tempuri.org/INurseDispService/UpdateSpecialNurseRecordPrintFlagResponse")]
    int UpdateSpecialNurseRecordPrintFlag(long[] lstSerialNo);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetVitalSignAndCustomizeSignInfo", ReplyAction="http://tempuri.org/INurseDispService/GetVitalSignAndCustomizeSignInfoResponse")]
    int GetVitalSignAndCustomizeSignInfo(EMRS.DataModel.IHDActDetailQuery clsVitalSignActQry, List<string> listItemName, EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetOrderPatsNum", ReplyAction="http://tempuri.org/INurseDispService/GetOrderPatsNumResponse")]
    int GetOrderPatsNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nOrderingOperationNum, ref int nChildbirthNum);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetSpecialAccountContent", ReplyAction="http://tempuri.org/INurseDispService/GetSpecialAccountContentResponse")]
    int GetSpecialAccountContent(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref EMRS.DataModel.IHDOrderList lstOrder);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetOperationNum", ReplyAction="http://tempuri.org/INurseDispService/GetOperationNumResponse")]
    int GetOperationNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nOperationNum);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetDeadPatNum", ReplyAction="http://tempuri.org/INurseDispService/GetDeadPatNumResponse")]
    int GetDeadPatNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nDeadPatNum);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetOperationOrderList", ReplyAction="http://tempuri.org/INurseDispService/GetOperationOrderListResponse")]
    int GetOperationOrderList(string strWardCode, ref EMRS.DataModel.IHDOrderList lstOrder);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetChildBirthOrderList", ReplyAction="http://tempuri.org/INurseDispService/GetChildBirthOrderListResponse")]
    int GetChildBirthOrderList(string strWardCode, ref EMRS.DataModel.IHDOrderList lstOrder);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeleteCriticalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/DeleteCriticalNurseRecordSheetResponse")]
    int DeleteCriticalNurseRecordSheet(EMRS.DataModel.IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeleteIllPatientNurseRecordPlan", ReplyAction="http://tempuri.org/INurseDispService/DeleteIllPatientNurseRecordPlanResponse")]
    int DeleteIllPatientNurseRecordPlan(EMRS.DataModel.IHDIllPatientNurseRecordPlanList clslistIllPNRP);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeleteNormalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/DeleteNormalNurseRecordSheetResponse")]
    int DeleteNormalNurseRecordSheet(EMRS.DataModel.IHDNormalNurseRecordSheetList clslistNNRSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeleteNurseRecordTemplateList", ReplyAction="http://tempuri.org/INurseDispService/DeleteNurseRecordTemplateListResponse")]
    int DeleteNurseRecordTemplateList(EMRS.DataModel.IHDNurseRecordTemplateList clsListTemplateDelete);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeletePatVitalSignsRecByEntity", ReplyAction="http://tempuri.org/INurseDispService/DeletePatVitalSignsRecByEntityResponse")]
    int DeletePatVitalSignsRecByEntity(EMRS.DataModel.IHDVitalSignsRec clsVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeletePatVitalSignsRec", ReplyAction="http://tempuri.org/INurseDispService/DeletePatVitalSignsRecResponse")]
    int DeletePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate);
    [OperationContract(Action="http://tempuri.org/INurseDispService/DeleteSpecialNurseRecord", ReplyAction="http://tempuri.org/INurseDispService/DeleteSpecialNurseRecordResponse")]
    int DeleteSpecialNurseRecord(EMRS.DataModel.IHDSpecialNurseRecordList clslistSNR);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetCriticalTendPlanTemplate", ReplyAction="http://tempuri.org/INurseDispService/GetCriticalTendPlanTemplateResponse")]
    int GetCriticalTendPlanTemplate(EMRS.DataModel.IHDCriticalTendPlanTemplateQry clsCTPTQry, ref EMRS.DataModel.IHDCriticalTendPlanTemplateList clsListCTPT);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetDeliverRankInfo", ReplyAction="http://tempuri.org/INurseDispService/GetDeliverRankInfoResponse")]
    int GetDeliverRankInfo(EMRS.DataModel.IHDRankQry clsRankQry, ref EMRS.DataModel.IHDDeliverRankList clsListDeliverRank);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetMaxVitalSignsValue", ReplyAction="http://tempuri.org/INurseDispService/GetMaxVitalSignsValueResponse")]
    int GetMaxVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref string strMaxValues);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetMinVitalSignsValue", ReplyAction="http://tempuri.org/INurseDispService/GetMinVitalSignsValueResponse")]
    int GetMinVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref string strMinValues);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetNurseRecordTemplateList", ReplyAction="http://tempuri.org/INurseDispService/GetNurseRecordTemplateListResponse")]
    int GetNurseRecordTemplateList(string strDeptCode, int nShareLevel, ref EMRS.DataModel.IHDNurseRecordTemplateList clsListNurseRecordTemplate);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetNursingOrderList", ReplyAction="http://tempuri.org/INurseDispService/GetNursingOrderListResponse")]
    int GetNursingOrderList(ref EMRS.DataModel.IHDNursingOrderList clsListNursingOrder);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetPatVitalSignsRecList", ReplyAction="http://tempuri.org/INurseDispService/GetPatVitalSignsRecListResponse")]
    int GetPatVitalSignsRecList(EMRS.DataModel.IHDVitalSignsQry clsVitalSignsQry, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetPatVitalSignsRecListByDate", ReplyAction="http://tempuri.org/INurseDispService/GetPatVitalSignsRecListByDateResponse")]
    int GetPatVitalSignsRecListByDate(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/GetPatVitalSignsRecListByPatientList", ReplyAction="http://tempuri.org/INurseDispService/GetPatVitalSignsRecListByPatientListResponse")]
    int GetPatVitalSignsRecListByPatientList(EMRS.DataModel.IHDVitalSignQry clsVitalSignsQry, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/InsertPatVitalSignsRec", ReplyAction="http://tempuri.org/INurseDispService/InsertPatVitalSignsRecResponse")]
    int InsertPatVitalSignsRec(EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveCriticalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/SaveCriticalNurseRecordSheetResponse")]
    int SaveCriticalNurseRecordSheet(EMRS.DataModel.IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveCriticalTendPlanTemplate", ReplyAction="http://tempuri.org/INurseDispService/SaveCriticalTendPlanTemplateResponse")]
    int SaveCriticalTendPlanTemplate(int[] lstDelTemplateSerialNo, EMRS.DataModel.IHDCriticalTendPlanTemplateList clsListCTPT);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveDeliverRank", ReplyAction="http://tempuri.org/INurseDispService/SaveDeliverRankResponse")]
    int SaveDeliverRank(EMRS.DataModel.IHDDeliverRankList clsListDeliverRank);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveIllPatientNurseRecordPlan", ReplyAction="http://tempuri.org/INurseDispService/SaveIllPatientNurseRecordPlanResponse")]
    int SaveIllPatientNurseRecordPlan(EMRS.DataModel.IHDIllPatientNurseRecordPlanList clslistIllPNRP, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveNormalNurseRecord", ReplyAction="http://tempuri.org/INurseDispService/SaveNormalNurseRecordResponse")]
    int SaveNormalNurseRecord(EMRS.DataModel.IHDNormalNurseRecord clsNNRSummary, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveNormalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/SaveNormalNurseRecordSheetResponse")]
    int SaveNormalNurseRecordSheet(EMRS.DataModel.IHDNormalNurseRecordSheetList clsListNormalNurseRecordSheet, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveNurseRecordImageSheet", ReplyAction="http://tempuri.org/INurseDispService/SaveNurseRecordImageSheetResponse")]
    int SaveNurseRecordImageSheet(EMRS.DataModel.IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, EMRS.DataModel.IHDNurseRecordImageSheetList clsListNurseRecordImageSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveNurseRecordTemplateList", ReplyAction="http://tempuri.org/INurseDispService/SaveNurseRecordTemplateListResponse")]
    int SaveNurseRecordTemplateList(EMRS.DataModel.IHDNurseRecordTemplateList clsListTemplateInsert, EMRS.DataModel.IHDNurseRecordTemplateList clsListTemplateUpdate);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveNursingOrderList", ReplyAction="http://tempuri.org/INurseDispService/SaveNursingOrderListResponse")]
    int SaveNursingOrderList(long[] lstSerialNo, EMRS.DataModel.IHDNursingOrderList clsListUpdateNursingOrder, ref EMRS.DataModel.IHDNursingOrderList clsListInsertNursingOrder);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SavePatVitalSignsRec", ReplyAction="http://tempuri.org/INurseDispService/SavePatVitalSignsRecResponse")]
    int SavePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate, EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveSpecialNurseRecord", ReplyAction="http://tempuri.org/INurseDispService/SaveSpecialNurseRecordResponse")]
    int SaveSpecialNurseRecord(EMRS.DataModel.IHDSpecialNurseRecordList clslistSNR, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SaveVitalSignsRec", ReplyAction="http://tempuri.org/INurseDispService/SaveVitalSignsRecResponse")]
    int SaveVitalSignsRec(EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec, EMRS.DataModel.IHDVitalSignsRecList clsListDeleteVitalSignsRec, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchCriticalNurseRecordSheet", ReplyAction="http://tempuri.org/INurseDispService/SearchCriticalNurseRecordSheetResponse")]
    int SearchCriticalNurseRecordSheet(EMRS.DataModel.IHDCriticalNurseRecordSheetQry clsCNRQry, ref EMRS.DataModel.IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchIllPatientNurseRecordPlan", ReplyAction="http://tempuri.org/INurseDispService/SearchIllPatientNurseRecordPlanResponse")]
    int SearchIllPatientNurseRecordPlan(EMRS.DataModel.IHDIllPatientNurseRecordPlanQry clsIllPatientNurseRecordPlanQry, ref EMRS.DataModel.IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchNormalNurseImageSheet", ReplyAction="http://tempuri.org/INurseDispService/SearchNormalNurseImageSheetResponse")]
    int SearchNormalNurseImageSheet(EMRS.DataModel.IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref EMRS.DataModel.IHDNormalOrSpecialImageSheetList clsListNormalRecordImageSheet);
    [OperationContract(Action="http://tempuri.org/INurseDispService/SearchNormalNurseRecord", ReplyAction="http://tempuri.org/INurseDispService/SearchNormalNurseRecordResponse")]
    int SearchNormalNurseRecord(EMRS.DataModel.IHDNormalNurseRecordQry clsNNRQry, ref EMRS.DataModel.IHDNormalNurseRecordInfo clsNNRInfo);
    [OperationContract(Action="http://tempuri.org/INurseDispService/FetchNewCriticalNurseSheetID", ReplyAction="http://tempuri.org/INurseDispService/FetchNewCriticalNurseSheetIDResponse")]
    int FetchNewCriticalNurseSheetID(ref long lSerialID);
}

[GeneratedCode("System.ServiceModel", "3.0.0.0")]
[ServiceContract(ConfigurationName="IOperationService")]
public interface IOperationService
{
    [OperationContract(Action="http://tempuri.org/IOperationService/GetPatOperInfo", ReplyAction="http://tempuri.org/IOperationService/GetPatOperInfoResponse")]
    int GetPatOperInfo(string strPatID, int nVisistID, ref EMRS.DataModel.IHDPatOperationInfoList clsListPatOperInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetPatOperInfoSummary", ReplyAction="http://tempuri.org/IOperationService/GetPatOperInfoSummaryResponse")]
    int GetPatOperInfoSummary(string strPatID, int nVisistID, ref EMRS.DataModel.IHDPatOperationInfoSummaryList clsListPatOperationInfoSummary);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperApplyPatList", ReplyAction="http://tempuri.org/IOperationService/GetOperApplyPatListResponse")]
    int GetOperApplyPatList(string strDeptCode, string strWardCode, ref EMRS.DataModel.IHDPatOperApplyList clsListPatOperApply);
    [OperationContract(Action="http://tempuri.org/IOperationService/DeletePatOperInfo", ReplyAction="http://tempuri.org/IOperationService/DeletePatOperInfoResponse")]
    int DeletePatOperInfo(EMRS.DataModel.IHDPatOperationInfo clsPatOperationInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/InsertPatOperInfoList", ReplyAction="http://tempuri.org/IOperationService/InsertPatOperInfoListResponse")]
    int InsertPatOperInfoList(EMRS.DataModel.IHDPatOperationInfoList clsListPatOperInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/SearchPatOperOrder", ReplyAction="http://tempuri.org/IOperationService/SearchPatOperOrderResponse")]
    int SearchPatOperOrder(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDPatOperationOrderList clsListPatOperOrder);
    [OperationContract(Action="http://tempuri.org/IOperationService/SearchOperSchedule", ReplyAction="http://tempuri.org/IOperationService/SearchOperScheduleResponse")]
    int SearchOperSchedule(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDPatOperationOrderList clsListPatOperOrder);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetPatOperOrderCount", ReplyAction="http://tempuri.org/IOperationService/GetPatOperOrderCountResponse")]
    int GetPatOperOrderCount(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref int nCount);
    [OperationContract(Action="http://tempuri.org/IOperationService/InsertOperationApply", ReplyAction="http://tempuri.org/IOperationService/InsertOperationApplyResponse")]
    int InsertOperationApply(ref EMRS.DataModel.IHDOperationApply clsOperationApply, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/IOperationService/SaveOperationApplyAndOrderList", ReplyAction="http://tempuri.org/IOperationService/SaveOperationApplyAndOrderListResponse")]
    int SaveOperationApplyAndOrderList(ref EMRS.DataModel.IHDOperationApply clsOperationApply, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex, EMRS.DataModel.IHDDocOrderList clsListInsertDocOrder, EMRS.DataModel.IHDActIndexTempList clsListOrderActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListOrderActIndex);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetPatOperOrderList", ReplyAction="http://tempuri.org/IOperationService/GetPatOperOrderListResponse")]
    int GetPatOperOrderList(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDOperationList clsListOperation);
    [OperationContract(Action="http://tempuri.org/IOperationService/CancelPatOperOrder", ReplyAction="http://tempuri.org/IOperationService/CancelPatOperOrderResponse")]
    int CancelPatOperOrder(string strPID, int nVisitID, int nOperID, ref bool bSucceed, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    [OperationContract(Action="http://tempuri.org/IOperationService/SearchPatOperOrderCount", ReplyAction="http://tempuri.org/IOperationService/SearchPatOperOrderCountResponse")]
    int SearchPatOperOrderCount(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref int nCount);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationExpInfo", ReplyAction="http://tempuri.org/IOperationService/GetOperationExpInfoResponse")]
    int GetOperationExpInfo(string strPID, int nVisitID, int nOperID, bool bSearchSchedule, ref EMRS.DataModel.IHDOperationExpInfo clsOperationExpInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationInfo", ReplyAction="http://tempuri.org/IOperationService/GetOperationInfoResponse")]
    int GetOperationInfo(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDOperationNamePerformed clsOperationInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationScheduleCount", ReplyAction="http://tempuri.org/IOperationService/GetOperationScheduleCountResponse")]
    int GetOperationScheduleCount(string strPatientId, int nVisitId, ref int nCount);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationReport", ReplyAction="http://tempuri.org/IOperationService/GetOperationReportResponse")]
    int GetOperationReport(string strOperationNo, ref EMRS.DataModel.IHDOperationReportList clsListOperationReport);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationResultStatusList", ReplyAction="http://tempuri.org/IOperationService/GetOperationResultStatusListResponse")]
    int GetOperationResultStatusList(EMRS.DataModel.IHDOperationOperIdInfoList clsListOperationOperId, ref EMRS.DataModel.IHDOperationResultStatusInfoList clsListOperationResultStatusInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationAndScale", ReplyAction="http://tempuri.org/IOperationService/GetOperationAndScaleResponse")]
    int GetOperationAndScale(string strPatientId, int nVisitId, ref string strOperation, ref string strOperationScale);
    [OperationContract(Action="http://tempuri.org/IOperationService/FetchNewOperationNo", ReplyAction="http://tempuri.org/IOperationService/FetchNewOperationNoResponse")]
    int FetchNewOperationNo(ref long lSerialNo);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetOperationMasterDate", ReplyAction="http://tempuri.org/IOperationService/GetOperationMasterDateResponse")]
    int GetOperationMasterDate(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref DateTime dtStartDateTime);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetInHospitalPatOperation", ReplyAction="http://tempuri.org/IOperationService/GetInHospitalPatOperationResponse")]
    int GetInHospitalPatOperation(bool bolIsNormal, ref EMRS.DataModel.IHDPatAndOperationInfoList clsListPatAndOperationInfo);
    [OperationContract(Action="http://tempuri.org/IOperationService/SaveInhosPitalOperationList", ReplyAction="http://tempuri.org/IOperationService/SaveInhosPitalOperationListResponse")]
    int SaveInhosPitalOperationList(EMRS.DataModel.IHDFZOperationApplyList clsListDeleteFZOperationApply, EMRS.DataModel.IHDFZOperationApplyList clsListFZOperationApply);
    [OperationContract(Action="http://tempuri.org/IOperationService/AddOperationScheduleList", ReplyAction="http://tempuri.org/IOperationService/AddOperationScheduleListResponse")]
    int AddOperationScheduleList(EMRS.DataModel.IHDFZOperationApplyList clsListFZOperationApply);
    [OperationContract(Action="http://tempuri.org/IOperationService/GetPdfPath", ReplyAction="http://tempuri.org/IOperationService/GetPdfPathResponse")]
    int GetPdfPath(ref string strPdfPath);
}
