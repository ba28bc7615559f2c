namespace NorbeLio.LabTestService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ILabTestService")]
    public interface ILabTestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetPatLabTestAllList", ReplyAction="http://tempuri.org/ILabTestService/GetPatLabTestAllListResponse")]
        int GetPatLabTestAllList(EMRS.DataModel.IHDPatLabTestQry clsPatLabTestQry, ref EMRS.DataModel.IHDLabTestApplyList clsListLabTestApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/SearchLabTestResult", ReplyAction="http://tempuri.org/ILabTestService/SearchLabTestResultResponse")]
        int SearchLabTestResult(EMRS.DataModel.IHDLabTestResultQry clsLabTestResultQry, ref EMRS.DataModel.IHDPatLabTestResultList clsListPatLabTestResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetPatLabTestItemResultList", ReplyAction="http://tempuri.org/ILabTestService/GetPatLabTestItemResultListResponse")]
        int GetPatLabTestItemResultList(EMRS.DataModel.IHDPatLabTestItemResultQry clsPatLabTestItemResultQry, ref EMRS.DataModel.IHDPatLabTestResultList clsListPatLabTestResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabSheetItem", ReplyAction="http://tempuri.org/ILabTestService/GetLabSheetItemResponse")]
        int GetLabSheetItem(string strSheetID, ref EMRS.DataModel.IHDLabSheetItemList clsListLabSheetItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/InsertPatLabTestApply", ReplyAction="http://tempuri.org/ILabTestService/InsertPatLabTestApplyResponse")]
        int InsertPatLabTestApply(EMRS.DataModel.IHDLabTestApply clsLabTestApply, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/DeletePatLabTestApply", ReplyAction="http://tempuri.org/ILabTestService/DeletePatLabTestApplyResponse")]
        int DeletePatLabTestApply(string strApplyNum, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/FetchNewLabTestNo", ReplyAction="http://tempuri.org/ILabTestService/FetchNewLabTestNoResponse")]
        int FetchNewLabTestNo(ref string strTestNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestTemplateMasterList", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestTemplateMasterListResponse")]
        int GetLabTestTemplateMasterList(string strDeptCode, ref EMRS.DataModel.IHDLabTestTemplateMasterList clsListLabTestTemplateMaster);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestTemplateItemList", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestTemplateItemListResponse")]
        int GetLabTestTemplateItemList(long lLabTestTemplateID, ref EMRS.DataModel.IHDLabTestTemplateItemList clsListLabTestTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestTemplateID", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestTemplateIDResponse")]
        int GetLabTestTemplateID(string strDeptCode, string strTemplateName, ref long lLabTestTemplateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/FetchNewLabTestTemplateID", ReplyAction="http://tempuri.org/ILabTestService/FetchNewLabTestTemplateIDResponse")]
        int FetchNewLabTestTemplateID(ref long lLabTestTemplateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/InsertLabTestTemplate", ReplyAction="http://tempuri.org/ILabTestService/InsertLabTestTemplateResponse")]
        int InsertLabTestTemplate(EMRS.DataModel.IHDLabTestTemplateMaster clsLabTestTemplateMaster, EMRS.DataModel.IHDLabTestTemplateItemList clsListLabTestTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/DeleteLabTestTemplate", ReplyAction="http://tempuri.org/ILabTestService/DeleteLabTestTemplateResponse")]
        int DeleteLabTestTemplate(long lLabTestTemplateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/UpdateLabTestTemplateMasterName", ReplyAction="http://tempuri.org/ILabTestService/UpdateLabTestTemplateMasterNameResponse")]
        int UpdateLabTestTemplateMasterName(long lLabTestTemplateID, string strLabTestTemplateName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/UpdateLabTestTemplateItem", ReplyAction="http://tempuri.org/ILabTestService/UpdateLabTestTemplateItemResponse")]
        int UpdateLabTestTemplateItem(long lLabTestTemplateID, EMRS.DataModel.IHDLabTestTemplateItemList clsListLabTestTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetItemClassByItemCode", ReplyAction="http://tempuri.org/ILabTestService/GetItemClassByItemCodeResponse")]
        int GetItemClassByItemCode(string strItemCode, ref string strItemClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/ExistsLabTestNo", ReplyAction="http://tempuri.org/ILabTestService/ExistsLabTestNoResponse")]
        int ExistsLabTestNo(string strTestNo, ref bool bExists);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/UpdateLabTestApply", ReplyAction="http://tempuri.org/ILabTestService/UpdateLabTestApplyResponse")]
        int UpdateLabTestApply(string strTestNo, EMRS.DataModel.IHDLabTestItemList clsListLabTestItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestByTestNo", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestByTestNoResponse")]
        int GetLabTestByTestNo(string strTestNo, ref EMRS.DataModel.IHDPatLabTest clsPatLabTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabReportItemInfo", ReplyAction="http://tempuri.org/ILabTestService/GetLabReportItemInfoResponse")]
        int GetLabReportItemInfo(string strItemCode, ref EMRS.DataModel.IHDLabReportItem clsLabReportItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabResult", ReplyAction="http://tempuri.org/ILabTestService/GetLabResultResponse")]
        int GetLabResult(EMRS.DataModel.IHDLabResultQry clsLabResultQry, ref EMRS.DataModel.IHDLabResultList clsListLabResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/SaveOutpLabTestApply", ReplyAction="http://tempuri.org/ILabTestService/SaveOutpLabTestApplyResponse")]
        int SaveOutpLabTestApply(EMRS.DataModel.IHDLabTestApply clsLabTestApply, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat, ref EMRS.DataModel.IHDOutpOrder clsOutpOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/SaveInpLabTestApply", ReplyAction="http://tempuri.org/ILabTestService/SaveInpLabTestApplyResponse")]
        int SaveInpLabTestApply(EMRS.DataModel.IHDLabTestApply clsLabTestApply, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestResultStatusList", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestResultStatusListResponse")]
        int GetLabTestResultStatusList(EMRS.DataModel.IHDTestNoList clsListLabTestNo, ref EMRS.DataModel.IHDLabResultStatusInfoList clsListLabResultStatusInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/UpdateLabTestTemplate", ReplyAction="http://tempuri.org/ILabTestService/UpdateLabTestTemplateResponse")]
        int UpdateLabTestTemplate(long lLabTestTemplateID, string strLabTestTemplateName, EMRS.DataModel.IHDLabTestTemplateItemList clsListLabTestTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetSpecimen", ReplyAction="http://tempuri.org/ILabTestService/GetSpecimenResponse")]
        int GetSpecimen(EMRS.DataModel.IHDGetSpecimenQry clsGetSpecimenQry, ref string[] lststrSpecimen);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetPrepayments", ReplyAction="http://tempuri.org/ILabTestService/GetPrepaymentsResponse")]
        int GetPrepayments(string strPatientId, int nVisitId, ref System.Nullable<double> dPrepayments, ref System.Nullable<double> dTotalCharge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestNoAndDateList", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestNoAndDateListResponse")]
        int GetLabTestNoAndDateList(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDLabTestNoAndDateList clsListLabTestNoAndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetRemindCaption", ReplyAction="http://tempuri.org/ILabTestService/GetRemindCaptionResponse")]
        int GetRemindCaption(EMRS.DataModel.IHDRemindCaptionQryList clsListRemindCaptionQry, ref EMRS.DataModel.IHDRemindCaptionList clsListRemindCaption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetReportItemList", ReplyAction="http://tempuri.org/ILabTestService/GetReportItemListResponse")]
        int GetReportItemList(ref EMRS.DataModel.IHDLabReportItemList listLabReportItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetSelectedReportItem", ReplyAction="http://tempuri.org/ILabTestService/GetSelectedReportItemResponse")]
        int GetSelectedReportItem(string strPatientID, int nVisitID, ref string[] listItemName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/SaveSelectedReportItem", ReplyAction="http://tempuri.org/ILabTestService/SaveSelectedReportItemResponse")]
        int SaveSelectedReportItem(string strPatientID, int nVisitID, string[] listItemName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabTestMaster", ReplyAction="http://tempuri.org/ILabTestService/GetLabTestMasterResponse")]
        int GetLabTestMaster(EMRS.DataModel.IHDPatLabTestMasterQry clsPatLabTestMasterQry, ref EMRS.DataModel.IHDLabTestApplyList clsListLabTestApply);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/GetLabSheetItemByClassName", ReplyAction="http://tempuri.org/ILabTestService/GetLabSheetItemByClassNameResponse")]
        int GetLabSheetItemByClassName(string strClassName, ref EMRS.DataModel.IHDLabSheetItemList clsListLabSheetItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILabTestService/SearchLabTestMasterAndResult", ReplyAction="http://tempuri.org/ILabTestService/SearchLabTestMasterAndResultResponse")]
        int SearchLabTestMasterAndResult(EMRS.DataModel.IHDLabTestResultQry clsLabTestResultQry, ref EMRS.DataModel.IHDLabTestApplyList clsListLabTestApply);
    }
}
