[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class ADTServiceClient : System.ServiceModel.ClientBase<IADTService>, IADTService {
    
    public ADTServiceClient() {
    }
    
    public ADTServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ADTServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ADTServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ADTServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int SearchAdmitingPatList(EMRS.DataModel.IHDADTPatQry clsADTPatQry, ref EMRS.DataModel.IHDADTPatList clsListADTPat) {
        return base.Channel.SearchAdmitingPatList(clsADTPatQry, ref clsListADTPat);
    }
    
    public int SearchTransferingPatList(EMRS.DataModel.IHDADTPatQry clsADTPatQry, ref EMRS.DataModel.IHDADTPatList clsListADTPat) {
        return base.Channel.SearchTransferingPatList(clsADTPatQry, ref clsListADTPat);
    }
    
    public int SearchWaitBedPatList(EMRS.DataModel.IHDWaitBedPatsQry clsWaitBedPatsQry, ref EMRS.DataModel.IHDWaitBedPatsList clsListWaitBedPat) {
        return base.Channel.SearchWaitBedPatList(clsWaitBedPatsQry, ref clsListWaitBedPat);
    }
    
    public int PerformPatNewIn(EMRS.DataModel.IHDTransferInfo clsTransferInfo, EMRS.DataModel.IHDVitalSignsRec clsVitalSignRec) {
        return base.Channel.PerformPatNewIn(clsTransferInfo, clsVitalSignRec);
    }
    
    public int PerformPatDischarg(string strPatID, int nVisitID, System.DateTime dtDischargeDateTime, char chDischargeDisposition) {
        return base.Channel.PerformPatDischarg(strPatID, nVisitID, dtDischargeDateTime, chDischargeDisposition);
    }
    
    public int PerformPatTransIn(EMRS.DataModel.IHDTransferInfo clsTransferInfo) {
        return base.Channel.PerformPatTransIn(clsTransferInfo);
    }
    
    public int PerformPatTransOut(string strPatID, int nVisitID, string strDeptCode, System.DateTime dtDischargeDateTime) {
        return base.Channel.PerformPatTransOut(strPatID, nVisitID, strDeptCode, dtDischargeDateTime);
    }
    
    public int CancelPatDischarge(string strPatID, int nVisitID, string strDeptCode, int nBedNo) {
        return base.Channel.CancelPatDischarge(strPatID, nVisitID, strDeptCode, nBedNo);
    }
    
    public int CancelPatTransIn(string strPatID, int nVisitID) {
        return base.Channel.CancelPatTransIn(strPatID, nVisitID);
    }
    
    public int InsertWaitBedPats(EMRS.DataModel.IHDWaitBedPats clsIHDWaitBedPats, ref int nWaitNo) {
        return base.Channel.InsertWaitBedPats(clsIHDWaitBedPats, ref nWaitNo);
    }
    
    public int UpdateWaitBedPats(EMRS.DataModel.IHDWaitBedPats clsIHDWaitBedPats) {
        return base.Channel.UpdateWaitBedPats(clsIHDWaitBedPats);
    }
    
    public int GetPreDischargePatList(string strWardCode, ref EMRS.DataModel.IHDPreDischargePatList clsListPreDischargePat) {
        return base.Channel.GetPreDischargePatList(strWardCode, ref clsListPreDischargePat);
    }
    
    public int InsertBasicPreDischargePatList(EMRS.DataModel.IHDBasicPreDischargePatList clsListBasicPreDischargePat) {
        return base.Channel.InsertBasicPreDischargePatList(clsListBasicPreDischargePat);
    }
    
    public int DeletePreDischargedPats(string[] strListPatient) {
        return base.Channel.DeletePreDischargedPats(strListPatient);
    }
    
    public int UpdateBasicPreDischargedPats(EMRS.DataModel.IHDBasicPreDischargePatList clsListBasicPreDischargePat) {
        return base.Channel.UpdateBasicPreDischargedPats(clsListBasicPreDischargePat);
    }
    
    public int InsertPatADTLog(EMRS.DataModel.IHDPatAdtLog clsPatADTLog) {
        return base.Channel.InsertPatADTLog(clsPatADTLog);
    }
    
    public int InsertReferral(EMRS.DataModel.IHDReferral clsReferral) {
        return base.Channel.InsertReferral(clsReferral);
    }
    
    public int DeleteWaitBedPats(EMRS.DataModel.IHDWaitBedPatsDeleteQry clsWaitBedPatsDelQry) {
        return base.Channel.DeleteWaitBedPats(clsWaitBedPatsDelQry);
    }
    
    public int IsCancelPatTransIn(string strPatientID, int nVisitID, ref EMRS.DataModel.IHDEnumCancelValid eCancelValid) {
        return base.Channel.IsCancelPatTransIn(strPatientID, nVisitID, ref eCancelValid);
    }
    
    public int GetCanCancelTransInPats(string strWardCode, ref EMRS.DataModel.IHDInPatBasicInfoList clsListCanCancelTransInPats) {
        return base.Channel.GetCanCancelTransInPats(strWardCode, ref clsListCanCancelTransInPats);
    }
    
    public int SavePreDischargedPats(string[] strListDeletedPatient, EMRS.DataModel.IHDBasicPreDischargePatList clsListAddedDischarge, EMRS.DataModel.IHDBasicPreDischargePatList clsListChangedDischarge) {
        return base.Channel.SavePreDischargedPats(strListDeletedPatient, clsListAddedDischarge, clsListChangedDischarge);
    }
    
    public int GetPatAdtLog(string strPatientID, int nVisitID, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog) {
        return base.Channel.GetPatAdtLog(strPatientID, nVisitID, eListAction, ref clsListPatAdtLog);
    }
    
    public int GetPatsAdtLog(string strPatientID, int nVisitID, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog) {
        return base.Channel.GetPatsAdtLog(strPatientID, nVisitID, eListAction, dtStart, dtEnd, ref clsListPatAdtLog);
    }
    
    public int GetAdtLogByDept(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogList clsListPatAdtLog) {
        return base.Channel.GetAdtLogByDept(strWardCode, strDeptCode, eListAction, dtStart, dtEnd, ref clsListPatAdtLog);
    }
    
    public int GetAdtLogCountBySex(string strWardCode, string strDeptCode, string strSex, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref int nCount) {
        return base.Channel.GetAdtLogCountBySex(strWardCode, strDeptCode, strSex, eListAction, dtStart, dtEnd, ref nCount);
    }
    
    public int GetPatInAdtLogInfo(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLogDiag) {
        return base.Channel.GetPatInAdtLogInfo(strWardCode, strDeptCode, eListAction, dtStart, dtEnd, ref clsListPatAdtLogDiag);
    }
    
    public int GetPatDiagAdtLogInfo(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLogDiag) {
        return base.Channel.GetPatDiagAdtLogInfo(strWardCode, strDeptCode, eListAction, dtStart, dtEnd, ref clsListPatAdtLogDiag);
    }
    
    public int SearchInAdtLog(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatStatusChgList eListAction, System.DateTime dtStart, System.DateTime dtEnd, ref EMRS.DataModel.IHDPatAdtLogDiagList clsListPatAdtLog) {
        return base.Channel.SearchInAdtLog(strWardCode, strDeptCode, eListAction, dtStart, dtEnd, ref clsListPatAdtLog);
    }
    
    public int GetHospitalIndex(ref EMRS.DataModel.IHDHospitalIndexList clsListHospitalIndex) {
        return base.Channel.GetHospitalIndex(ref clsListHospitalIndex);
    }
    
    public int GetReferral(EMRS.DataModel.IHDReferralQry clsQry, ref EMRS.DataModel.IHDReferralList clsListReferral) {
        return base.Channel.GetReferral(clsQry, ref clsListReferral);
    }
    
    public int GetEHRDeptList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo) {
        return base.Channel.GetEHRDeptList(ref clsListDeptInfo);
    }
    
    public int CancelPatTransOut(string strPatID, int nVisitID, string strWardCode, int nBedNo) {
        return base.Channel.CancelPatTransOut(strPatID, nVisitID, strWardCode, nBedNo);
    }
    
    public int GetPatAdtLogDays(string strPatientID, int nVisitID, ref int nSeriousDays, ref int nCriticalDays) {
        return base.Channel.GetPatAdtLogDays(strPatientID, nVisitID, ref nSeriousDays, ref nCriticalDays);
    }
}
