[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class OperationServiceClient : System.ServiceModel.ClientBase<IOperationService>, IOperationService {
    
    public OperationServiceClient() {
    }
    
    public OperationServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public OperationServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OperationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OperationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int GetPatOperInfo(string strPatID, int nVisistID, ref EMRS.DataModel.IHDPatOperationInfoList clsListPatOperInfo) {
        return base.Channel.GetPatOperInfo(strPatID, nVisistID, ref clsListPatOperInfo);
    }
    
    public int GetPatOperInfoSummary(string strPatID, int nVisistID, ref EMRS.DataModel.IHDPatOperationInfoSummaryList clsListPatOperationInfoSummary) {
        return base.Channel.GetPatOperInfoSummary(strPatID, nVisistID, ref clsListPatOperationInfoSummary);
    }
    
    public int GetOperApplyPatList(string strDeptCode, string strWardCode, ref EMRS.DataModel.IHDPatOperApplyList clsListPatOperApply) {
        return base.Channel.GetOperApplyPatList(strDeptCode, strWardCode, ref clsListPatOperApply);
    }
    
    public int DeletePatOperInfo(EMRS.DataModel.IHDPatOperationInfo clsPatOperationInfo) {
        return base.Channel.DeletePatOperInfo(clsPatOperationInfo);
    }
    
    public int InsertPatOperInfoList(EMRS.DataModel.IHDPatOperationInfoList clsListPatOperInfo) {
        return base.Channel.InsertPatOperInfoList(clsListPatOperInfo);
    }
    
    public int SearchPatOperOrder(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDPatOperationOrderList clsListPatOperOrder) {
        return base.Channel.SearchPatOperOrder(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatOperQry, ref clsListPatOperOrder);
    }
    
    public int SearchOperSchedule(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDPatOperationOrderList clsListPatOperOrder) {
        return base.Channel.SearchOperSchedule(clsPatOperQry, ref clsListPatOperOrder);
    }
    
    public int GetPatOperOrderCount(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref int nCount) {
        return base.Channel.GetPatOperOrderCount(clsPatOperQry, ref nCount);
    }
    
    public int InsertOperationApply(ref EMRS.DataModel.IHDOperationApply clsOperationApply, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.InsertOperationApply(ref clsOperationApply, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int SaveOperationApplyAndOrderList(ref EMRS.DataModel.IHDOperationApply clsOperationApply, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex, EMRS.DataModel.IHDDocOrderList clsListInsertDocOrder, EMRS.DataModel.IHDActIndexTempList clsListOrderActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListOrderActIndex) {
        return base.Channel.SaveOperationApplyAndOrderList(ref clsOperationApply, clsListActIndexTemp, ref clsListActIndex, clsListInsertDocOrder, clsListOrderActIndexTemp, ref clsListOrderActIndex);
    }
    
    public int GetPatOperOrderList(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref EMRS.DataModel.IHDOperationList clsListOperation) {
        return base.Channel.GetPatOperOrderList(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatOperQry, ref clsListOperation);
    }
    
    public int CancelPatOperOrder(string strPID, int nVisitID, int nOperID, ref bool bSucceed, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.CancelPatOperOrder(strPID, nVisitID, nOperID, ref bSucceed, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int SearchPatOperOrderCount(EMRS.DataModel.IHDPatOperationQry clsPatOperQry, ref int nCount) {
        return base.Channel.SearchPatOperOrderCount(clsPatOperQry, ref nCount);
    }
    
    public int GetOperationExpInfo(string strPID, int nVisitID, int nOperID, bool bSearchSchedule, ref EMRS.DataModel.IHDOperationExpInfo clsOperationExpInfo) {
        return base.Channel.GetOperationExpInfo(strPID, nVisitID, nOperID, bSearchSchedule, ref clsOperationExpInfo);
    }
    
    public int GetOperationInfo(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDOperationNamePerformed clsOperationInfo) {
        return base.Channel.GetOperationInfo(strPatientId, nVisitId, ref clsOperationInfo);
    }
    
    public int GetOperationScheduleCount(string strPatientId, int nVisitId, ref int nCount) {
        return base.Channel.GetOperationScheduleCount(strPatientId, nVisitId, ref nCount);
    }
    
    public int GetOperationReport(string strOperationNo, ref EMRS.DataModel.IHDOperationReportList clsListOperationReport) {
        return base.Channel.GetOperationReport(strOperationNo, ref clsListOperationReport);
    }
    
    public int GetOperationResultStatusList(EMRS.DataModel.IHDOperationOperIdInfoList clsListOperationOperId, ref EMRS.DataModel.IHDOperationResultStatusInfoList clsListOperationResultStatusInfo) {
        return base.Channel.GetOperationResultStatusList(clsListOperationOperId, ref clsListOperationResultStatusInfo);
    }
    
    public int GetOperationAndScale(string strPatientId, int nVisitId, ref string strOperation, ref string strOperationScale) {
        return base.Channel.GetOperationAndScale(strPatientId, nVisitId, ref strOperation, ref strOperationScale);
    }
    
    public int FetchNewOperationNo(ref long lSerialNo) {
        return base.Channel.FetchNewOperationNo(ref lSerialNo);
    }
    
    public int GetOperationMasterDate(string strPatientId, int nVisitId, System.DateTime dtStartDate, System.DateTime dtEndDate, ref System.DateTime dtStartDateTime) {
        return base.Channel.GetOperationMasterDate(strPatientId, nVisitId, dtStartDate, dtEndDate, ref dtStartDateTime);
    }
    
    public int GetInHospitalPatOperation(bool bolIsNormal, ref EMRS.DataModel.IHDPatAndOperationInfoList clsListPatAndOperationInfo) {
        return base.Channel.GetInHospitalPatOperation(bolIsNormal, ref clsListPatAndOperationInfo);
    }
    
    public int SaveInhosPitalOperationList(EMRS.DataModel.IHDFZOperationApplyList clsListDeleteFZOperationApply, EMRS.DataModel.IHDFZOperationApplyList clsListFZOperationApply) {
        return base.Channel.SaveInhosPitalOperationList(clsListDeleteFZOperationApply, clsListFZOperationApply);
    }
    
    public int AddOperationScheduleList(EMRS.DataModel.IHDFZOperationApplyList clsListFZOperationApply) {
        return base.Channel.AddOperationScheduleList(clsListFZOperationApply);
    }
    
    public int GetPdfPath(ref string strPdfPath) {
        return base.Channel.GetPdfPath(ref strPdfPath);
    }
}
