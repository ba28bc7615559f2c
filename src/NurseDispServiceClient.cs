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

    public int SearchNormalNurseRecordSheet(IHDNormalNurseRecordSheetQry clsNNRQry, ref IHDNormalNurseRecordSheetList clslistNNRSheet)
    {
        return base.Channel.SearchNormalNurseRecordSheet(clsNNRQry, ref clslistNNRSheet);
    }

    public int SearchSpecialNurseImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref IHDNormalOrSpecialImageSheetList clsListNormalRecordImageSheet)
    {
        return base.Channel.SearchSpecialNurseImageSheet(clsNurseRecordImageSheetQry, ref clsListNormalRecordImageSheet);
    }

    public int SearchSpecialNurseRecord(IHDSpecialNurseRecordQry clsSNRQry, ref IHDSpecialNurseRecordList clslistSNR)
    {
        return base.Channel.SearchSpecialNurseRecord(clsSNRQry, ref clslistSNR);
    }

    public int UpdateIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
    {
        return base.Channel.UpdateIllPatientNurseRecordPlan(clsListIllPatientNurseRecordPlan);
    }

    public int UpdatePatVitalSignsRec(IHDVitalSignsRecList clsListVitalSignsRec, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.UpdatePatVitalSignsRec(clsListVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int UpdateSpecialNurseRecordPrintFlag(long[] lstSerialNo)
    {
        return base.Channel.UpdateSpecialNurseRecordPrintFlag(lstSerialNo);
    }

    public int GetVitalSignAndCustomizeSignInfo(IHDActDetailQuery clsVitalSignActQry, List<string> listItemName, IHDActIndexInfoList clsListActIndexInfo, ref IHDVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetVitalSignAndCustomizeSignInfo(clsVitalSignActQry, listItemName, clsListActIndexInfo, ref clsListVitalSignsRec);
    }

    public int GetOrderPatsNum(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref int nOrderingOperationNum, ref int nChildbirthNum)
    {
        return base.Channel.GetOrderPatsNum(strWardCode, dtLogDateTimeFrom, dtLogDateTimeTo, ref nOrderingOperationNum, ref nChildbirthNum);
    }

    public int GetSpecialAccountContent(string strWardCode, DateTime dtLogDateTimeFrom, DateTime dtLogDateTimeTo, ref IHDOrderList lstOrder)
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

    public int GetOperationOrderList(string strWardCode, ref IHDOrderList lstOrder)
    {
        return base.Channel.GetOperationOrderList(strWardCode, ref lstOrder);
    }

    public int GetChildBirthOrderList(string strWardCode, ref IHDOrderList lstOrder)
    {
        return base.Channel.GetChildBirthOrderList(strWardCode, ref lstOrder);
    }

    public int DeleteCriticalNurseRecordSheet(IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
    {
        return base.Channel.DeleteCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet);
    }

    public int DeleteIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clslistIllPNRP)
    {
        return base.Channel.DeleteIllPatientNurseRecordPlan(clslistIllPNRP);
    }

    public int DeleteNormalNurseRecordSheet(IHDNormalNurseRecordSheetList clslistNNRSheet)
    {
        return base.Channel.DeleteNormalNurseRecordSheet(clslistNNRSheet);
    }

    public int DeleteNurseRecordTemplateList(IHDNurseRecordTemplateList clsListTemplateDelete)
    {
        return base.Channel.DeleteNurseRecordTemplateList(clsListTemplateDelete);
    }

    public int DeletePatVitalSignsRecByEntity(IHDVitalSignsRec clsVitalSignsRec)
    {
        return base.Channel.DeletePatVitalSignsRecByEntity(clsVitalSignsRec);
    }

    public int DeletePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate)
    {
        return base.Channel.DeletePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate);
    }

    public int DeleteSpecialNurseRecord(IHDSpecialNurseRecordList clslistSNR)
    {
        return base.Channel.DeleteSpecialNurseRecord(clslistSNR);
    }

    public int GetCriticalTendPlanTemplate(IHDCriticalTendPlanTemplateQry clsCTPTQry, ref IHDCriticalTendPlanTemplateList clsListCTPT)
    {
        return base.Channel.GetCriticalTendPlanTemplate(clsCTPTQry, ref clsListCTPT);
    }

    public int GetDeliverRankInfo(IHDRankQry clsRankQry, ref IHDDeliverRankList clsListDeliverRank)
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

    public int GetNurseRecordTemplateList(string strDeptCode, int nShareLevel, ref IHDNurseRecordTemplateList clsListNurseRecordTemplate)
    {
        return base.Channel.GetNurseRecordTemplateList(strDeptCode, nShareLevel, ref clsListNurseRecordTemplate);
    }

    public int GetNursingOrderList(ref IHDNursingOrderList clsListNursingOrder)
    {
        return base.Channel.GetNursingOrderList(ref clsListNursingOrder);
    }

    public int GetPatVitalSignsRecList(IHDVitalSignsQry clsVitalSignsQry, ref IHDVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecList(clsVitalSignsQry, ref clsListVitalSignsRec);
    }

    public int GetPatVitalSignsRecListByDate(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref IHDVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecListByDate(strPatientId, nVisitId, dtStartDate, dtEndDate, ref clsListVitalSignsRec);
    }

    public int GetPatVitalSignsRecListByPatientList(IHDVitalSignQry clsVitalSignsQry, ref IHDVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.GetPatVitalSignsRecListByPatientList(clsVitalSignsQry, ref clsListVitalSignsRec);
    }

    public int InsertPatVitalSignsRec(IHDVitalSignsRecList clsListVitalSignsRec)
    {
        return base.Channel.InsertPatVitalSignsRec(clsListVitalSignsRec);
    }

    public int SaveCriticalNurseRecordSheet(IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveCriticalTendPlanTemplate(int[] lstDelTemplateSerialNo, IHDCriticalTendPlanTemplateList clsListCTPT)
    {
        return base.Channel.SaveCriticalTendPlanTemplate(lstDelTemplateSerialNo, clsListCTPT);
    }

    public int SaveDeliverRank(IHDDeliverRankList clsListDeliverRank)
    {
        return base.Channel.SaveDeliverRank(clsListDeliverRank);
    }

    public int SaveIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clslistIllPNRP, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveIllPatientNurseRecordPlan(clslistIllPNRP, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNormalNurseRecord(IHDNormalNurseRecord clsNNRSummary, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveNormalNurseRecord(clsNNRSummary, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNormalNurseRecordSheet(IHDNormalNurseRecordSheetList clsListNormalNurseRecordSheet, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveNormalNurseRecordSheet(clsListNormalNurseRecordSheet, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveNurseRecordImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, IHDNurseRecordImageSheetList clsListNurseRecordImageSheet)
    {
        return base.Channel.SaveNurseRecordImageSheet(clsNurseRecordImageSheetQry, clsListNurseRecordImageSheet);
    }

    public int SaveNurseRecordTemplateList(IHDNurseRecordTemplateList clsListTemplateInsert, IHDNurseRecordTemplateList clsListTemplateUpdate)
    {
        return base.Channel.SaveNurseRecordTemplateList(clsListTemplateInsert, clsListTemplateUpdate);
    }

    public int SaveNursingOrderList(long[] lstSerialNo, IHDNursingOrderList clsListUpdateNursingOrder, ref IHDNursingOrderList clsListInsertNursingOrder)
    {
        return base.Channel.SaveNursingOrderList(lstSerialNo, clsListUpdateNursingOrder, ref clsListInsertNursingOrder);
    }

    public int SavePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate, IHDVitalSignsRecList clsListVitalSignsRec, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SavePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate, clsListVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveSpecialNurseRecord(IHDSpecialNurseRecordList clslistSNR, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveSpecialNurseRecord(clslistSNR, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SaveVitalSignsRec(IHDVitalSignsRecList clsListVitalSignsRec, IHDVitalSignsRecList clsListDeleteVitalSignsRec, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveVitalSignsRec(clsListVitalSignsRec, clsListDeleteVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
    }

    public int SearchCriticalNurseRecordSheet(IHDCriticalNurseRecordSheetQry clsCNRQry, ref IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
    {
        return base.Channel.SearchCriticalNurseRecordSheet(clsCNRQry, ref clsListCriticalNurseRecordSheet);
    }

    public int SearchIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanQry clsIllPatientNurseRecordPlanQry, ref IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
    {
        return base.Channel.SearchIllPatientNurseRecordPlan(clsIllPatientNurseRecordPlanQry, ref clsListIllPatientNurseRecordPlan);
    }

    public int SearchNormalNurseImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, ref IHDNormalOrSpecialImageSheetList clsListNormalRecordImageSheet)
    {
        return base.Channel.SearchNormalNurseImageSheet(clsNurseRecordImageSheetQry, ref clsListNormalRecordImageSheet);
    }

    public int SearchNormalNurseRecord(IHDNormalNurseRecordQry clsNNRQry, ref IHDNormalNurseRecordInfo clsNNRInfo)
    {
        return base.Channel.SearchNormalNurseRecord(clsNNRQry, ref clsNNRInfo);
    }

    public int FetchNewCriticalNurseSheetID(ref long lSerialID)
    {
        return base.Channel.FetchNewCriticalNurseSheetID(ref lSerialID);
    }
}
