using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using EMRS.DataModel;

[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
public class NurseDispServiceClient : ClientBase<INurseDispService>, INurseDispService
{
    public NurseDispServiceClient()
    {
    }

    public NurseDispServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
    {
    }

    public NurseDispServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public NurseDispServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public NurseDispServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }

    public int SearchNormalNurseRecordSheet(LANNEVELNormalNurseRecordSheetQry clsNNRQry, ref LANNEVELNormalNurseRecordSheetList clslistNNRSheet)
    {
        return base.Channel.SearchNormalNurseRecordSheet(clsNNRQry, ref clslistNNRSheet);
    }

    public int SearchSpecialNurseImageSheet(LANNEVELNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref LANNEVELNormalOrSpecialImageSheetList clsListNormalRecordImageSheet)
    {
        return base.Channel.SearchSpecialNurseImageSheet(clsNurseRecordImageSheetQry, ref clsListNormalRecordImageSheet);
    }

    public int SearchSpecialNurseRecord(LANNEVELSpecialNurseRecordQry clsSNRQry, ref LANNEVELSpecialNurseRecordList clslistSNR)
    {
        return base.Channel.SearchSpecialNurseRecord(clsSNRQry, ref clslistSNR);
    }

    public int UpdateIllPatientNurseRecordPlan(LANNEVELIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
    {
        return base.Channel.UpdateIllPatientNurseRecordPlan(clsListIllPatientNurseRecordPlan);
    }

    public int UpdatePatVitalSignsRec(LANNEVELVitalSignsRecList clsListVitalSignsRec, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.UpdatePatVitalSignsRec(clsListVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int UpdateSpecialNurseRecordPrintFlag(long[] lstSerialNo)
    {
        return base.Channel.UpdateSpecialNurseRecordPrintFlag(lstSerialNo);
    }

    public int GetVitalSignAndCustomizeSignInfo(LANNEVELActDetailQuery clsVitalSignActQry, List<string> listItemName, LANNEVELActIndexInfoList clsListActIndexInfo, ref LANNEVELVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetVitalSignAndCustomizeSignInfo(clsVitalSignActQry, listItemName, clsListActIndexInfo, ref clsListVitalSignsRec);
    }

    public int GetOrderPatsNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nOrderingOperationNum, ref int nChildbirthNum)
    {
        return base.Channel.GetOrderPatsNum(strWardCode, dtLogDateTimeFrom, dtLogDateTimeTo, ref nOrderingOperationNum, ref nChildbirthNum);
    }

    public int GetSpecialAccountContent(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref LANNEVELOrderList lstOrder)
    {
        return base.Channel.GetSpecialAccountContent(strWardCode, dtLogDateTimeFrom, dtLogDateTimeTo, ref lstOrder);
    }

    public int GetOperationNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nOperationNum)
    {
        return base.Channel.GetOperationNum(strWardCode, dtLogDateTimeFrom, dtLogDateTimeTo, ref nOperationNum);
    }

    public int GetDeadPatNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nDeadPatNum)
    {
        return base.Channel.GetDeadPatNum(strWardCode, dtLogDateTimeFrom, dtLogDateTimeTo, ref nDeadPatNum);
    }

    public int GetOperationOrderList(string strWardCode, ref LANNEVELOrderList lstOrder)
    {
        return base.Channel.GetOperationOrderList(strWardCode, ref lstOrder);
    }

    public int GetChildBirthOrderList(string strWardCode, ref LANNEVELOrderList lstOrder)
    {
        return base.Channel.GetChildBirthOrderList(strWardCode, ref lstOrder);
    }

    public int DeleteCriticalNurseRecordSheet(LANNEVELCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
    {
        return base.Channel.DeleteCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet);
    }

    public int DeleteIllPatientNurseRecordPlan(LANNEVELIllPatientNurseRecordPlanList clslistIllPNRP)
    {
        return base.Channel.DeleteIllPatientNurseRecordPlan(clslistIllPNRP);
    }

    public int DeleteNormalNurseRecordSheet(LANNEVELNormalNurseRecordSheetList clslistNNRSheet)
    {
        return base.Channel.DeleteNormalNurseRecordSheet(clslistNNRSheet);
    }

    public int DeleteNurseRecordTemplateList(LANNEVELNurseRecordTemplateList clsListTemplateDelete)
    {
        return base.Channel.DeleteNurseRecordTemplateList(clsListTemplateDelete);
    }

    public int DeletePatVitalSignsRecByEntity(LANNEVELVitalSignsRec clsVitalSignsRec)
    {
        return base.Channel.DeletePatVitalSignsRecByEntity(clsVitalSignsRec);
    }

    public int DeletePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate)
    {
        return base.Channel.DeletePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate);
    }

    public int DeleteSpecialNurseRecord(LANNEVELSpecialNurseRecordList clslistSNR)
    {
        return base.Channel.DeleteSpecialNurseRecord(clslistSNR);
    }

    public int GetCriticalTendPlanTemplate(LANNEVELCriticalTendPlanTemplateQry clsCTPTQry, ref LANNEVELCriticalTendPlanTemplateList clsListCTPT)
    {
        return base.Channel.GetCriticalTendPlanTemplate(clsCTPTQry, ref clsListCTPT);
    }

    public int GetDeliverRankInfo(LANNEVELRankQry clsRankQry, ref LANNEVELDeliverRankList clsListDeliverRank)
    {
        return base.Channel.GetDeliverRankInfo(clsRankQry, ref clsListDeliverRank);
    }

    public int GetMaxVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref string strMaxValues)
    {
        return base.Channel.GetMaxVitalSignsValue(strPatientId, nVisitId, dtStartDate, dtEndDate, ref strMaxValues);
    }

    public int GetMinVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref string strMinValues)
    {
        return base.Channel.GetMinVitalSignsValue(strPatientId, nVisitId, dtStartDate, dtEndDate, ref strMinValues);
    }

    public int GetNurseRecordTemplateList(string strDeptCode, int nShareLevel, ref LANNEVELNurseRecordTemplateList clsListNurseRecordTemplate)
    {
        return base.Channel.GetNurseRecordTemplateList(strDeptCode, nShareLevel, ref clsListNurseRecordTemplate);
    }

    public int GetNursingOrderList(ref LANNEVELNursingOrderList clsListNursingOrder)
    {
        return base.Channel.GetNursingOrderList(ref clsListNursingOrder);
    }

    public int GetPatVitalSignsRecList(LANNEVELVitalSignsQry clsVitalSignsQry, ref LANNEVELVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecList(clsVitalSignsQry, ref clsListVitalSignsRec);
    }

    public int GetPatVitalSignsRecListByDate(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref LANNEVELVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecListByDate(strPatientId, nVisitId, dtStartDate, dtEndDate, ref clsListVitalSignsRec);
    }

    public int GetPatVitalSignsRecListByPatientList(LANNEVELVitalSignQry clsVitalSignsQry, ref LANNEVELVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecListByPatientList(clsVitalSignsQry, ref clsListVitalSignsRec);
    }

    public int InsertPatVitalSignsRec(LANNEVELVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.InsertPatVitalSignsRec(clsListVitalSignsRec);
    }

    public int SaveCriticalNurseRecordSheet(LANNEVELCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveCriticalTendPlanTemplate(int[] lstDelTemplateSerialNo, LANNEVELCriticalTendPlanTemplateList clsListCTPT)
    {
        return base.Channel.SaveCriticalTendPlanTemplate(lstDelTemplateSerialNo, clsListCTPT);
    }

    public int SaveDeliverRank(LANNEVELDeliverRankList clsListDeliverRank)
    {
        return base.Channel.SaveDeliverRank(clsListDeliverRank);
    }

    public int SaveIllPatientNurseRecordPlan(LANNEVELIllPatientNurseRecordPlanList clslistIllPNRP, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveIllPatientNurseRecordPlan(clslistIllPNRP, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNormalNurseRecord(LANNEVELNormalNurseRecord clsNNRSummary, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveNormalNurseRecord(clsNNRSummary, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNormalNurseRecordSheet(LANNEVELNormalNurseRecordSheetList clsListNormalNurseRecordSheet, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveNormalNurseRecordSheet(clsListNormalNurseRecordSheet, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNurseRecordImageSheet(LANNEVELNurseRecordImageSheetQry clsNurseRecordImageSheetQry, LANNEVELNurseRecordImageSheetList clsListNurseRecordImageSheet)
    {
        return base.Channel.SaveNurseRecordImageSheet(clsNurseRecordImageSheetQry, clsListNurseRecordImageSheet);
    }

    public int SaveNurseRecordTemplateList(LANNEVELNurseRecordTemplateList clsListTemplateInsert, LANNEVELNurseRecordTemplateList clsListTemplateUpdate)
    {
        return base.Channel.SaveNurseRecordTemplateList(clsListTemplateInsert, clsListTemplateUpdate);
    }

    public int SaveNursingOrderList(long[] lstSerialNo, LANNEVELNursingOrderList clsListUpdateNursingOrder, ref LANNEVELNursingOrderList clsListInsertNursingOrder)
    {
        return base.Channel.SaveNursingOrderList(lstSerialNo, clsListUpdateNursingOrder, ref clsListInsertNursingOrder);
    }

    public int SavePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate, LANNEVELVitalSignsRecList clsListVitalSignsRec, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SavePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate, clsListVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveSpecialNurseRecord(LANNEVELSpecialNurseRecordList clslistSNR, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveSpecialNurseRecord(clslistSNR, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveVitalSignsRec(LANNEVELVitalSignsRecList clsListVitalSignsRec, LANNEVELVitalSignsRecList clsListDeleteVitalSignsRec, LANNEVELActIndexTempList clsListActIndexTemp, ref LANNEVELActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveVitalSignsRec(clsListVitalSignsRec, clsListDeleteVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SearchCriticalNurseRecordSheet(LANNEVELCriticalNurseRecordSheetQry clsCNRQry, ref LANNEVELCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
    {
        return base.Channel.SearchCriticalNurseRecordSheet(clsCNRQry, ref clsListCriticalNurseRecordSheet);
    }

    public int SearchIllPatientNurseRecordPlan(LANNEVELIllPatientNurseRecordPlanQry clsIllPatientNurseRecordPlanQry, ref LANNEVELIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
    {
        return base.Channel.SearchIllPatientNurseRecordPlan(clsIllPatientNurseRecordPlanQry, ref clsListIllPatientNurseRecordPlan);
    }

    public int SearchNormalNurseImageSheet(LANNEVELNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref LANNEVELNormalOrSpecialImageSheetList clsListNormalRecordImageSheet)
    {
        return base.Channel.SearchNormalNurseImageSheet(clsNurseRecordImageSheetQry, ref clsListNormalRecordImageSheet);
    }

    public int SearchNormalNurseRecord(LANNEVELNormalNurseRecordQry clsNNRQry, ref LANNEVELNormalNurseRecordInfo clsNNRInfo)
    {
        return base.Channel.SearchNormalNurseRecord(clsNNRQry, ref clsNNRInfo);
    }

    public int FetchNewCriticalNurseSheetID(ref long lSerialID)
    {
        return base.Channel.FetchNewCriticalNurseSheetID(ref lSerialID);
    }
}
