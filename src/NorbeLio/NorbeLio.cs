#pragma warning disable 1591

namespace NorbeLio {
    
    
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
        
        public int GetIsolationIndicatorList(ref EMRS.DataModel.IHDIsolationIndicatorList clsListIsolationIndicator) {
            return base.Channel.GetIsolationIndicatorList(ref clsListIsolationIndicator);
        }
        
        public int GetOperationScaleList(ref EMRS.DataModel.IHDOperationScaleList clsListOperationScale) {
            return base.Channel.GetOperationScaleList(ref clsListOperationScale);
        }
        
        public int GetPatAdmConditionList(ref EMRS.DataModel.IHDPatAdmConditionList clsListPatAdmCondition) {
            return base.Channel.GetPatAdmConditionList(ref clsListPatAdmCondition);
        }
        
        public int GetBedClassList(ref EMRS.DataModel.IHDBedClassList clsListBedClass) {
            return base.Channel.GetBedClassList(ref clsListBedClass);
        }
        
        public int GetBedTypeList(ref EMRS.DataModel.IHDBedTypeList clsListBedType) {
            return base.Channel.GetBedTypeList(ref clsListBedType);
        }
        
        public int GetBedApprovedTypeList(ref EMRS.DataModel.IHDBedApprovedTypeList clsListBedApprovedType) {
            return base.Channel.GetBedApprovedTypeList(ref clsListBedApprovedType);
        }
        
        public int GetCodeConfig(EMRS.DataModel.IHDEnumOuterCodingIndex eOuterCodingIndex, ref EMRS.DataModel.IHDCodeConfig clsCodeConfig) {
            return base.Channel.GetCodeConfig(eOuterCodingIndex, ref clsCodeConfig);
        }
        
        public int GetOperationResultStatus(ref EMRS.DataModel.IHDOperationResultStatusList clsListOperationResultStatus) {
            return base.Channel.GetOperationResultStatus(ref clsListOperationResultStatus);
        }
        
        public int GetDrugStorageDeptInfo(ref EMRS.DataModel.IHDDrugStorageDeptList clsListDrugStorageDept) {
            return base.Channel.GetDrugStorageDeptInfo(ref clsListDrugStorageDept);
        }
        
        public int GetBillUnitsList(ref EMRS.DataModel.IHBillUnitsList clsListBillUnits) {
            return base.Channel.GetBillUnitsList(ref clsListBillUnits);
        }
        
        public int GetRankInfoList(ref EMRS.DataModel.IHDRankInfoList clsListRankInfo) {
            return base.Channel.GetRankInfoList(ref clsListRankInfo);
        }
        
        public int GetDeliverRankList(ref EMRS.DataModel.IHDDeliverRankInfoList clsListDeliverRankInfo) {
            return base.Channel.GetDeliverRankList(ref clsListDeliverRankInfo);
        }
        
        public int GetICDInfo(ref EMRS.DataModel.IHDICDList clsListICD) {
            return base.Channel.GetICDInfo(ref clsListICD);
        }
        
        public int GetICDOldCode(string strNewCode, ref string[] strListOldCode) {
            return base.Channel.GetICDOldCode(strNewCode, ref strListOldCode);
        }
        
        public int GetMedicalPayWayList(ref EMRS.DataModel.IHDMedicalPayWayList clsListMedicalPayWay) {
            return base.Channel.GetMedicalPayWayList(ref clsListMedicalPayWay);
        }
        
        public int GetPrintNotice(string strExamClass, string strExamSubCLass, string strDeptCode, ref string strNotes, ref string strTips, ref string strTitle) {
            return base.Channel.GetPrintNotice(strExamClass, strExamSubCLass, strDeptCode, ref strNotes, ref strTips, ref strTitle);
        }
        
        public int GetDeptOperationRoomList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo) {
            return base.Channel.GetDeptOperationRoomList(ref clsListDeptInfo);
        }
        
        public int GetNoteonOperation(ref string[] strListNote) {
            return base.Channel.GetNoteonOperation(ref strListNote);
        }
        
        public int GetOperationScaleByName(string strOperationName, ref string strOperationScale) {
            return base.Channel.GetOperationScaleByName(strOperationName, ref strOperationScale);
        }
        
        public int GetZFBLAndConstrain(EMRS.DataModel.IHDZFBLAndConstrainQry clsZFBLAndConstrainQry, ref EMRS.DataModel.IHDZFBLAndConstrain clsZFBLAndConstrain) {
            return base.Channel.GetZFBLAndConstrain(clsZFBLAndConstrainQry, ref clsZFBLAndConstrain);
        }
        
        public int GetMediaTypeList(ref EMRS.DataModel.IHDMediaTypeList clsListMediaType) {
            return base.Channel.GetMediaTypeList(ref clsListMediaType);
        }
        
        public int GetMediaInfoByMediaName(string strMediaName, ref EMRS.DataModel.IHDMediaInfo clsMediaInfo) {
            return base.Channel.GetMediaInfoByMediaName(strMediaName, ref clsMediaInfo);
        }
        
        public int GetDiagnosisCode(string strDiagnosisName, ref string strDiagnosisCode) {
            return base.Channel.GetDiagnosisCode(strDiagnosisName, ref strDiagnosisCode);
        }
        
        public int GetDiagnosisInfectIndicator(string strDiagnosisCode, ref bool bInfectIndicator) {
            return base.Channel.GetDiagnosisInfectIndicator(strDiagnosisCode, ref bInfectIndicator);
        }
        
        public int GetDiagnosisInfluenceIndicator(string strDiagnosisCode, ref bool bInfectIndicator) {
            return base.Channel.GetDiagnosisInfluenceIndicator(strDiagnosisCode, ref bInfectIndicator);
        }
        
        public int GetPerfromFreqList(ref EMRS.DataModel.IHDPerformFreqList clsListPerformFreq) {
            return base.Channel.GetPerfromFreqList(ref clsListPerformFreq);
        }
        
        public int GetDosageUnitList(ref EMRS.DataModel.IHDDosageUnitList clsListDosageUnit) {
            return base.Channel.GetDosageUnitList(ref clsListDosageUnit);
        }
        
        public int GetDrugAdminList(ref EMRS.DataModel.IHDDrugAdminList clsListDrugAdmin) {
            return base.Channel.GetDrugAdminList(ref clsListDrugAdmin);
        }
        
        public int GetSexList(ref EMRS.DataModel.IHDSexList clsListSex) {
            return base.Channel.GetSexList(ref clsListSex);
        }
        
        public int GetChargeTypeList(ref EMRS.DataModel.IHDChargeTypeList clsListChargeType) {
            return base.Channel.GetChargeTypeList(ref clsListChargeType);
        }
        
        public int GetBloodTypeList(ref EMRS.DataModel.IHDBloodTypeList clsListBloodType) {
            return base.Channel.GetBloodTypeList(ref clsListBloodType);
        }
        
        public int GetIdentityList(ref EMRS.DataModel.IHDIdentityList clsListIdentity) {
            return base.Channel.GetIdentityList(ref clsListIdentity);
        }
        
        public int SearchDeptList(EMRS.DataModel.IHDDeptInfoQry clsDeptInfoQry, ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo) {
            return base.Channel.SearchDeptList(clsDeptInfoQry, ref clsListDeptInfo);
        }
        
        public int GetDeptVsWardList(ref EMRS.DataModel.IHDDeptVsWardList clsListDeptVsWard) {
            return base.Channel.GetDeptVsWardList(ref clsListDeptVsWard);
        }
        
        public int GetNursingClassList(ref EMRS.DataModel.IHDNursingClassList clsListNursingClass) {
            return base.Channel.GetNursingClassList(ref clsListNursingClass);
        }
        
        public int GetPatientStatusList(ref EMRS.DataModel.IHDPatientStatusList clsListPatientStatus) {
            return base.Channel.GetPatientStatusList(ref clsListPatientStatus);
        }
        
        public int GetDischargeTypeList(ref EMRS.DataModel.IHDDischargeTypeList clsListDischargeType) {
            return base.Channel.GetDischargeTypeList(ref clsListDischargeType);
        }
        
        public int GetPatStatusChgList(ref EMRS.DataModel.IHDPatStatusChgList clsListPatStatusChg) {
            return base.Channel.GetPatStatusChgList(ref clsListPatStatusChg);
        }
        
        public int GetBillItemClassDictList(ref EMRS.DataModel.IHDBillItemClassDictInfoList clsListBillItemClassDictInfo) {
            return base.Channel.GetBillItemClassDictList(ref clsListBillItemClassDictInfo);
        }
        
        public int GetReckItemClassDictList(ref EMRS.DataModel.IHDReckItemClassDictInfoList clsListReckItemClassDictInfo) {
            return base.Channel.GetReckItemClassDictList(ref clsListReckItemClassDictInfo);
        }
        
        public int GetDBSysDate(ref System.DateTime dtDBSysDate) {
            return base.Channel.GetDBSysDate(ref dtDBSysDate);
        }
        
        public int GetDiagCompList(ref EMRS.DataModel.IHDDiagCompList clsListDiagComp) {
            return base.Channel.GetDiagCompList(ref clsListDiagComp);
        }
        
        public int GetMRValueList(ref EMRS.DataModel.IHDMRValueList clsListMRValue) {
            return base.Channel.GetMRValueList(ref clsListMRValue);
        }
        
        public int GetMRQualityList(ref EMRS.DataModel.IHDMRQualityList clsListMRQuatity) {
            return base.Channel.GetMRQualityList(ref clsListMRQuatity);
        }
        
        public int GetAnaesthesiaList(ref EMRS.DataModel.IHDAnaesthesiaList clsListAnaesthesia) {
            return base.Channel.GetAnaesthesiaList(ref clsListAnaesthesia);
        }
        
        public int GetWoundGradeList(ref EMRS.DataModel.IHDWoundGradeList clsListWoundGrade) {
            return base.Channel.GetWoundGradeList(ref clsListWoundGrade);
        }
        
        public int GetHealList(ref EMRS.DataModel.IHDHealList clsListHeal) {
            return base.Channel.GetHealList(ref clsListHeal);
        }
        
        public int GetTreatingResultList(ref EMRS.DataModel.IHDTreatingResultList clsListTreatingResult) {
            return base.Channel.GetTreatingResultList(ref clsListTreatingResult);
        }
        
        public int GetDiagCorrList(ref EMRS.DataModel.IHDDiagCorrList clsListDiagCorr) {
            return base.Channel.GetDiagCorrList(ref clsListDiagCorr);
        }
        
        public int GetOpCodeByOpName(string strOperationName, ref string strOperationCode) {
            return base.Channel.GetOpCodeByOpName(strOperationName, ref strOperationCode);
        }
        
        public int GetBloodComponentList(ref EMRS.DataModel.IHDBloodComponentList clsListBloodComponent) {
            return base.Channel.GetBloodComponentList(ref clsListBloodComponent);
        }
        
        public int GetDiagnosisTypeList(ref EMRS.DataModel.IHDDiagnosisTypeList clsListDiagnosisType) {
            return base.Channel.GetDiagnosisTypeList(ref clsListDiagnosisType);
        }
        
        public int GetDrugStorageDept(string strStorageCode, ref EMRS.DataModel.IHDDrugStorage clsDrugStorage) {
            return base.Channel.GetDrugStorageDept(strStorageCode, ref clsDrugStorage);
        }
        
        public int GetPatClassList(ref EMRS.DataModel.IHDPatClassList clsListPatClass) {
            return base.Channel.GetPatClassList(ref clsListPatClass);
        }
        
        public int GetAreaNameByCode(string strAreaCode, ref string strAreaName) {
            return base.Channel.GetAreaNameByCode(strAreaCode, ref strAreaName);
        }
        
        public int GetOpScaleByOpCode(string strOperationCode, ref string strOperationScale) {
            return base.Channel.GetOpScaleByOpCode(strOperationCode, ref strOperationScale);
        }
        
        public int GetStaffGroupDeptList(string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfoList clsGroupDeptInfoList) {
            return base.Channel.GetStaffGroupDeptList(strGroupClass, ref clsGroupDeptInfoList);
        }
    }
}

#pragma warning restore 1591
