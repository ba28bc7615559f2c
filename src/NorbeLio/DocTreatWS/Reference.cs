namespace NorbeLio.DocTreatWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDictAdminService")]
    public interface IDictAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetIsolationIndicatorList", ReplyAction="http://tempuri.org/IDictAdminService/GetIsolationIndicatorListResponse")]
        int GetIsolationIndicatorList(out EMRS.DataModel.IHDIsolationIndicatorList clsListIsolationIndicator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetOperationScaleList", ReplyAction="http://tempuri.org/IDictAdminService/GetOperationScaleListResponse")]
        int GetOperationScaleList(out EMRS.DataModel.IHDOperationScaleList clsListOperationScale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPatAdmConditionList", ReplyAction="http://tempuri.org/IDictAdminService/GetPatAdmConditionListResponse")]
        int GetPatAdmConditionList(out EMRS.DataModel.IHDPatAdmConditionList clsListPatAdmCondition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBedClassList", ReplyAction="http://tempuri.org/IDictAdminService/GetBedClassListResponse")]
        int GetBedClassList(out EMRS.DataModel.IHDBedClassList clsListBedClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBedTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetBedTypeListResponse")]
        int GetBedTypeList(out EMRS.DataModel.IHDBedTypeList clsListBedType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBedApprovedTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetBedApprovedTypeListResponse")]
        int GetBedApprovedTypeList(out EMRS.DataModel.IHDBedApprovedTypeList clsListBedApprovedType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetCodeConfig", ReplyAction="http://tempuri.org/IDictAdminService/GetCodeConfigResponse")]
        int GetCodeConfig(EMRS.DataModel.IHDEnumOuterCodingIndex eOuterCodingIndex, out EMRS.DataModel.IHDCodeConfig clsCodeConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetOperationResultStatus", ReplyAction="http://tempuri.org/IDictAdminService/GetOperationResultStatusResponse")]
        int GetOperationResultStatus(out EMRS.DataModel.IHDOperationResultStatusList clsListOperationResultStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDrugStorageDeptInfo", ReplyAction="http://tempuri.org/IDictAdminService/GetDrugStorageDeptInfoResponse")]
        int GetDrugStorageDeptInfo(out EMRS.DataModel.IHDDrugStorageDeptList clsListDrugStorageDept);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBillUnitsList", ReplyAction="http://tempuri.org/IDictAdminService/GetBillUnitsListResponse")]
        int GetBillUnitsList(out EMRS.DataModel.IHBillUnitsList clsListBillUnits);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDictAdminService/GetRankInfoList", ReplyAction = "http://tempuri.org/IDictAdminService/GetRankInfoListResponse")]
        int GetRankInfoList(out EMRS.DataModel.IHDRankInfoList clsListRankInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDictAdminService/GetDeliverRankList", ReplyAction = "http://tempuri.org/IDictAdminService/GetDeliverRankListResponse")]
        int GetDeliverRankList(out EMRS.DataModel.IHDDeliverRankInfoList clsListDeliverRankInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetICDInfo", ReplyAction="http://tempuri.org/IDictAdminService/GetICDInfoResponse")]
        int GetICDInfo(out EMRS.DataModel.IHDICDList clsListICD);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetICDOldCode", ReplyAction="http://tempuri.org/IDictAdminService/GetICDOldCodeResponse")]
        int GetICDOldCode(string strNewCode, out string[] strListOldCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetMedicalPayWayList", ReplyAction="http://tempuri.org/IDictAdminService/GetMedicalPayWayListResponse")]
        int GetMedicalPayWayList(out EMRS.DataModel.IHDMedicalPayWayList clsListMedicalPayWay);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPrintNotice", ReplyAction="http://tempuri.org/IDictAdminService/GetPrintNoticeResponse")]
        int GetPrintNotice(string strExamClass, string strExamSubCLass, string strDeptCode, out string strNotes, out string strTips, out string strTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDeptOperationRoomList", ReplyAction="http://tempuri.org/IDictAdminService/GetDeptOperationRoomListResponse")]
        int GetDeptOperationRoomList(out EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetNoteonOperation", ReplyAction="http://tempuri.org/IDictAdminService/GetNoteonOperationResponse")]
        int GetNoteonOperation(out string[] strListNote);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetOperationScaleByName", ReplyAction="http://tempuri.org/IDictAdminService/GetOperationScaleByNameResponse")]
        int GetOperationScaleByName(string strOperationName, out string strOperationScale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetZFBLAndConstrain", ReplyAction="http://tempuri.org/IDictAdminService/GetZFBLAndConstrainResponse")]
        int GetZFBLAndConstrain(EMRS.DataModel.IHDZFBLAndConstrainQry clsZFBLAndConstrainQry, out EMRS.DataModel.IHDZFBLAndConstrain clsZFBLAndConstrain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetMediaTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetMediaTypeListResponse")]
        int GetMediaTypeList(out EMRS.DataModel.IHDMediaTypeList clsListMediaType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetMediaInfoByMediaName", ReplyAction="http://tempuri.org/IDictAdminService/GetMediaInfoByMediaNameResponse")]
        int GetMediaInfoByMediaName(string strMediaName, out EMRS.DataModel.IHDMediaInfo clsMediaInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagnosisCode", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagnosisCodeResponse")]
        int GetDiagnosisCode(string strDiagnosisName, out string strDiagnosisCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagnosisInfectIndicator", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagnosisInfectIndicatorResponse")]
        int GetDiagnosisInfectIndicator(string strDiagnosisCode, out bool bInfectIndicator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagnosisInfluenceIndicator", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagnosisInfluenceIndicatorResponse")]
        int GetDiagnosisInfluenceIndicator(string strDiagnosisCode, out bool bInfectIndicator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPerfromFreqList", ReplyAction="http://tempuri.org/IDictAdminService/GetPerfromFreqListResponse")]
        int GetPerfromFreqList(out EMRS.DataModel.IHDPerformFreqList clsListPerformFreq);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDosageUnitList", ReplyAction="http://tempuri.org/IDictAdminService/GetDosageUnitListResponse")]
        int GetDosageUnitList(out EMRS.DataModel.IHDDosageUnitList clsListDosageUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDrugAdminList", ReplyAction="http://tempuri.org/IDictAdminService/GetDrugAdminListResponse")]
        int GetDrugAdminList(out EMRS.DataModel.IHDDrugAdminList clsListDrugAdmin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetSexList", ReplyAction="http://tempuri.org/IDictAdminService/GetSexListResponse")]
        int GetSexList(out EMRS.DataModel.IHDSexList clsListSex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetChargeTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetChargeTypeListResponse")]
        int GetChargeTypeList(out EMRS.DataModel.IHDChargeTypeList clsListChargeType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBloodTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetBloodTypeListResponse")]
        int GetBloodTypeList(out EMRS.DataModel.IHDBloodTypeList clsListBloodType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetIdentityList", ReplyAction="http://tempuri.org/IDictAdminService/GetIdentityListResponse")]
        int GetIdentityList(out EMRS.DataModel.IHDIdentityList clsListIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/SearchDeptList", ReplyAction="http://tempuri.org/IDictAdminService/SearchDeptListResponse")]
        int SearchDeptList(EMRS.DataModel.IHDDeptInfoQry clsDeptInfoQry, out EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDeptVsWardList", ReplyAction="http://tempuri.org/IDictAdminService/GetDeptVsWardListResponse")]
        int GetDeptVsWardList(out EMRS.DataModel.IHDDeptVsWardList clsListDeptVsWard);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetNursingClassList", ReplyAction="http://tempuri.org/IDictAdminService/GetNursingClassListResponse")]
        int GetNursingClassList(out EMRS.DataModel.IHDNursingClassList clsListNursingClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPatientStatusList", ReplyAction="http://tempuri.org/IDictAdminService/GetPatientStatusListResponse")]
        int GetPatientStatusList(out EMRS.DataModel.IHDPatientStatusList clsListPatientStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDischargeTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetDischargeTypeListResponse")]
        int GetDischargeTypeList(out EMRS.DataModel.IHDDischargeTypeList clsListDischargeType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPatStatusChgList", ReplyAction="http://tempuri.org/IDictAdminService/GetPatStatusChgListResponse")]
        int GetPatStatusChgList(out EMRS.DataModel.IHDPatStatusChgList clsListPatStatusChg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBillItemClassDictList", ReplyAction="http://tempuri.org/IDictAdminService/GetBillItemClassDictListResponse")]
        int GetBillItemClassDictList(out EMRS.DataModel.IHDBillItemClassDictInfoList clsListBillItemClassDictInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetReckItemClassDictList", ReplyAction="http://tempuri.org/IDictAdminService/GetReckItemClassDictListResponse")]
        int GetReckItemClassDictList(out EMRS.DataModel.IHDReckItemClassDictInfoList clsListReckItemClassDictInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDBSysDate", ReplyAction="http://tempuri.org/IDictAdminService/GetDBSysDateResponse")]
        int GetDBSysDate(out System.DateTime dtDBSysDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagCompList", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagCompListResponse")]
        int GetDiagCompList(out EMRS.DataModel.IHDDiagCompList clsListDiagComp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetMRValueList", ReplyAction="http://tempuri.org/IDictAdminService/GetMRValueListResponse")]
        int GetMRValueList(out EMRS.DataModel.IHDMRValueList clsListMRValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetMRQualityList", ReplyAction="http://tempuri.org/IDictAdminService/GetMRQualityListResponse")]
        int GetMRQualityList(out EMRS.DataModel.IHDMRQualityList clsListMRQuatity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetAnaesthesiaList", ReplyAction="http://tempuri.org/IDictAdminService/GetAnaesthesiaListResponse")]
        int GetAnaesthesiaList(out EMRS.DataModel.IHDAnaesthesiaList clsListAnaesthesia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetWoundGradeList", ReplyAction="http://tempuri.org/IDictAdminService/GetWoundGradeListResponse")]
        int GetWoundGradeList(out EMRS.DataModel.IHDWoundGradeList clsListWoundGrade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetHealList", ReplyAction="http://tempuri.org/IDictAdminService/GetHealListResponse")]
        int GetHealList(out EMRS.DataModel.IHDHealList clsListHeal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetTreatingResultList", ReplyAction="http://tempuri.org/IDictAdminService/GetTreatingResultListResponse")]
        int GetTreatingResultList(out EMRS.DataModel.IHDTreatingResultList clsListTreatingResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagCorrList", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagCorrListResponse")]
        int GetDiagCorrList(out EMRS.DataModel.IHDDiagCorrList clsListDiagCorr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetOpCodeByOpName", ReplyAction="http://tempuri.org/IDictAdminService/GetOpCodeByOpNameResponse")]
        int GetOpCodeByOpName(string strOperationName, out string strOperationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetBloodComponentList", ReplyAction="http://tempuri.org/IDictAdminService/GetBloodComponentListResponse")]
        int GetBloodComponentList(out EMRS.DataModel.IHDBloodComponentList clsListBloodComponent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDiagnosisTypeList", ReplyAction="http://tempuri.org/IDictAdminService/GetDiagnosisTypeListResponse")]
        int GetDiagnosisTypeList(out EMRS.DataModel.IHDDiagnosisTypeList clsListDiagnosisType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetDrugStorageDept", ReplyAction="http://tempuri.org/IDictAdminService/GetDrugStorageDeptResponse")]
        int GetDrugStorageDept(string strStorageCode, out EMRS.DataModel.IHDDrugStorage clsDrugStorage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetPatClassList", ReplyAction="http://tempuri.org/IDictAdminService/GetPatClassListResponse")]
        int GetPatClassList(out EMRS.DataModel.IHDPatClassList clsListPatClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetAreaNameByCode", ReplyAction="http://tempuri.org/IDictAdminService/GetAreaNameByCodeResponse")]
        int GetAreaNameByCode(string strAreaCode, out string strAreaName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetOpScaleByOpCode", ReplyAction="http://tempuri.org/IDictAdminService/GetOpScaleByOpCodeResponse")]
        int GetOpScaleByOpCode(string strOperationCode, out string strOperationScale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictAdminService/GetStaffGroupDeptList", ReplyAction="http://tempuri.org/IDictAdminService/GetStaffGroupDeptListResponse")]
        int GetStaffGroupDeptList(string strGroupClass, out EMRS.DataModel.IHDGroupDeptInfoList clsGroupDeptInfoList);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDiagTreatAdminService")]
    public interface IDiagTreatAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/GetClinicRecords", ReplyAction="http://tempuri.org/IDiagTreatAdminService/GetClinicRecordsResponse")]
        int GetClinicRecords(EMRS.DataModel.IHDClinicRecQry clsClinicRecQry, out EMRS.DataModel.IHDClinicRecList clsListClinicRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/GetOutpMRs", ReplyAction="http://tempuri.org/IDiagTreatAdminService/GetOutpMRsResponse")]
        int GetOutpMRs(EMRS.DataModel.IHDOutpMRQry clsOutpMRQry, out EMRS.DataModel.IHDOutpMRList clsListOutpMR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/InsertOutpMRs", ReplyAction="http://tempuri.org/IDiagTreatAdminService/InsertOutpMRsResponse")]
        int InsertOutpMRs(EMRS.DataModel.IHDOutpMRList clsListOutpMR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/SearchOutpPrescs", ReplyAction="http://tempuri.org/IDiagTreatAdminService/SearchOutpPrescsResponse")]
        int SearchOutpPrescs(EMRS.DataModel.IHDPrescsQryList clsListPresecQry, out EMRS.DataModel.IHDOutpPrescList clsListOutpPresc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/InsertOutpPrescs", ReplyAction="http://tempuri.org/IDiagTreatAdminService/InsertOutpPrescsResponse")]
        int InsertOutpPrescs(EMRS.DataModel.IHDOutpPrescList clsListOutpPresc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/GetOutpTreats", ReplyAction="http://tempuri.org/IDiagTreatAdminService/GetOutpTreatsResponse")]
        int GetOutpTreats(System.DateTime dtVisitDate, int nVisitNO, out EMRS.DataModel.IHDOutpTreatList clsListOutpTreat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/InsertOutpTreatList", ReplyAction="http://tempuri.org/IDiagTreatAdminService/InsertOutpTreatListResponse")]
        int InsertOutpTreatList(EMRS.DataModel.IHDOutpTreatList clsListOutpTreat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/GetOutpOrders", ReplyAction="http://tempuri.org/IDiagTreatAdminService/GetOutpOrdersResponse")]
        int GetOutpOrders(System.DateTime dtVisitDate, int nVisitNO, out EMRS.DataModel.IHDOutpOrder clsOutpOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/InsertOutpOrders", ReplyAction="http://tempuri.org/IDiagTreatAdminService/InsertOutpOrdersResponse")]
        int InsertOutpOrders(ref EMRS.DataModel.IHDOutpOrder clsOutpOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/DeleteOutpTreat", ReplyAction="http://tempuri.org/IDiagTreatAdminService/DeleteOutpTreatResponse")]
        int DeleteOutpTreat(EMRS.DataModel.IHDOutpTreatList clsListOutpTreat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/UpdateOutpTreats", ReplyAction="http://tempuri.org/IDiagTreatAdminService/UpdateOutpTreatsResponse")]
        int UpdateOutpTreats(EMRS.DataModel.IHDOutpTreatList clsListOutpTreat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/DeleteOutpPresc", ReplyAction="http://tempuri.org/IDiagTreatAdminService/DeleteOutpPrescResponse")]
        int DeleteOutpPresc(EMRS.DataModel.IHDOutpPrescList clsListOutpPresc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/UpdateOutpPresc", ReplyAction="http://tempuri.org/IDiagTreatAdminService/UpdateOutpPrescResponse")]
        int UpdateOutpPresc(EMRS.DataModel.IHDOutpPrescList clsListOutpPresc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/FetchNewOutpOrderSeriesNo", ReplyAction="http://tempuri.org/IDiagTreatAdminService/FetchNewOutpOrderSeriesNoResponse")]
        int FetchNewOutpOrderSeriesNo(out string strSerialNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/FetchNewOutpPrescID", ReplyAction="http://tempuri.org/IDiagTreatAdminService/FetchNewOutpPrescIDResponse")]
        int FetchNewOutpPrescID(out int nPrescID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/SaveOutpTreatAndPresc", ReplyAction="http://tempuri.org/IDiagTreatAdminService/SaveOutpTreatAndPrescResponse")]
        int SaveOutpTreatAndPresc(EMRS.DataModel.IHDOutpPrescList clsListOutpPresc_Delete, EMRS.DataModel.IHDOutpPrescList clsListOutpPresc_Insert, EMRS.DataModel.IHDOutpPrescList clsListOutpPresc_Update, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat_Delete, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat_Insert, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat_Update, bool bOutpOrder, ref EMRS.DataModel.IHDOutpOrder clsOutpOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, out EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/GetFollowupVisitPlanList", ReplyAction="http://tempuri.org/IDiagTreatAdminService/GetFollowupVisitPlanListResponse")]
        int GetFollowupVisitPlanList(EMRS.DataModel.IHDFollowupVisitPlanQry clsFollowupVisitPlanQry, out EMRS.DataModel.IHDFollowupVisitPlanList clsListFollowupVisitPlan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/SaveFollowupVisitPlan", ReplyAction="http://tempuri.org/IDiagTreatAdminService/SaveFollowupVisitPlanResponse")]
        int SaveFollowupVisitPlan(ref EMRS.DataModel.IHDFollowupVisitPlan clsFollowupVisitPlan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/StopFollowupVisitPlan", ReplyAction="http://tempuri.org/IDiagTreatAdminService/StopFollowupVisitPlanResponse")]
        int StopFollowupVisitPlan(string strPlanNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDiagTreatAdminService/StartFollowupVisit", ReplyAction="http://tempuri.org/IDiagTreatAdminService/StartFollowupVisitResponse")]
        int StartFollowupVisit(string strPlanNo, System.Nullable<int> nPlanItemNo, System.Nullable<int> nVisitNo, System.Nullable<System.DateTime> dtVisitDateTime);
        

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDiagTreatAdminService/EndFollowupVisit", ReplyAction = "http://tempuri.org/IDiagTreatAdminService/EndFollowupVisitResponse")]
        int EndFollowupVisit(string strPlanNo, System.Nullable<int> nPlanItemNo);

    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "IDoctorService")]
    public interface IDoctorService
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDoctorService/GetStaffList", ReplyAction = "http://tempuri.org/IDoctorService/GetStaffListResponse")]
        int GetStaffList(EMRS.DataModel.IHDStaffQryInfo clsStaffQryInfo, out EMRS.DataModel.IHDStaffList clsListStaff);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDoctorService/GetStaffListByJob", ReplyAction = "http://tempuri.org/IDoctorService/GetStaffListByJobResponse")]
        int GetStaffListByJob(string strJob, out EMRS.DataModel.IHDStaffList clsListStaff);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDoctorService/GetStaffGroupClassList", ReplyAction = "http://tempuri.org/IDoctorService/GetStaffGroupClassListResponse")]
        int GetStaffGroupClassList(out EMRS.DataModel.IHDStaffGroupClassList clsListStaffGroupClass);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IDoctorService/GetDoctorDrugScaleList", ReplyAction = "http://tempuri.org/IDoctorService/GetDoctorDrugScaleListResponse")]
        int GetDoctorDrugScaleList(EMRS.DataModel.IHDSearchDrugScaleQry clsSearDrugScale, out EMRS.DataModel.IHDDrugScaleList clsListDrugScale);
    }
}
