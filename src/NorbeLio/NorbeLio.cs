#pragma warning disable 1591

namespace NorbeLio {
    using WorkstationManager.NorbeLio; using HDWDSAccess.Service1References.ServiceDrug; using NorbeLio.DocTreatWS;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserAdminServiceClient : System.ServiceModel.ClientBase<IUserAdminService>, IUserAdminService {
        
        public UserAdminServiceClient() {
        }
        
        public UserAdminServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int IsUserValid(string strDBUser, string strPwd, EMRS.DataModel.IHDComputerInfoQry clsComputerInfoQry, ref EMRS.DataModel.IHDComputerInfo clsComputerInfo, ref string strUserID, ref bool bPass) {
            return base.Channel.IsUserValid(strDBUser, strPwd, clsComputerInfoQry, ref clsComputerInfo, ref strUserID, ref bPass);
        }
        
        public int ChangePwd(string strDBUser, string strPwd) {
            return base.Channel.ChangePwd(strDBUser, strPwd);
        }
        
        public int IsUserGrantByApp(string strUserID, string strAppName, ref EMRS.DataModel.IHDEnumAppGranted eAppGranted) {
            return base.Channel.IsUserGrantByApp(strUserID, strAppName, ref eAppGranted);
        }
        
        public int GetUserInfo(string strDBUser, ref EMRS.DataModel.IHDUserInfo clsUserInfo) {
            return base.Channel.GetUserInfo(strDBUser, ref clsUserInfo);
        }
        
        public int GetUserAppGrants(string strUserID, ref EMRS.DataModel.IHDGrantsList clsListGrants) {
            return base.Channel.GetUserAppGrants(strUserID, ref clsListGrants);
        }
        
        public int GetRolesOfUser(ref EMRS.DataModel.IHDRoleOfUserInfoList clsListRoleOfUser) {
            return base.Channel.GetRolesOfUser(ref clsListRoleOfUser);
        }
        
        public int GetAllRightOfUser(ref EMRS.DataModel.IHDRightOfUserInfoList clsListRight) {
            return base.Channel.GetAllRightOfUser(ref clsListRight);
        }
        
        public int GetRightOfUser(EMRS.DataModel.IHDEnumRightItem eRightID, ref bool bEnabled) {
            return base.Channel.GetRightOfUser(eRightID, ref bEnabled);
        }
        
        public int GetCurrentComputerInfo(ref EMRS.DataModel.IHDComputerInfo clsComputerInfo) {
            return base.Channel.GetCurrentComputerInfo(ref clsComputerInfo);
        }
        
        public int VerifySignedData(string strSignedData, ref string strVerifyData, ref long lSessionNo) {
            return base.Channel.VerifySignedData(strSignedData, ref strVerifyData, ref lSessionNo);
        }
        
        public int VerifyCode(long lSessionNo, string strVerifyCode, bool bCAValid) {
            return base.Channel.VerifyCode(lSessionNo, strVerifyCode, bCAValid);
        }
        
        public int VerifySignedDataForEMR(string strSignedData, string strData, int nLenData, string strCert, ref string strErr) {
            return base.Channel.VerifySignedDataForEMR(strSignedData, strData, nLenData, strCert, ref strErr);
        }
        
        public int GetCurrentUserInfo(ref EMRS.DataModel.IHDCurrentUserInfo clsCurrentUserInfo) {
            return base.Channel.GetCurrentUserInfo(ref clsCurrentUserInfo);
        }
        
        public int GetUserByDept(string strDeptCode, ref string[] ListstrName) {
            return base.Channel.GetUserByDept(strDeptCode, ref ListstrName);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DrugServiceClient : System.ServiceModel.ClientBase<IDrugService>, IDrugService {
        
        public DrugServiceClient() {
        }
        
        public DrugServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DrugServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DrugServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DrugServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int SearchDrugStock(EMRS.DataModel.IHDDrugStockQry clsDrugStockQry, ref EMRS.DataModel.IHDDrugStockInfoList clsListDrugStockInfo) {
            return base.Channel.SearchDrugStock(clsDrugStockQry, ref clsListDrugStockInfo);
        }
        
        public int SearchDrugStockDetail(EMRS.DataModel.IHDDrugStockQry clsDrugStockQry, ref EMRS.DataModel.IHDDrugStockInfoList clsListDrugStockInfo) {
            return base.Channel.SearchDrugStockDetail(clsDrugStockQry, ref clsListDrugStockInfo);
        }
        
        public int GetDrugDict(EMRS.DataModel.IHDDrugDictQry clsDrugDictQry, ref EMRS.DataModel.IHDDrugDictList clsListDrugDict) {
            return base.Channel.GetDrugDict(clsDrugDictQry, ref clsListDrugDict);
        }
        
        public int GetDrugInfo(string strDrugCode, ref EMRS.DataModel.IHDDrugInfo clsDrugInfo) {
            return base.Channel.GetDrugInfo(strDrugCode, ref clsDrugInfo);
        }
        
        public int GetDrugMixedInfo(EMRS.DataModel.IHDDrugInfoQry clsDrugInfoQry, ref EMRS.DataModel.IHDDrugMixedInfoList clsListDrugMixedInfo) {
            return base.Channel.GetDrugMixedInfo(clsDrugInfoQry, ref clsListDrugMixedInfo);
        }
        
        public int GetDrugDose(string strDrugCode, ref string[] strListDrugDose) {
            return base.Channel.GetDrugDose(strDrugCode, ref strListDrugDose);
        }
        
        public int DrugDispence(string strWardCode, string strDispensary) {
            return base.Channel.DrugDispence(strWardCode, strDispensary);
        }
        
        public int UpdateDrugStockQuanty(string strDrugCode, string strDrugSpecandFirmId, string strStorage, double dQuanty) {
            return base.Channel.UpdateDrugStockQuanty(strDrugCode, strDrugSpecandFirmId, strStorage, dQuanty);
        }
        
        public int SearchDrugStockExp(EMRS.DataModel.DrugStockExpQry clsStockExpQry, ref EMRS.DataModel.IHDDrugStockExpInfoList clslistDrugStockExpInfo) {
            return base.Channel.SearchDrugStockExp(clsStockExpQry, ref clslistDrugStockExpInfo);
        }
        
        public int SearchDrugDispenseListByPID(EMRS.DataModel.IHDDrugDispenseQuery clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseList clsListDrugDispense) {
            return base.Channel.SearchDrugDispenseListByPID(clsDrugDispenseQry, ref clsListDrugDispense);
        }
        
        public int SearchDrugDispenseListByDept(EMRS.DataModel.IHDDrugDispenseQuery clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseList clsListDrugDispense) {
            return base.Channel.SearchDrugDispenseListByDept(clsDrugDispenseQry, ref clsListDrugDispense);
        }
        
        public int InsertDrugDispenseRec(EMRS.DataModel.IHDDrugDispenseRec clsDrugDispenseRec) {
            return base.Channel.InsertDrugDispenseRec(clsDrugDispenseRec);
        }
        
        public int GetDrugDictByDrugCodeAndFirmID(string strDrugCode, string strDrugSpecAndFirmID, ref string strUnits, ref string strDoseUnits, ref System.Nullable<double> dDosePerUnits) {
            return base.Channel.GetDrugDictByDrugCodeAndFirmID(strDrugCode, strDrugSpecAndFirmID, ref strUnits, ref strDoseUnits, ref dDosePerUnits);
        }
        
        public int SaveDrugDispence(EMRS.DataModel.IHDInpChargeItemTempList clsListInpChargeItem, EMRS.DataModel.IHDDrugStockQuantyList clsListDrugStockQuanty, EMRS.DataModel.IHDDrugDispenseRecList clsListDrugDispenseRec, EMRS.DataModel.IHDOrderList clsListOrder) {
            return base.Channel.SaveDrugDispence(clsListInpChargeItem, clsListDrugStockQuanty, clsListDrugDispenseRec, clsListOrder);
        }
        
        public int SearchDrugDispenseRec(EMRS.DataModel.IHDDrugDispenseQry clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseRecList clslistDrugDispenseRec) {
            return base.Channel.SearchDrugDispenseRec(clsDrugDispenseQry, ref clslistDrugDispenseRec);
        }
        
        public int SearchDeptDrugProportion(EMRS.DataModel.IHDDeptDrugProportionQry clsDeptDrugProportionQry, ref EMRS.DataModel.IHDDeptDrugProportionList clsListDeptDrugProportion) {
            return base.Channel.SearchDeptDrugProportion(clsDeptDrugProportionQry, ref clsListDeptDrugProportion);
        }
        
        public int SearchDoctorDrugProportion(EMRS.DataModel.IHDDoctorDrugProportionQry clsDoctorDrugProportionQry, ref EMRS.DataModel.IHDDoctorDrugProportionList clsListDoctorDrugProportion) {
            return base.Channel.SearchDoctorDrugProportion(clsDoctorDrugProportionQry, ref clsListDoctorDrugProportion);
        }
        
        public bool IsPharmacologicalIncompatibility(EMRS.DataModel.IHDDrugDictList clsListDrugDict, ref string strIncompatibilityDrugs) {
            return base.Channel.IsPharmacologicalIncompatibility(clsListDrugDict, ref strIncompatibilityDrugs);
        }
        
        public int GetDrugInformationByDrugCode(string strDrugCode, ref EMRS.DataModel.IHDDoctorDrugInfoList doctorDrugInfo) {
            return base.Channel.GetDrugInformationByDrugCode(strDrugCode, ref doctorDrugInfo);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DictAdminServiceClient : System.ServiceModel.ClientBase<IDictAdminService>, IDictAdminService {
        
        public DictAdminServiceClient() {
        }
        
        public DictAdminServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DictAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DictAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DictAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetIsolationIndicatorList(out EMRS.DataModel.IHDIsolationIndicatorList clsListIsolationIndicator) {
            return base.Channel.GetIsolationIndicatorList(out clsListIsolationIndicator);
        }
        
        public int GetOperationScaleList(out EMRS.DataModel.IHDOperationScaleList clsListOperationScale) {
            return base.Channel.GetOperationScaleList(out clsListOperationScale);
        }
        
        public int GetPatAdmConditionList(out EMRS.DataModel.IHDPatAdmConditionList clsListPatAdmCondition) {
            return base.Channel.GetPatAdmConditionList(out clsListPatAdmCondition);
        }
        
        public int GetBedClassList(out EMRS.DataModel.IHDBedClassList clsListBedClass) {
            return base.Channel.GetBedClassList(out clsListBedClass);
        }
        
        public int GetBedTypeList(out EMRS.DataModel.IHDBedTypeList clsListBedType) {
            return base.Channel.GetBedTypeList(out clsListBedType);
        }
        
        public int GetBedApprovedTypeList(out EMRS.DataModel.IHDBedApprovedTypeList clsListBedApprovedType) {
            return base.Channel.GetBedApprovedTypeList(out clsListBedApprovedType);
        }
        
        public int GetCodeConfig(EMRS.DataModel.IHDEnumOuterCodingIndex eOuterCodingIndex, out EMRS.DataModel.IHDCodeConfig clsCodeConfig) {
            return base.Channel.GetCodeConfig(eOuterCodingIndex, out clsCodeConfig);
        }
        
        public int GetOperationResultStatus(out EMRS.DataModel.IHDOperationResultStatusList clsListOperationResultStatus) {
            return base.Channel.GetOperationResultStatus(out clsListOperationResultStatus);
        }
        
        public int GetDrugStorageDeptInfo(out EMRS.DataModel.IHDDrugStorageDeptList clsListDrugStorageDept) {
            return base.Channel.GetDrugStorageDeptInfo(out clsListDrugStorageDept);
        }
        
        public int GetBillUnitsList(out EMRS.DataModel.IHBillUnitsList clsListBillUnits) {
            return base.Channel.GetBillUnitsList(out clsListBillUnits);
        }
        
        public int GetRankInfoList(out EMRS.DataModel.IHDRankInfoList clsListRankInfo) {
            return base.Channel.GetRankInfoList(out clsListRankInfo);
        }
        
        public int GetDeliverRankList(out EMRS.DataModel.IHDDeliverRankInfoList clsListDeliverRankInfo) {
            return base.Channel.GetDeliverRankList(out clsListDeliverRankInfo);
        }
        
        public int GetICDInfo(out EMRS.DataModel.IHDICDList clsListICD) {
            return base.Channel.GetICDInfo(out clsListICD);
        }
        
        public int GetICDOldCode(string strNewCode, out string[] strListOldCode) {
            return base.Channel.GetICDOldCode(strNewCode, out strListOldCode);
        }
        
        public int GetMedicalPayWayList(out EMRS.DataModel.IHDMedicalPayWayList clsListMedicalPayWay) {
            return base.Channel.GetMedicalPayWayList(out clsListMedicalPayWay);
        }
        
        public int GetPrintNotice(string strExamClass, string strExamSubCLass, string strDeptCode, out string strNotes, out string strTips, out string strTitle) {
            return base.Channel.GetPrintNotice(strExamClass, strExamSubCLass, strDeptCode, out strNotes, out strTips, out strTitle);
        }
        
        public int GetDeptOperationRoomList(out EMRS.DataModel.IHDDeptInfoList clsListDeptInfo) {
            return base.Channel.GetDeptOperationRoomList(out clsListDeptInfo);
        }
        
        public int GetNoteonOperation(out string[] strListNote) {
            return base.Channel.GetNoteonOperation(out strListNote);
        }
        
        public int GetOperationScaleByName(string strOperationName, out string strOperationScale) {
            return base.Channel.GetOperationScaleByName(strOperationName, out strOperationScale);
        }
        
        public int GetZFBLAndConstrain(EMRS.DataModel.IHDZFBLAndConstrainQry clsZFBLAndConstrainQry, out EMRS.DataModel.IHDZFBLAndConstrain clsZFBLAndConstrain) {
            return base.Channel.GetZFBLAndConstrain(clsZFBLAndConstrainQry, out clsZFBLAndConstrain);
        }
        
        public int GetMediaTypeList(out EMRS.DataModel.IHDMediaTypeList clsListMediaType) {
            return base.Channel.GetMediaTypeList(out clsListMediaType);
        }
        
        public int GetMediaInfoByMediaName(string strMediaName, out EMRS.DataModel.IHDMediaInfo clsMediaInfo) {
            return base.Channel.GetMediaInfoByMediaName(strMediaName, out clsMediaInfo);
        }
        
        public int GetDiagnosisCode(string strDiagnosisName, out string strDiagnosisCode) {
            return base.Channel.GetDiagnosisCode(strDiagnosisName, out strDiagnosisCode);
        }
        
        public int GetDiagnosisInfectIndicator(string strDiagnosisCode, out bool bInfectIndicator) {
            return base.Channel.GetDiagnosisInfectIndicator(strDiagnosisCode, out bInfectIndicator);
        }
        
        public int GetDiagnosisInfluenceIndicator(string strDiagnosisCode, out bool bInfectIndicator) {
            return base.Channel.GetDiagnosisInfluenceIndicator(strDiagnosisCode, out bInfectIndicator);
        }
        
        public int GetPerfromFreqList(out EMRS.DataModel.IHDPerformFreqList clsListPerformFreq) {
            return base.Channel.GetPerfromFreqList(out clsListPerformFreq);
        }
        
        public int GetDosageUnitList(out EMRS.DataModel.IHDDosageUnitList clsListDosageUnit) {
            return base.Channel.GetDosageUnitList(out clsListDosageUnit);
        }
        
        public int GetDrugAdminList(out EMRS.DataModel.IHDDrugAdminList clsListDrugAdmin) {
            return base.Channel.GetDrugAdminList(out clsListDrugAdmin);
        }
        
        public int GetSexList(out EMRS.DataModel.IHDSexList clsListSex) {
            return base.Channel.GetSexList(out clsListSex);
        }
        
        public int GetChargeTypeList(out EMRS.DataModel.IHDChargeTypeList clsListChargeType) {
            return base.Channel.GetChargeTypeList(out clsListChargeType);
        }
        
        public int GetBloodTypeList(out EMRS.DataModel.IHDBloodTypeList clsListBloodType) {
            return base.Channel.GetBloodTypeList(out clsListBloodType);
        }
        
        public int GetIdentityList(out EMRS.DataModel.IHDIdentityList clsListIdentity) {
            return base.Channel.GetIdentityList(out clsListIdentity);
        }
        
        public int SearchDeptList(EMRS.DataModel.IHDDeptInfoQry clsDeptInfoQry, out EMRS.DataModel.IHDDeptInfoList clsListDeptInfo) {
            return base.Channel.SearchDeptList(clsDeptInfoQry, out clsListDeptInfo);
        }
        
        public int GetDeptVsWardList(out EMRS.DataModel.IHDDeptVsWardList clsListDeptVsWard) {
            return base.Channel.GetDeptVsWardList(out clsListDeptVsWard);
        }
        
        public int GetNursingClassList(out EMRS.DataModel.IHDNursingClassList clsListNursingClass) {
            return base.Channel.GetNursingClassList(out clsListNursingClass);
        }
        
        public int GetPatientStatusList(out EMRS.DataModel.IHDPatientStatusList clsListPatientStatus) {
            return base.Channel.GetPatientStatusList(out clsListPatientStatus);
        }
        
        public int GetDischargeTypeList(out EMRS.DataModel.IHDDischargeTypeList clsListDischargeType) {
            return base.Channel.GetDischargeTypeList(out clsListDischargeType);
        }
        
        public int GetPatStatusChgList(out EMRS.DataModel.IHDPatStatusChgList clsListPatStatusChg) {
            return base.Channel.GetPatStatusChgList(out clsListPatStatusChg);
        }
        
        public int GetBillItemClassDictList(out EMRS.DataModel.IHDBillItemClassDictInfoList clsListBillItemClassDictInfo) {
            return base.Channel.GetBillItemClassDictList(out clsListBillItemClassDictInfo);
        }
        
        public int GetReckItemClassDictList(out EMRS.DataModel.IHDReckItemClassDictInfoList clsListReckItemClassDictInfo) {
            return base.Channel.GetReckItemClassDictList(out clsListReckItemClassDictInfo);
        }
        
        public int GetDBSysDate(out System.DateTime dtDBSysDate) {
            return base.Channel.GetDBSysDate(out dtDBSysDate);
        }
        
        public int GetDiagCompList(out EMRS.DataModel.IHDDiagCompList clsListDiagComp) {
            return base.Channel.GetDiagCompList(out clsListDiagComp);
        }
        
        public int GetMRValueList(out EMRS.DataModel.IHDMRValueList clsListMRValue) {
            return base.Channel.GetMRValueList(out clsListMRValue);
        }
        
        public int GetMRQualityList(out EMRS.DataModel.IHDMRQualityList clsListMRQuatity) {
            return base.Channel.GetMRQualityList(out clsListMRQuatity);
        }
        
        public int GetAnaesthesiaList(out EMRS.DataModel.IHDAnaesthesiaList clsListAnaesthesia) {
            return base.Channel.GetAnaesthesiaList(out clsListAnaesthesia);
        }
        
        public int GetWoundGradeList(out EMRS.DataModel.IHDWoundGradeList clsListWoundGrade) {
            return base.Channel.GetWoundGradeList(out clsListWoundGrade);
        }
        
        public int GetHealList(out EMRS.DataModel.IHDHealList clsListHeal) {
            return base.Channel.GetHealList(out clsListHeal);
        }
        
        public int GetTreatingResultList(out EMRS.DataModel.IHDTreatingResultList clsListTreatingResult) {
            return base.Channel.GetTreatingResultList(out clsListTreatingResult);
        }
        
        public int GetDiagCorrList(out EMRS.DataModel.IHDDiagCorrList clsListDiagCorr) {
            return base.Channel.GetDiagCorrList(out clsListDiagCorr);
        }
        
        public int GetOpCodeByOpName(string strOperationName, out string strOperationCode) {
            return base.Channel.GetOpCodeByOpName(strOperationName, out strOperationCode);
        }
        
        public int GetBloodComponentList(out EMRS.DataModel.IHDBloodComponentList clsListBloodComponent) {
            return base.Channel.GetBloodComponentList(out clsListBloodComponent);
        }
        
        public int GetDiagnosisTypeList(out EMRS.DataModel.IHDDiagnosisTypeList clsListDiagnosisType) {
            return base.Channel.GetDiagnosisTypeList(out clsListDiagnosisType);
        }
        
        public int GetDrugStorageDept(string strStorageCode, out EMRS.DataModel.IHDDrugStorage clsDrugStorage) {
            return base.Channel.GetDrugStorageDept(strStorageCode, out clsDrugStorage);
        }
        
        public int GetPatClassList(out EMRS.DataModel.IHDPatClassList clsListPatClass) {
            return base.Channel.GetPatClassList(out clsListPatClass);
        }
        
        public int GetAreaNameByCode(string strAreaCode, out string strAreaName) {
            return base.Channel.GetAreaNameByCode(strAreaCode, out strAreaName);
        }
        
        public int GetOpScaleByOpCode(string strOperationCode, out string strOperationScale) {
            return base.Channel.GetOpScaleByOpCode(strOperationCode, out strOperationScale);
        }
        
        public int GetStaffGroupDeptList(string strGroupClass, out EMRS.DataModel.IHDGroupDeptInfoList clsGroupDeptInfoList) {
            return base.Channel.GetStaffGroupDeptList(strGroupClass, out clsGroupDeptInfoList);
        }
    }
}

#pragma warning restore 1591
