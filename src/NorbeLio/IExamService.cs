namespace NorbeLio {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IExamService")]
    public interface IExamService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetPatExamList", ReplyAction="http://tempuri.org/IExamService/GetPatExamListResponse")]
        int GetPatExamList(EMRS.DataModel.IHDPatExamQry clsPatExamQry, ref EMRS.DataModel.IHDPatExamList clsListPatExam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SearchDoctorMessageInfoList", ReplyAction="http://tempuri.org/IExamService/SearchDoctorMessageInfoListResponse")]
        int SearchDoctorMessageInfoList(EMRS.DataModel.IHDMessageQry clsIHDMessageQry, ref EMRS.DataModel.IHDMessageInfoList clsListMessageInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SearchNurseMessageInfoList", ReplyAction="http://tempuri.org/IExamService/SearchNurseMessageInfoListResponse")]
        int SearchNurseMessageInfoList(EMRS.DataModel.IHDMessageQry clsIHDMessageQry, ref EMRS.DataModel.IHDMessageInfoList clsListMessageInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/InsertPatExamOrder", ReplyAction="http://tempuri.org/IExamService/InsertPatExamOrderResponse")]
        int InsertPatExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/InsertIntoExamBillItems", ReplyAction="http://tempuri.org/IExamService/InsertIntoExamBillItemsResponse")]
        int InsertIntoExamBillItems(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamBillItemsCostsByItemCode", ReplyAction="http://tempuri.org/IExamService/GetExamBillItemsCostsByItemCodeResponse")]
        int GetExamBillItemsCostsByItemCode(string strExamItemCode, ref System.Nullable<double> dCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/CancelPatExamOrder", ReplyAction="http://tempuri.org/IExamService/CancelPatExamOrderResponse")]
        int CancelPatExamOrder(string strExamNo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SearchPatExamAppoint", ReplyAction="http://tempuri.org/IExamService/SearchPatExamAppointResponse")]
        int SearchPatExamAppoint(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatExamAppointQry clsExamAppointQry, ref EMRS.DataModel.IHDPatExamAppointList clsListPatExamAppoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/FetchNewExamNo", ReplyAction="http://tempuri.org/IExamService/FetchNewExamNoResponse")]
        int FetchNewExamNo(ref string strExamNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamOrderStatus", ReplyAction="http://tempuri.org/IExamService/GetExamOrderStatusResponse")]
        int GetExamOrderStatus(string strExamNo, ref System.Nullable<EMRS.DataModel.IHDEnumResultStatus> eResultStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdatePatExamOrder", ReplyAction="http://tempuri.org/IExamService/UpdatePatExamOrderResponse")]
        int UpdatePatExamOrder(string strOldExamNo, EMRS.DataModel.IHDPatExamOrder clsPatExamOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamTemplateList", ReplyAction="http://tempuri.org/IExamService/GetExamTemplateListResponse")]
        int GetExamTemplateList(string strDeptCode, ref EMRS.DataModel.IHDExamTemplateList clsListExamTemplate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamTemplateItemList", ReplyAction="http://tempuri.org/IExamService/GetExamTemplateItemListResponse")]
        int GetExamTemplateItemList(long lExamTemplateID, ref EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/ExistsExamTemplate", ReplyAction="http://tempuri.org/IExamService/ExistsExamTemplateResponse")]
        int ExistsExamTemplate(string strCreateDept, string strExamTemplateName, ref bool bExist);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/FetchNewExamTemplateID", ReplyAction="http://tempuri.org/IExamService/FetchNewExamTemplateIDResponse")]
        int FetchNewExamTemplateID(ref long lExamTemplateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/InsertExamTemplate", ReplyAction="http://tempuri.org/IExamService/InsertExamTemplateResponse")]
        int InsertExamTemplate(EMRS.DataModel.IHDExamTemplate clsExamTemplate, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/DeleteExamTemplate", ReplyAction="http://tempuri.org/IExamService/DeleteExamTemplateResponse")]
        int DeleteExamTemplate(long lExamTemplateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateExamTemplateName", ReplyAction="http://tempuri.org/IExamService/UpdateExamTemplateNameResponse")]
        int UpdateExamTemplateName(long lExamTemplateID, string strExamTemplateName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateExamAppointsStatus", ReplyAction="http://tempuri.org/IExamService/UpdateExamAppointsStatusResponse")]
        int UpdateExamAppointsStatus(string strExamNo, string strStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateExamTemplateItem", ReplyAction="http://tempuri.org/IExamService/UpdateExamTemplateItemResponse")]
        int UpdateExamTemplateItem(long lExamTemplateID, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SearchPatExamAppointCount", ReplyAction="http://tempuri.org/IExamService/SearchPatExamAppointCountResponse")]
        int SearchPatExamAppointCount(EMRS.DataModel.IHDPatExamAppointQry clsExamAppointQry, ref int nCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamApplyAssist", ReplyAction="http://tempuri.org/IExamService/GetExamApplyAssistResponse")]
        int GetExamApplyAssist(EMRS.DataModel.IHDExamApplyAssistQryList clsListExamAppQry, ref EMRS.DataModel.IHDExamApplyAssistList clsListExamApplyAssist);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetExamResultStatusList", ReplyAction="http://tempuri.org/IExamService/GetExamResultStatusListResponse")]
        int GetExamResultStatusList(EMRS.DataModel.IHDExamNoList clsListExamNo, ref EMRS.DataModel.IHDExamResultStatusInfoList clsListExamResultStatusInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SaveOutpExamOrder", ReplyAction="http://tempuri.org/IExamService/SaveOutpExamOrderResponse")]
        int SaveOutpExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat, ref EMRS.DataModel.IHDOutpOrder clsOutpOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SearchDoctorOrderList", ReplyAction="http://tempuri.org/IExamService/SearchDoctorOrderListResponse")]
        int SearchDoctorOrderList(EMRS.DataModel.IHDDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/SaveInpExamOrder", ReplyAction="http://tempuri.org/IExamService/SaveInpExamOrderResponse")]
        int SaveInpExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateExamTemplate", ReplyAction="http://tempuri.org/IExamService/UpdateExamTemplateResponse")]
        int UpdateExamTemplate(long lExamTemplateID, string strExamTemplateName, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateIHDExamTemplate", ReplyAction="http://tempuri.org/IExamService/UpdateIHDExamTemplateResponse")]
        int UpdateIHDExamTemplate(EMRS.DataModel.IHDExamTemplate IHDExamTemplate, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetFZPatExamMasterList", ReplyAction="http://tempuri.org/IExamService/GetFZPatExamMasterListResponse")]
        int GetFZPatExamMasterList(EMRS.DataModel.IHDPatExamQry clsPatExamQry, ref EMRS.DataModel.IHDPatExamList clsListPatExam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/GetEcgExamData", ReplyAction="http://tempuri.org/IExamService/GetEcgExamDataResponse")]
        int GetEcgExamData(ref string strExamNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/InsertEcgPathInfo", ReplyAction="http://tempuri.org/IExamService/InsertEcgPathInfoResponse")]
        int InsertEcgPathInfo(string strExamNo, string strMedia, string strPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExamService/UpdateEcgExamData", ReplyAction="http://tempuri.org/IExamService/UpdateEcgExamDataResponse")]
        int UpdateEcgExamData(string strExamNo, int nStatus);
    }
}
