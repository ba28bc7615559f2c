using System;
using EMRS.DataModel;
using NorbeLio.LabTestService;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
public class LabTestServiceClient : System.ServiceModel.ClientBase<ILabTestService>, ILabTestService
{
    public LabTestServiceClient() {
    }
    
    public LabTestServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public LabTestServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public LabTestServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public LabTestServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int GetPatLabTestAllList(IHDPatLabTestQry clsPatLabTestQry, ref IHDLabTestApplyList clsListLabTestApply) {
        return base.Channel.GetPatLabTestAllList(clsPatLabTestQry, ref clsListLabTestApply);
    }
    
    public int SearchLabTestResult(IHDLabTestResultQry clsLabTestResultQry, ref IHDPatLabTestResultList clsListPatLabTestResult) {
        return base.Channel.SearchLabTestResult(clsLabTestResultQry, ref clsListPatLabTestResult);
    }
    
    public int GetPatLabTestItemResultList(IHDPatLabTestItemResultQry clsPatLabTestItemResultQry, ref IHDPatLabTestResultList clsListPatLabTestResult) {
        return base.Channel.GetPatLabTestItemResultList(clsPatLabTestItemResultQry, ref clsListPatLabTestResult);
    }
    
    public int GetLabSheetItem(string strSheetID, ref IHDLabSheetItemList clsListLabSheetItem) {
        return base.Channel.GetLabSheetItem(strSheetID, ref clsListLabSheetItem);
    }
    
    public int InsertPatLabTestApply(IHDLabTestApply clsLabTestApply, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex) {
        return base.Channel.InsertPatLabTestApply(clsLabTestApply, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int DeletePatLabTestApply(string strApplyNum, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex) {
        return base.Channel.DeletePatLabTestApply(strApplyNum, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int FetchNewLabTestNo(ref string strTestNo) {
        return base.Channel.FetchNewLabTestNo(ref strTestNo);
    }
    
    public int GetLabTestTemplateMasterList(string strDeptCode, ref IHDLabTestTemplateMasterList clsListLabTestTemplateMaster) {
        return base.Channel.GetLabTestTemplateMasterList(strDeptCode, ref clsListLabTestTemplateMaster);
    }
    
    public int GetLabTestTemplateItemList(long lLabTestTemplateID, ref IHDLabTestTemplateItemList clsListLabTestTemplateItem) {
        return base.Channel.GetLabTestTemplateItemList(lLabTestTemplateID, ref clsListLabTestTemplateItem);
    }
    
    public int GetLabTestTemplateID(string strDeptCode, string strTemplateName, ref long lLabTestTemplateID) {
        return base.Channel.GetLabTestTemplateID(strDeptCode, strTemplateName, ref lLabTestTemplateID);
    }
    
    public int FetchNewLabTestTemplateID(ref long lLabTestTemplateID) {
        return base.Channel.FetchNewLabTestTemplateID(ref lLabTestTemplateID);
    }
    
    public int InsertLabTestTemplate(IHDLabTestTemplateMaster clsLabTestTemplateMaster, IHDLabTestTemplateItemList clsListLabTestTemplateItem) {
        return base.Channel.InsertLabTestTemplate(clsLabTestTemplateMaster, clsListLabTestTemplateItem);
    }
    
    public int DeleteLabTestTemplate(long lLabTestTemplateID) {
        return base.Channel.DeleteLabTestTemplate(lLabTestTemplateID);
    }
    
    public int UpdateLabTestTemplateMasterName(long lLabTestTemplateID, string strLabTestTemplateName) {
        return base.Channel.UpdateLabTestTemplateMasterName(lLabTestTemplateID, strLabTestTemplateName);
    }
    
    public int UpdateLabTestTemplateItem(long lLabTestTemplateID, IHDLabTestTemplateItemList clsListLabTestTemplateItem) {
        return base.Channel.UpdateLabTestTemplateItem(lLabTestTemplateID, clsListLabTestTemplateItem);
    }
    
    public int GetItemClassByItemCode(string strItemCode, ref string strItemClass) {
        return base.Channel.GetItemClassByItemCode(strItemCode, ref strItemClass);
    }
    
    public int ExistsLabTestNo(string strTestNo, ref bool bExists) {
        return base.Channel.ExistsLabTestNo(strTestNo, ref bExists);
    }
    
    public int UpdateLabTestApply(string strTestNo, IHDLabTestItemList clsListLabTestItem) {
        return base.Channel.UpdateLabTestApply(strTestNo, clsListLabTestItem);
    }
    
    public int GetLabTestByTestNo(string strTestNo, ref IHDPatLabTest clsPatLabTest) {
        return base.Channel.GetLabTestByTestNo(strTestNo, ref clsPatLabTest);
    }
    
    public int GetLabReportItemInfo(string strItemCode, ref IHDLabReportItem clsLabReportItem) {
        return base.Channel.GetLabReportItemInfo(strItemCode, ref clsLabReportItem);
    }
    
    public int GetLabResult(IHDLabResultQry clsLabResultQry, ref IHDLabResultList clsListLabResult) {
        return base.Channel.GetLabResult(clsLabResultQry, ref clsListLabResult);
    }
    
    public int SaveOutpLabTestApply(IHDLabTestApply clsLabTestApply, IHDOutpTreatList clsListOutpTreat, ref IHDOutpOrder clsOutpOrder, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex) {
        return base.Channel.SaveOutpLabTestApply(clsLabTestApply, clsListOutpTreat, ref clsOutpOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int SaveInpLabTestApply(IHDLabTestApply clsLabTestApply, ref IHDDocOrderList clsListDocOrder, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex) {
        return base.Channel.SaveInpLabTestApply(clsLabTestApply, ref clsListDocOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int GetLabTestResultStatusList(IHDTestNoList clsListLabTestNo, ref IHDLabResultStatusInfoList clsListLabResultStatusInfo) {
        return base.Channel.GetLabTestResultStatusList(clsListLabTestNo, ref clsListLabResultStatusInfo);
    }
    
    public int UpdateLabTestTemplate(long lLabTestTemplateID, string strLabTestTemplateName, IHDLabTestTemplateItemList clsListLabTestTemplateItem) {
        return base.Channel.UpdateLabTestTemplate(lLabTestTemplateID, strLabTestTemplateName, clsListLabTestTemplateItem);
    }
    
    public int GetSpecimen(IHDGetSpecimenQry clsGetSpecimenQry, ref string[] lststrSpecimen) {
        return base.Channel.GetSpecimen(clsGetSpecimenQry, ref lststrSpecimen);
    }
    
    public int GetPrepayments(string strPatientId, int nVisitId, ref System.Nullable<double> dPrepayments, ref System.Nullable<double> dTotalCharge) {
        return base.Channel.GetPrepayments(strPatientId, nVisitId, ref dPrepayments, ref dTotalCharge);
    }
    
    public int GetLabTestNoAndDateList(string strPatientId, int nVisitId, ref IHDLabTestNoAndDateList clsListLabTestNoAndDate) {
        return base.Channel.GetLabTestNoAndDateList(strPatientId, nVisitId, ref clsListLabTestNoAndDate);
    }
    
    public int GetRemindCaption(IHDRemindCaptionQryList clsListRemindCaptionQry, ref IHDRemindCaptionList clsListRemindCaption) {
        return base.Channel.GetRemindCaption(clsListRemindCaptionQry, ref clsListRemindCaption);
    }
    
    public int GetReportItemList(ref IHDLabReportItemList listLabReportItem) {
        return base.Channel.GetReportItemList(ref listLabReportItem);
    }
    
    public int GetSelectedReportItem(string strPatientID, int nVisitID, ref string[] listItemName) {
        return base.Channel.GetSelectedReportItem(strPatientID, nVisitID, ref listItemName);
    }
    
    public int SaveSelectedReportItem(string strPatientID, int nVisitID, string[] listItemName) {
        return base.Channel.SaveSelectedReportItem(strPatientID, nVisitID, listItemName);
    }
    
    public int GetLabSheetItemByClassName(string strClassName, ref IHDLabSheetItemList clsListLabSheetItem) {
        return base.Channel.GetLabSheetItemByClassName(strClassName, ref clsListLabSheetItem);
    }

    public int GetLabTestMaster(EMRS.DataModel.IHDPatLabTestMasterQry clsPatLabTestMasterQry, ref EMRS.DataModel.IHDLabTestApplyList clsListLabTestApply)
    {
        return base.Channel.GetLabTestMaster(clsPatLabTestMasterQry, ref clsListLabTestApply);
    }

    public int SearchLabTestMasterAndResult(EMRS.DataModel.IHDLabTestResultQry clsLabTestResultQry
        , ref EMRS.DataModel.IHDLabTestApplyList clsListLabTestApply)
    {
        return base.Channel.SearchLabTestMasterAndResult(clsLabTestResultQry, ref clsListLabTestApply);
    }
}
