using System;


/// <remarks/>
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IADTService")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IADTService
{
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/SearchAdmitingPatList", ReplyAction="http://tempuri.org/IADTService/SearchAdmitingPatListResponse")]
    int SearchAdmitingPatList(EMRS.DataModel.IHDADTPatQry clsADTPatQry, ref EMRS.DataModel.IHDADTPatList clsListADTPat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/SearchTransferingPatList", ReplyAction="http://tempuri.org/IADTService/SearchTransferingPatListResponse")]
    int SearchTransferingPatList(EMRS.DataModel.IHDADTPatQry clsADTPatQry, ref EMRS.DataModel.IHDADTPatList clsListADTPat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/SearchWaitBedPatList", ReplyAction="http://tempuri.org/IADTService/SearchWaitBedPatListResponse")]
    int SearchWaitBedPatList(EMRS.DataModel.IHDWaitBedPatsQry clsWaitBedPatsQry, ref EMRS.DataModel.IHDWaitBedPatsList clsListWaitBedPat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/PerformPatNewIn", ReplyAction="http://tempuri.org/IADTService/PerformPatNewInResponse")]
    int PerformPatNewIn(EMRS.DataModel.IHDTransferInfo clsTransferInfo, EMRS.DataModel.IHDVitalSignsRec clsVitalSignRec);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/PerformPatDischarg", ReplyAction="http://tempuri.org/IADTService/PerformPatDischargResponse")]
    int PerformPatDischarg(string strPatID, int nVisitID, System.DateTime dtDischargeDateTime, char chDischargeDisposition);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/PerformPatTransIn", ReplyAction="http://tempuri.org/IADTService/PerformPatTransInResponse")]
    int PerformPatTransIn(EMRS.DataModel.IHDTransferInfo clsTransferInfo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/PerformPatTransOut", ReplyAction="http://tempuri.org/IADTService/PerformPatTransOutResponse")]
    int PerformPatTransOut(string strPatID, int nVisitID, string strDeptCode, System.DateTime dtDischargeDateTime);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/CancelPatDischarge", ReplyAction="http://tempuri.org/IADTService/CancelPatDischargeResponse")]
    int CancelPatDischarge(string strPatID, int nVisitID, string strDeptCode, int nBedNo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/CancelPatTransIn", ReplyAction="http://tempuri.org/IADTService/CancelPatTransInResponse")]
    int CancelPatTransIn(string strPatID, int nVisitID);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/InsertWaitBedPats", ReplyAction="http://tempuri.org/IADTService/InsertWaitBedPatsResponse")]
    int InsertWaitBedPats(EMRS.DataModel.IHDWaitBedPats clsIHDWaitBedPats, ref int nWaitNo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/UpdateWaitBedPats", ReplyAction="http://tempuri.org/IADTService/UpdateWaitBedPatsResponse")]
    int UpdateWaitBedPats(EMRS.DataModel.IHDWaitBedPats clsIHDWaitBedPats);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPreDischargePatList", ReplyAction="http://tempuri.org/IADTService/GetPreDischargePatListResponse")]
    int GetPreDischargePatList(string strWardCode, ref EMRS.DataModel.IHDPreDischargePatList clsListPreDischargePat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/InsertBasicPreDischargePatList", ReplyAction="http://tempuri.org/IADTService/InsertBasicPreDischargePatListResponse")]
    int InsertBasicPreDischargePatList(EMRS.DataModel.IHDBasicPreDischargePatList clsListBasicPreDischargePat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/DeletePreDischargedPats", ReplyAction="http://tempuri.org/IADTService/DeletePreDischargedPatsResponse")]
    int DeletePreDischargedPats(string[] strListPatient);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/UpdateBasicPreDischargedPats", ReplyAction="http://tempuri.org/IADTService/UpdateBasicPreDischargedPatsResponse")]
    int UpdateBasicPreDischargedPats(EMRS.DataModel.IHDBasicPreDischargePatList clsListBasicPreDischargePat);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/InsertPatADTLog", ReplyAction="http://tempuri.org/IADTService/InsertPatADTLogResponse")]
    int InsertPatADTLog(EMRS.DataModel.IHDPatAdtLog clsPatADTLog);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/InsertReferral", ReplyAction="http://tempuri.org/IADTService/InsertReferralResponse")]
    int InsertReferral(EMRS.DataModel.IHDReferral clsReferral);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/DeleteWaitBedPats", ReplyAction="http://tempuri.org/IADTService/DeleteWaitBedPatsResponse")]
    int DeleteWaitBedPats(EMRS.DataModel.IHDWaitBedPatsDeleteQry clsWaitBedPatsDelQry);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/IsCancelPatTransIn", ReplyAction="http://tempuri.org/IADTService/IsCancelPatTransInResponse")]
    int IsCancelPatTransIn(string strPatientID, int nVisitID, ref EMRS.DataModel.IHDEnumCancelValid eCancelValid);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetCanCancelTransInPats", ReplyAction="http://tempuri.org/IADTService/GetCanCancelTransInPatsResponse")]
    int GetCanCancelTransInPats(string strWardCode, ref EMRS.DataModel.IHDInPatBasicInfoList clsListCanCancelTransInPats);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/SavePreDischargedPats", ReplyAction="http://tempuri.org/IADTService/SavePreDischargedPatsResponse")]
    int SavePreDischargedPats(string[] strListDeletedPatient, EMRS.DataModel.IHDBasicPreDischargePatList clsListAddedDischarge, EMRS.DataModel.IHDBasicPreDischargePatList clsListChangedDischarge);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPatAdtLog", ReplyAction="http://tempuri.org/IADTService/GetPatAdtLogResponse")]
    int GetPatAdtLog(string strPatientID, int nVisitID, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPatsAdtLog", ReplyAction="http://tempuri.org/IADTService/GetPatsAdtLogResponse")]
    int GetPatsAdtLog(string strPatientID, int nVisitID, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetAdtLogByDept", ReplyAction="http://tempuri.org/IADTService/GetAdtLogByDeptResponse")]
    int GetAdtLogByDept(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetAdtLogCountBySex", ReplyAction="http://tempuri.org/IADTService/GetAdtLogCountBySexResponse")]
    int GetAdtLogCountBySex(string strWardCode, string strDeptCode, string strSex, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref int nCount);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPatInAdtLogInfo", ReplyAction="http://tempuri.org/IADTService/GetPatInAdtLogInfoResponse")]
    int GetPatInAdtLogInfo(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLogDiag);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPatDiagAdtLogInfo", ReplyAction="http://tempuri.org/IADTService/GetPatDiagAdtLogInfoResponse")]
    int GetPatDiagAdtLogInfo(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLogDiag);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/SearchInAdtLog", ReplyAction="http://tempuri.org/IADTService/SearchInAdtLogResponse")]
    int SearchInAdtLog(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLog);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetHospitalIndex", ReplyAction="http://tempuri.org/IADTService/GetHospitalIndexResponse")]
    int GetHospitalIndex(ref EMRS.DataModel.IHDHospitalIndexList clsListHospitalIndex);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetReferral", ReplyAction="http://tempuri.org/IADTService/GetReferralResponse")]
    int GetReferral(EMRS.DataModel.IHDReferralQry clsQry, ref EMRS.DataModel.IHDReferralList clsListReferral);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetEHRDeptList", ReplyAction="http://tempuri.org/IADTService/GetEHRDeptListResponse")]
    int GetEHRDeptList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/CancelPatTransOut", ReplyAction="http://tempuri.org/IADTService/CancelPatTransOutResponse")]
    int CancelPatTransOut(string strPatID, int nVisitID, string strWardCode, int nBedNo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IADTService/GetPatAdtLogDays", ReplyAction="http://tempuri.org/IADTService/GetPatAdtLogDaysResponse")]
    int GetPatAdtLogDays(string strPatientID, int nVisitID, ref int nSeriousDays, ref int nCriticalDays);
}
