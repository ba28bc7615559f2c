namespace EMRS.Client.BedAdminService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IBedAdminService")]
    public interface IBedAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/GetBedPatInfoList", ReplyAction="http://tempuri.org/IBedAdminService/GetBedPatInfoListResponse")]
        int GetBedPatInfoList(string strWardCode, ref EMRS.DataModel.IHDBedPatInfoList clsListBedPatInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/GetBedCount", ReplyAction="http://tempuri.org/IBedAdminService/GetBedCountResponse")]
        int GetBedCount(EMRS.DataModel.IHDBedInfoQry clsBedInfoQry, ref int nBedCnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/GetBedPatCount", ReplyAction="http://tempuri.org/IBedAdminService/GetBedPatCountResponse")]
        int GetBedPatCount(EMRS.DataModel.IHDBedInfoQry clsBedInfoQry, ref int nBedCnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/SearchBedInfoList", ReplyAction="http://tempuri.org/IBedAdminService/SearchBedInfoListResponse")]
        int SearchBedInfoList(EMRS.DataModel.IHDBedInfoQry clsBedInfoQry, ref EMRS.DataModel.IHDBedInfoList clsListBedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/UpdateBedInfo", ReplyAction="http://tempuri.org/IBedAdminService/UpdateBedInfoResponse")]
        int UpdateBedInfo(EMRS.DataModel.IHDBedInfo clsBedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/InsertBed", ReplyAction="http://tempuri.org/IBedAdminService/InsertBedResponse")]
        int InsertBed(EMRS.DataModel.IHDBedInfo clsBedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/DeleteBed", ReplyAction="http://tempuri.org/IBedAdminService/DeleteBedResponse")]
        int DeleteBed(EMRS.DataModel.IHDBedInfo clsBedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/ChangeBed", ReplyAction="http://tempuri.org/IBedAdminService/ChangeBedResponse")]
        int ChangeBed(EMRS.DataModel.IHDChangeBedList clsListChanegBed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/NurseLogin", ReplyAction="http://tempuri.org/IBedAdminService/NurseLoginResponse")]
        int NurseLogin(string strWardCode, string strDBUser, System.Nullable<EMRS.DataModel.IHDEnumDiagnosisType> eDiagnosisType, ref EMRS.DataModel.IHDBedPatInfoList clsListBedPatInfo, ref EMRS.DataModel.IHDRemindCaptionList clsListRemindCaption, ref EMRS.DataModel.IHDPatDiagnosisList clsListPatDiagnosis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBedAdminService/DoctorLogin", ReplyAction="http://tempuri.org/IBedAdminService/DoctorLoginResponse")]
        int DoctorLogin(EMRS.DataModel.IHDPatMrQuery clsIHDPatMrQuery, ref EMRS.DataModel.IHDPatMrInfo clsMRInfo);
    }
}
