#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDiagInfoService")]
public interface IDiagInfoService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/InsertDiagnosisCategory", ReplyAction="http://tempuri.org/IDiagInfoService/InsertDiagnosisCategoryResponse")]
    int InsertDiagnosisCategory(EMRS.DataModel.IHDDiagnosisCategory clsDiagnosisCategory);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/DeleteDiagnosisCategory", ReplyAction="http://tempuri.org/IDiagInfoService/DeleteDiagnosisCategoryResponse")]
    int DeleteDiagnosisCategory(EMRS.DataModel.IHDDiagnosisCategory clsDiagnosisCategory);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/GetPatDiagnosis", ReplyAction="http://tempuri.org/IDiagInfoService/GetPatDiagnosisResponse")]
    int GetPatDiagnosis(EMRS.DataModel.IHDPatDiagnosisQry clsPatDiagnosisQry, ref EMRS.DataModel.IHDPatDiagnosisList clsListPatDiagnosis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/GetMultiPatDiagnosis", ReplyAction="http://tempuri.org/IDiagInfoService/GetMultiPatDiagnosisResponse")]
    int GetMultiPatDiagnosis(EMRS.DataModel.IHDPatDiagnosisQryList clsListPatDiagnosisQry, ref EMRS.DataModel.IHDPatDiagnosisList clsListPatDiagnosis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/InsertPatDiagnosisList", ReplyAction="http://tempuri.org/IDiagInfoService/InsertPatDiagnosisListResponse")]
    int InsertPatDiagnosisList(EMRS.DataModel.IHDPatDiagnosisList clsListPatDiagnosis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/UpdatePatDiagnosis", ReplyAction="http://tempuri.org/IDiagInfoService/UpdatePatDiagnosisResponse")]
    int UpdatePatDiagnosis(EMRS.DataModel.IHDPatDiagnosis clsPatDiagnosis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/DeletePatDiagnosis", ReplyAction="http://tempuri.org/IDiagInfoService/DeletePatDiagnosisResponse")]
    int DeletePatDiagnosis(EMRS.DataModel.IHDPatDiagnosis clsPatDiagnosis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/GetPatDiagCompList", ReplyAction="http://tempuri.org/IDiagInfoService/GetPatDiagCompListResponse")]
    int GetPatDiagCompList(string strPatID, int nVisitID, ref EMRS.DataModel.IHDPatDiagCompList clsListPatDiagComp);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/InsertPatDiagComparing", ReplyAction="http://tempuri.org/IDiagInfoService/InsertPatDiagComparingResponse")]
    int InsertPatDiagComparing(EMRS.DataModel.IHDPatDiagCompList clsListPatDiagComp);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/DeletePatDiagComp", ReplyAction="http://tempuri.org/IDiagInfoService/DeletePatDiagCompResponse")]
    int DeletePatDiagComp(string strPatID, int nVisitID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/GetDiagnosticCategory", ReplyAction="http://tempuri.org/IDiagInfoService/GetDiagnosticCategoryResponse")]
    int GetDiagnosticCategory(string strPatID, int nVisitID, ref EMRS.DataModel.IHDDiagnosisCategoryList clslistDiagnosticCategory);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagInfoService/SaveSummary", ReplyAction="http://tempuri.org/IDiagInfoService/SaveSummaryResponse")]
    int SaveSummary(string strPatientID, int nVisitID, bool bCategorySummary, EMRS.DataModel.IHDEnumSummarySaveFlag eSummarySaveFlag, EMRS.DataModel.IHDPatVisitInfo clsPatVisitInfo, EMRS.DataModel.IHDPatDiagnosisList clsListPatDiagnosis, EMRS.DataModel.IHDPatDiagCompList clsListPatDiagComp, EMRS.DataModel.IHDPatOperationInfoList clsListPatOperInfo, EMRS.DataModel.IHDBloodTransfusion clsBloodTransfusion, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
}
