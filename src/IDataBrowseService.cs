#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDataBrowseService")]
public interface IDataBrowseService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/GetExamMasterItemList", ReplyAction="http://tempuri.org/IDataBrowseService/GetExamMasterItemListResponse")]
    int GetExamMasterItemList(EMRS.DataModel.IHDExamMasterItemQry clsExamMasterItemQry, ref EMRS.DataModel.IHDExamMasterItemsList clsExamMasterItemsList);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/CreateTextFile", ReplyAction="http://tempuri.org/IDataBrowseService/CreateTextFileResponse")]
    void CreateTextFile(string textToAdd);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/GetMedItemDataList", ReplyAction="http://tempuri.org/IDataBrowseService/GetMedItemDataListResponse")]
    int GetMedItemDataList(EMRS.DataModel.IHDExamMasterItemDataQry clsExamMasterItemDataQry, ref EMRS.DataModel.IHDExamMasterItemDataList clsListExamMasterItemData);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/GetExamMasterItemReportList", ReplyAction="http://tempuri.org/IDataBrowseService/GetExamMasterItemReportListResponse")]
    int GetExamMasterItemReportList(EMRS.DataModel.IHDExamMasterItemReportQry clsExamMasterItemReportQry, ref EMRS.DataModel.IHDExamMasterItemReportList clsListExamMasterItemReport);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/GetPatMedDataList", ReplyAction="http://tempuri.org/IDataBrowseService/GetPatMedDataListResponse")]
    int GetPatMedDataList(string strPatientID, string strExamNo, ref EMRS.DataModel.IHDPatExamList clsListPatMedData);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/GetDicomSettingInfo", ReplyAction="http://tempuri.org/IDataBrowseService/GetDicomSettingInfoResponse")]
    int GetDicomSettingInfo(ref EMRS.DataModel.IHDDicomSettingInfo clsDicomSettingInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/SearchCareReport", ReplyAction="http://tempuri.org/IDataBrowseService/SearchCareReportResponse")]
    int SearchCareReport(EMRS.DataModel.IHDCareReportQry clsCareReportQry, ref EMRS.DataModel.IHDCareReportList clsListCareReport);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataBrowseService/ImportHistoryData", ReplyAction="http://tempuri.org/IDataBrowseService/ImportHistoryDataResponse")]
    int ImportHistoryData(string strPatientID);
}
