namespace NorbeLio.RecordService {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IRecordService")]
    public interface IRecordService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SearchPatRecord", ReplyAction="http://tempuri.org/IRecordService/SearchPatRecordResponse")]
        int SearchPatRecord(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatRecordQry clsPatRecQry, ref EMRS.DataModel.IHDPatRecordList clsListPatRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/CreateStudyRecordList", ReplyAction="http://tempuri.org/IRecordService/CreateStudyRecordListResponse")]
        int CreateStudyRecordList(EMRS.DataModel.IHDMROnLineList clsListMROnLine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/MovePatRecordIn", ReplyAction="http://tempuri.org/IRecordService/MovePatRecordInResponse")]
        int MovePatRecordIn(EMRS.DataModel.IHDMROnLine clsMROnLine, string strDoctorInCharge, string strDeptInCharge);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IRecordService/MovePatRecordOut", ReplyAction = "http://tempuri.org/IRecordService/MovePatRecordOutResponse")]
        int MovePatRecordOut(EMRS.DataModel.IHDMROnLine clsMROnLine);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IRecordService/CreatePatRecord", ReplyAction = "http://tempuri.org/IRecordService/CreatePatRecordResponse")]
        int CreatePatRecord(EMRS.DataModel.IHDMROnLine clsMROnLine, EMRS.DataModel.IHDMRIndex clsMRIndex, string strDoctorInCharge, string strDeptInCharge);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetNewInPats", ReplyAction="http://tempuri.org/IRecordService/GetNewInPatsResponse")]
        int GetNewInPats(EMRS.DataModel.IHDNewInPatsQry clsNewInPatsQry, ref EMRS.DataModel.IHDInPatBasicInfoList clsListInPatBasicInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetStudyMR", ReplyAction="http://tempuri.org/IRecordService/GetStudyMRResponse")]
        int GetStudyMR(EMRS.DataModel.IHDStudyMRQry clsStudyMRQry, ref EMRS.DataModel.IHDBasicMRInfoList clsListBasicMRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetTransferringMR", ReplyAction="http://tempuri.org/IRecordService/GetTransferringMRResponse")]
        int GetTransferringMR(EMRS.DataModel.IHDTransferringMRQry clsTransferringMRQry, ref EMRS.DataModel.IHDMRInfoList clsListMRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetInHospitalPatMR", ReplyAction="http://tempuri.org/IRecordService/GetInHospitalPatMRResponse")]
        int GetInHospitalPatMR(EMRS.DataModel.IHDInHospitalMRQry clsInHospitalMRQry, ref EMRS.DataModel.IHDMRInfoList clsListMRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetDischargedPatMR", ReplyAction="http://tempuri.org/IRecordService/GetDischargedPatMRResponse")]
        int GetDischargedPatMR(string strRequestDoctorID, ref EMRS.DataModel.IHDDischargedMRlist clsListDischargedMR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetUnArrangedInHospitalPatMR", ReplyAction="http://tempuri.org/IRecordService/GetUnArrangedInHospitalPatMRResponse")]
        int GetUnArrangedInHospitalPatMR(string strRequestDoctorID, ref EMRS.DataModel.IHDUnArrangedInHospitalPatMRList clsListUnArrangedInHospitalPatMR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetMROnLineStatus", ReplyAction="http://tempuri.org/IRecordService/GetMROnLineStatusResponse")]
        int GetMROnLineStatus(EMRS.DataModel.IHDMROnLineQry clsMROnLineQry, ref EMRS.DataModel.IHDMROnLineList clsListMROnLine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SearchPatRecordCount", ReplyAction="http://tempuri.org/IRecordService/SearchPatRecordCountResponse")]
        int SearchPatRecordCount(EMRS.DataModel.IHDPatRecordQry clsPatRecQry, ref int nCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetMrFileIndexInfo", ReplyAction="http://tempuri.org/IRecordService/GetMrFileIndexInfoResponse")]
        int GetMrFileIndexInfo(EMRS.DataModel.IHDMrFileIndexQry clsMrFileIndexQry, ref EMRS.DataModel.IHDMrFileIndexList clsListMrFileIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetMRIndexStatus", ReplyAction="http://tempuri.org/IRecordService/GetMRIndexStatusResponse")]
        int GetMRIndexStatus(string strPatientID, int nVisitID, ref System.Nullable<EMRS.DataModel.IHDEnumMRIndexStatus> eMRIndexStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SubmitRecord", ReplyAction="http://tempuri.org/IRecordService/SubmitRecordResponse")]
        int SubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SearchSubmitRecord", ReplyAction="http://tempuri.org/IRecordService/SearchSubmitRecordResponse")]
        int SearchSubmitRecord(EMRS.DataModel.IHDSubmitRecordQry clsSubmitRecordQry, ref EMRS.DataModel.IHDSubmitRecordList clsListSubmitRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/CancelSubmitRecord", ReplyAction="http://tempuri.org/IRecordService/CancelSubmitRecordResponse")]
        int CancelSubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId, System.DateTime dtRequestDateTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SearchCancelSubmitMrRec", ReplyAction="http://tempuri.org/IRecordService/SearchCancelSubmitMrRecResponse")]
        int SearchCancelSubmitMrRec(EMRS.DataModel.IHDCancelSubmitMrRecQry clsCancelSubmitMrRecQry, ref EMRS.DataModel.IHDCancelSubmitMrRecList clsListCancelSubmitMrRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/SearchSubmitRecordCount", ReplyAction="http://tempuri.org/IRecordService/SearchSubmitRecordCountResponse")]
        int SearchSubmitRecordCount(EMRS.DataModel.IHDSubmitRecordQry clsSubmitRecordQry, ref int nCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetMedicalQCMSG", ReplyAction="http://tempuri.org/IRecordService/GetMedicalQCMSGResponse")]
        int GetMedicalQCMSG(EMRS.DataModel.IHDPatientQryList clsListPatientQry, ref EMRS.DataModel.IHDMedicalQCMSGExpList clsListMedicalQCMSG);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/UpdateMedicalQCMSG", ReplyAction="http://tempuri.org/IRecordService/UpdateMedicalQCMSGResponse")]
        int UpdateMedicalQCMSG(EMRS.DataModel.IHDMedicalQCMSG clsMedicalQCMSG);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/ConfirmMedicalQCMSG", ReplyAction="http://tempuri.org/IRecordService/ConfirmMedicalQCMSGResponse")]
        int ConfirmMedicalQCMSG(EMRS.DataModel.IHDMedicalQCMSG clsMedicalQCMSG, EMRS.DataModel.IHDDeleteRemind clsDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetPatMRInfo", ReplyAction="http://tempuri.org/IRecordService/GetPatMRInfoResponse")]
        int GetPatMRInfo(EMRS.DataModel.IHDPatientAndVisitIdList clsListPatientAndVisitId, ref EMRS.DataModel.IHDPatientAndMRInfoList clsListPatientAndMRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetInfectDiagRepInfo", ReplyAction="http://tempuri.org/IRecordService/GetInfectDiagRepInfoResponse")]
        int GetInfectDiagRepInfo(string strPatientID, int nVisitId, ref EMRS.DataModel.IHDInfectDiagRepInfoList clsLisInfectDiagRepInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetDeptCosts", ReplyAction="http://tempuri.org/IRecordService/GetDeptCostsResponse")]
        int GetDeptCosts(EMRS.DataModel.IHDDeptCostsQry clsDeptCostsQry, ref EMRS.DataModel.IHDDeptCostsList clsListDeptCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/InsertInfectDiagRepInfo", ReplyAction="http://tempuri.org/IRecordService/InsertInfectDiagRepInfoResponse")]
        int InsertInfectDiagRepInfo(EMRS.DataModel.IHDInfectDiagRepInfo clsInfectDiagRepInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/UpdateInfectDiagRepInfo", ReplyAction="http://tempuri.org/IRecordService/UpdateInfectDiagRepInfoResponse")]
        int UpdateInfectDiagRepInfo(EMRS.DataModel.IHDInfectDiagRepInfo clsInfectDiagRepInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/DeleteMROnLine", ReplyAction="http://tempuri.org/IRecordService/DeleteMROnLineResponse")]
        int DeleteMROnLine(string strPatientId, int nVisitId, string strRequestDoctorId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/InsertMROnLine", ReplyAction="http://tempuri.org/IRecordService/InsertMROnLineResponse")]
        int InsertMROnLine(EMRS.DataModel.IHDMROnLineList clsListMROnLine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetAllStudyCaseInfo", ReplyAction="http://tempuri.org/IRecordService/GetAllStudyCaseInfoResponse")]
        int GetAllStudyCaseInfo(string strDoctorID, string strStatus, ref EMRS.DataModel.IHDStudyCaseInfoList clsLisStudyCaseInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRecordService/GetOutPatient", ReplyAction="http://tempuri.org/IRecordService/GetOutPatientResponse")]
        int GetOutPatient(string[] strListDeptCode, string strDoctor, ref EMRS.DataModel.IHDBasicMRInfoList clsListBasicMRInfo);
    }
}
