#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IConfigAdminService")]
public interface IConfigAdminService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetSketchClassIndex", ReplyAction="http://tempuri.org/IConfigAdminService/GetSketchClassIndexResponse")]
    int GetSketchClassIndex(ref byte[] content);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/SaveSketchClassIndex", ReplyAction="http://tempuri.org/IConfigAdminService/SaveSketchClassIndexResponse")]
    int SaveSketchClassIndex(byte[] content);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamDeptList", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamDeptListResponse")]
    int GetExamDeptList(EMRS.DataModel.IHDDeptQry clsDeptQry, ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamClassList", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamClassListResponse")]
    int GetExamClassList(ref EMRS.DataModel.IHDExamClassList clsListExamClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetOtherExamClassList", ReplyAction="http://tempuri.org/IConfigAdminService/GetOtherExamClassListResponse")]
    int GetOtherExamClassList(ref EMRS.DataModel.IHDExamClassList clsListExamClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamSubClassList", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamSubClassListResponse")]
    int GetExamSubClassList(string strExamClass, ref EMRS.DataModel.IHDExamSubClassList clsListExamSubClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamItemList", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamItemListResponse")]
    int GetExamItemList(string strExamClass, string strExamSubClass, ref EMRS.DataModel.IHDExamItemList clsListExamItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamItemListByExamClass", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamItemListByExamClassResponse")]
    int GetExamItemListByExamClass(string strExamClass, ref EMRS.DataModel.IHDDictList clsListExamItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClass", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClassResponse")]
    int GetExamClassAndSubClass(string strExamCode, ref string strExamClass, ref string strExamSubClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClassList", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClassListResponse")]
    int GetExamClassAndSubClassList(string strExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClassAry", ReplyAction="http://tempuri.org/IConfigAdminService/GetExamClassAndSubClassAryResponse")]
    int GetExamClassAndSubClassAry(string[] aryExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetLabDeptList", ReplyAction="http://tempuri.org/IConfigAdminService/GetLabDeptListResponse")]
    int GetLabDeptList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetLabSheetList", ReplyAction="http://tempuri.org/IConfigAdminService/GetLabSheetListResponse")]
    int GetLabSheetList(string strDeptID, ref EMRS.DataModel.IHDLabSheetList clsListLabSheet);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetSpecimanList", ReplyAction="http://tempuri.org/IConfigAdminService/GetSpecimanListResponse")]
    int GetSpecimanList(EMRS.DataModel.IHDSpecimanQry clsSpecimanQry, ref EMRS.DataModel.IHDSpecimanList clsListSpeciman);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetWardCodeByDeptCode", ReplyAction="http://tempuri.org/IConfigAdminService/GetWardCodeByDeptCodeResponse")]
    int GetWardCodeByDeptCode(string strDeptCode, ref string strWardCode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetDeptCodeByWardCode", ReplyAction="http://tempuri.org/IConfigAdminService/GetDeptCodeByWardCodeResponse")]
    int GetDeptCodeByWardCode(string strWardCode, ref EMRS.DataModel.IHDStrGroupCodeList strListDeptCode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetChargeTypeByIdentity", ReplyAction="http://tempuri.org/IConfigAdminService/GetChargeTypeByIdentityResponse")]
    int GetChargeTypeByIdentity(string strIdentity, ref System.Collections.Generic.List<string> strListChargeType);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetClinicVSCharge", ReplyAction="http://tempuri.org/IConfigAdminService/GetClinicVSChargeResponse")]
    int GetClinicVSCharge(string strChargeType, EMRS.DataModel.IHDEnumClinicItemClass eClinicItemClass, string strClinicItemCode, ref EMRS.DataModel.IHDClinicVSChargeList clsListClinicVSCharge);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetCurrentPriceList", ReplyAction="http://tempuri.org/IConfigAdminService/GetCurrentPriceListResponse")]
    int GetCurrentPriceList(string strChargeType, EMRS.DataModel.IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref EMRS.DataModel.IHDChargeItemPriceList clsListChargeItemPrice);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetClinicItemList", ReplyAction="http://tempuri.org/IConfigAdminService/GetClinicItemListResponse")]
    int GetClinicItemList(EMRS.DataModel.IHDClinicItemQry clsClinicItemQry, ref EMRS.DataModel.IHDClinicItemList clsListClinicItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetOperateingDept", ReplyAction="http://tempuri.org/IConfigAdminService/GetOperateingDeptResponse")]
    int GetOperateingDept(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetOperatingRoomList", ReplyAction="http://tempuri.org/IConfigAdminService/GetOperatingRoomListResponse")]
    int GetOperatingRoomList(EMRS.DataModel.IHDOperatingRoomQry clsOperatingRoomQry, ref EMRS.DataModel.IHDOperatingRoomList clsListOperatingRoom);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetDeptListByWardCode", ReplyAction="http://tempuri.org/IConfigAdminService/GetDeptListByWardCodeResponse")]
    int GetDeptListByWardCode(string strWardCode, ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetPriceItemList", ReplyAction="http://tempuri.org/IConfigAdminService/GetPriceItemListResponse")]
    int GetPriceItemList(EMRS.DataModel.IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref EMRS.DataModel.IHDPriceItemList clsListPriceItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetPriceItemListBySpec", ReplyAction="http://tempuri.org/IConfigAdminService/GetPriceItemListBySpecResponse")]
    int GetPriceItemListBySpec(EMRS.DataModel.IHDPriceItemQry clsPriceItemQry, ref EMRS.DataModel.IHDPriceItemList clsListPriceItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetPriceItem", ReplyAction="http://tempuri.org/IConfigAdminService/GetPriceItemResponse")]
    int GetPriceItem(EMRS.DataModel.IHDPriceItemQry clsPriceItemQry, ref EMRS.DataModel.IHDPriceItem clsPriceItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetUserGroupDeptInfo", ReplyAction="http://tempuri.org/IConfigAdminService/GetUserGroupDeptInfoResponse")]
    int GetUserGroupDeptInfo(string strUserName, string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfo clsGroupDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetDeptInfoList", ReplyAction="http://tempuri.org/IConfigAdminService/GetDeptInfoListResponse")]
    int GetDeptInfoList(string strUserName, string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfoList clsListGroupDeptInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetClinicIndexDeptInfo", ReplyAction="http://tempuri.org/IConfigAdminService/GetClinicIndexDeptInfoResponse")]
    int GetClinicIndexDeptInfo(ref EMRS.DataModel.IHDDictAndLength clsDictAndLength);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetClinicIndexInfo", ReplyAction="http://tempuri.org/IConfigAdminService/GetClinicIndexInfoResponse")]
    int GetClinicIndexInfo(string strDeptCode, ref EMRS.DataModel.IHDClinicIndexList clsListClinicIndexInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetDrugStockInfo", ReplyAction="http://tempuri.org/IConfigAdminService/GetDrugStockInfoResponse")]
    int GetDrugStockInfo(string strStorage, ref EMRS.DataModel.IHDDictAndLength clsDictAndLength);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/IsUpdateAvailable", ReplyAction="http://tempuri.org/IConfigAdminService/IsUpdateAvailableResponse")]
    bool IsUpdateAvailable(string strAppName, string strOldVer, ref string strNewVer, ref string strPackagePath);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/LogUpdateResult", ReplyAction="http://tempuri.org/IConfigAdminService/LogUpdateResultResponse")]
    bool LogUpdateResult(string strAppName, string strOldVer, string strNewVer);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetUpdateInfo", ReplyAction="http://tempuri.org/IConfigAdminService/GetUpdateInfoResponse")]
    int GetUpdateInfo(EMRS.DataModel.IHDAppUpdateInfoQry clsAppUpdateInfoQry, ref EMRS.DataModel.IHDAppUpdateInfoList clsListAppUpdateInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetInformation", ReplyAction="http://tempuri.org/IConfigAdminService/GetInformationResponse")]
    int GetInformation(EMRS.DataModel.IHDInformationQry clsInformationQry, ref EMRS.DataModel.IHDInformationList clsListInformation);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetLocalHospital", ReplyAction="http://tempuri.org/IConfigAdminService/GetLocalHospitalResponse")]
    int GetLocalHospital(ref string strLocalHospital, ref string strLocalHospitalName, ref string strLocalViceHospitalName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/SaveStaffGroupList", ReplyAction="http://tempuri.org/IConfigAdminService/SaveStaffGroupListResponse")]
    int SaveStaffGroupList(string strDBUser, string strGroupClass, System.Collections.Generic.List<string> lstGroupDeptCode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/GetToolbarShortcutList", ReplyAction="http://tempuri.org/IConfigAdminService/GetToolbarShortcutListResponse")]
    int GetToolbarShortcutList(string strEmpNo, int nUserRole, ref EMRS.DataModel.IHDToolbarShortcutList clsListToolbarShortcut);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigAdminService/SaveToolbarShortcutList", ReplyAction="http://tempuri.org/IConfigAdminService/SaveToolbarShortcutListResponse")]
    int SaveToolbarShortcutList(string strEmpNo, int nUserRole, EMRS.DataModel.IHDToolbarShortcutList clsListToolbarShortcut);
}
