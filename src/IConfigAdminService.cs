#pragma warning disable 1591

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="IConfigAdminService")]
public interface IConfigAdminService
{
    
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
    [return: System.ServiceModel.MessageParameterAttribute(Name="ret")]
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IConfigAdminServiceChannel : IConfigAdminService, System.ServiceModel.IClientChannel
{
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class ConfigAdminServiceClient : System.ServiceModel.ClientBase<IConfigAdminService>, IConfigAdminService
{
    
    public ConfigAdminServiceClient()
    {
    }
    
    public ConfigAdminServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ConfigAdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ConfigAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ConfigAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public int GetSketchClassIndex(ref byte[] content)
    {
        return base.Channel.GetSketchClassIndex(ref content);
    }
    
    public int SaveSketchClassIndex(byte[] content)
    {
        return base.Channel.SaveSketchClassIndex(content);
    }
    
    public int GetExamDeptList(EMRS.DataModel.IHDDeptQry clsDeptQry, ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo)
    {
        return base.Channel.GetExamDeptList(clsDeptQry, ref clsListDeptInfo);
    }
    
    public int GetExamClassList(ref EMRS.DataModel.IHDExamClassList clsListExamClass)
    {
        return base.Channel.GetExamClassList(ref clsListExamClass);
    }
    
    public int GetOtherExamClassList(ref EMRS.DataModel.IHDExamClassList clsListExamClass)
    {
        return base.Channel.GetOtherExamClassList(ref clsListExamClass);
    }
    
    public int GetExamSubClassList(string strExamClass, ref EMRS.DataModel.IHDExamSubClassList clsListExamSubClass)
    {
        return base.Channel.GetExamSubClassList(strExamClass, ref clsListExamSubClass);
    }
    
    public int GetExamItemList(string strExamClass, string strExamSubClass, ref EMRS.DataModel.IHDExamItemList clsListExamItem)
    {
        return base.Channel.GetExamItemList(strExamClass, strExamSubClass, ref clsListExamItem);
    }
    
    public int GetExamItemListByExamClass(string strExamClass, ref EMRS.DataModel.IHDDictList clsListExamItem)
    {
        return base.Channel.GetExamItemListByExamClass(strExamClass, ref clsListExamItem);
    }
    
    public int GetExamClassAndSubClass(string strExamCode, ref string strExamClass, ref string strExamSubClass)
    {
        return base.Channel.GetExamClassAndSubClass(strExamCode, ref strExamClass, ref strExamSubClass);
    }
    
    public int GetExamClassAndSubClassList(string strExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass)
    {
        return base.Channel.GetExamClassAndSubClassList(strExamCode, ref aryExamClass, ref aryExamSubClass);
    }
    
    public int GetExamClassAndSubClassAry(string[] aryExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass)
    {
        return base.Channel.GetExamClassAndSubClassAry(aryExamCode, ref aryExamClass, ref aryExamSubClass);
    }
    
    public int GetLabDeptList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo)
    {
        return base.Channel.GetLabDeptList(ref clsListDeptInfo);
    }
    
    public int GetLabSheetList(string strDeptID, ref EMRS.DataModel.IHDLabSheetList clsListLabSheet)
    {
        return base.Channel.GetLabSheetList(strDeptID, ref clsListLabSheet);
    }
    
    public int GetSpecimanList(EMRS.DataModel.IHDSpecimanQry clsSpecimanQry, ref EMRS.DataModel.IHDSpecimanList clsListSpeciman)
    {
        return base.Channel.GetSpecimanList(clsSpecimanQry, ref clsListSpeciman);
    }
    
    public int GetWardCodeByDeptCode(string strDeptCode, ref string strWardCode)
    {
        return base.Channel.GetWardCodeByDeptCode(strDeptCode, ref strWardCode);
    }
    
    public int GetDeptCodeByWardCode(string strWardCode, ref EMRS.DataModel.IHDStrGroupCodeList strListDeptCode)
    {
        return base.Channel.GetDeptCodeByWardCode(strWardCode, ref strListDeptCode);
    }
    
    public int GetChargeTypeByIdentity(string strIdentity, ref System.Collections.Generic.List<string> strListChargeType)
    {
        return base.Channel.GetChargeTypeByIdentity(strIdentity, ref strListChargeType);
    }
    
    public int GetClinicVSCharge(string strChargeType, EMRS.DataModel.IHDEnumClinicItemClass eClinicItemClass, string strClinicItemCode, ref EMRS.DataModel.IHDClinicVSChargeList clsListClinicVSCharge)
    {
        return base.Channel.GetClinicVSCharge(strChargeType, eClinicItemClass, strClinicItemCode, ref clsListClinicVSCharge);
    }
    
    public int GetCurrentPriceList(string strChargeType, EMRS.DataModel.IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref EMRS.DataModel.IHDChargeItemPriceList clsListChargeItemPrice)
    {
        return base.Channel.GetCurrentPriceList(strChargeType, eChargeItemClass, strItemCode, ref clsListChargeItemPrice);
    }
    
    public int GetClinicItemList(EMRS.DataModel.IHDClinicItemQry clsClinicItemQry, ref EMRS.DataModel.IHDClinicItemList clsListClinicItem)
    {
        return base.Channel.GetClinicItemList(clsClinicItemQry, ref clsListClinicItem);
    }
    
    public int GetOperateingDept(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo)
    {
        return base.Channel.GetOperateingDept(ref clsListDeptInfo);
    }
    
    public int GetOperatingRoomList(EMRS.DataModel.IHDOperatingRoomQry clsOperatingRoomQry, ref EMRS.DataModel.IHDOperatingRoomList clsListOperatingRoom)
    {
        return base.Channel.GetOperatingRoomList(clsOperatingRoomQry, ref clsListOperatingRoom);
    }
    
    public int GetDeptListByWardCode(string strWardCode, ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo)
    {
        return base.Channel.GetDeptListByWardCode(strWardCode, ref clsListDeptInfo);
    }
    
    public int GetPriceItemList(EMRS.DataModel.IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref EMRS.DataModel.IHDPriceItemList clsListPriceItem)
    {
        return base.Channel.GetPriceItemList(eChargeItemClass, strItemCode, ref clsListPriceItem);
    }
    
    public int GetPriceItemListBySpec(EMRS.DataModel.IHDPriceItemQry clsPriceItemQry, ref EMRS.DataModel.IHDPriceItemList clsListPriceItem)
    {
        return base.Channel.GetPriceItemListBySpec(clsPriceItemQry, ref clsListPriceItem);
    }
    
    public int GetPriceItem(EMRS.DataModel.IHDPriceItemQry clsPriceItemQry, ref EMRS.DataModel.IHDPriceItem clsPriceItem)
    {
        return base.Channel.GetPriceItem(clsPriceItemQry, ref clsPriceItem);
    }
    
    public int GetUserGroupDeptInfo(string strUserName, string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfo clsGroupDeptInfo)
    {
        return base.Channel.GetUserGroupDeptInfo(strUserName, strGroupClass, ref clsGroupDeptInfo);
    }
    
    public int GetDeptInfoList(string strUserName, string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfoList clsListGroupDeptInfo)
    {
        return base.Channel.GetDeptInfoList(strUserName, strGroupClass, ref clsListGroupDeptInfo);
    }
    
    public int GetClinicIndexDeptInfo(ref EMRS.DataModel.IHDDictAndLength clsDictAndLength)
    {
        return base.Channel.GetClinicIndexDeptInfo(ref clsDictAndLength);
    }
    
    public int GetClinicIndexInfo(string strDeptCode, ref EMRS.DataModel.IHDClinicIndexList clsListClinicIndexInfo)
    {
        return base.Channel.GetClinicIndexInfo(strDeptCode, ref clsListClinicIndexInfo);
    }
    
    public int GetDrugStockInfo(string strStorage, ref EMRS.DataModel.IHDDictAndLength clsDictAndLength)
    {
        return base.Channel.GetDrugStockInfo(strStorage, ref clsDictAndLength);
    }
    
    public bool IsUpdateAvailable(string strAppName, string strOldVer, ref string strNewVer, ref string strPackagePath)
    {
        return base.Channel.IsUpdateAvailable(strAppName, strOldVer, ref strNewVer, ref strPackagePath);
    }
    
    public bool LogUpdateResult(string strAppName, string strOldVer, string strNewVer)
    {
        return base.Channel.LogUpdateResult(strAppName, strOldVer, strNewVer);
    }
    
    public int GetUpdateInfo(EMRS.DataModel.IHDAppUpdateInfoQry clsAppUpdateInfoQry, ref EMRS.DataModel.IHDAppUpdateInfoList clsListAppUpdateInfo)
    {
        return base.Channel.GetUpdateInfo(clsAppUpdateInfoQry, ref clsListAppUpdateInfo);
    }
    
    public int GetInformation(EMRS.DataModel.IHDInformationQry clsInformationQry, ref EMRS.DataModel.IHDInformationList clsListInformation)
    {
        return base.Channel.GetInformation(clsInformationQry, ref clsListInformation);
    }
    
    public int GetLocalHospital(ref string strLocalHospital, ref string strLocalHospitalName, ref string strLocalViceHospitalName)
    {
        return base.Channel.GetLocalHospital(ref strLocalHospital, ref strLocalHospitalName, ref strLocalViceHospitalName);
    }
    
    public int SaveStaffGroupList(string strDBUser, string strGroupClass, System.Collections.Generic.List<string> lstGroupDeptCode)
    {
        return base.Channel.SaveStaffGroupList(strDBUser, strGroupClass, lstGroupDeptCode);
    }
    
    public int GetToolbarShortcutList(string strEmpNo, int nUserRole, ref EMRS.DataModel.IHDToolbarShortcutList clsListToolbarShortcut)
    {
        return base.Channel.GetToolbarShortcutList(strEmpNo, nUserRole, ref clsListToolbarShortcut);
    }
    
    public int SaveToolbarShortcutList(string strEmpNo, int nUserRole, EMRS.DataModel.IHDToolbarShortcutList clsListToolbarShortcut)
    {
        return base.Channel.SaveToolbarShortcutList(strEmpNo, nUserRole, clsListToolbarShortcut);
    }
}

#pragma warning restore 1591
