namespace WorkstationManager.NorbeLio {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IUserAdminService")]
    public interface IUserAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/IsUserValid", ReplyAction="http://tempuri.org/IUserAdminService/IsUserValidResponse")]
        int IsUserValid(string strDBUser, string strPwd, EMRS.DataModel.IHDComputerInfoQry clsComputerInfoQry, ref EMRS.DataModel.IHDComputerInfo clsComputerInfo, ref string strUserID, ref bool bPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/ChangePwd", ReplyAction="http://tempuri.org/IUserAdminService/ChangePwdResponse")]
        int ChangePwd(string strDBUser, string strPwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/IsUserGrantByApp", ReplyAction="http://tempuri.org/IUserAdminService/IsUserGrantByAppResponse")]
        int IsUserGrantByApp(string strUserID, string strAppName, ref EMRS.DataModel.IHDEnumAppGranted eAppGranted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetUserInfo", ReplyAction="http://tempuri.org/IUserAdminService/GetUserInfoResponse")]
        int GetUserInfo(string strDBUser, ref EMRS.DataModel.IHDUserInfo clsUserInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetUserAppGrants", ReplyAction="http://tempuri.org/IUserAdminService/GetUserAppGrantsResponse")]
        int GetUserAppGrants(string strUserID, ref EMRS.DataModel.IHDGrantsList clsListGrants);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetRolesOfUser", ReplyAction="http://tempuri.org/IUserAdminService/GetRolesOfUserResponse")]
        int GetRolesOfUser(ref EMRS.DataModel.IHDRoleOfUserInfoList clsListRoleOfUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetAllRightOfUser", ReplyAction="http://tempuri.org/IUserAdminService/GetAllRightOfUserResponse")]
        int GetAllRightOfUser(ref EMRS.DataModel.IHDRightOfUserInfoList clsListRight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetRightOfUser", ReplyAction="http://tempuri.org/IUserAdminService/GetRightOfUserResponse")]
        int GetRightOfUser(EMRS.DataModel.IHDEnumRightItem eRightID, ref bool bEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetCurrentComputerInfo", ReplyAction="http://tempuri.org/IUserAdminService/GetCurrentComputerInfoResponse")]
        int GetCurrentComputerInfo(ref EMRS.DataModel.IHDComputerInfo clsComputerInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/VerifySignedData", ReplyAction="http://tempuri.org/IUserAdminService/VerifySignedDataResponse")]
        int VerifySignedData(string strSignedData, ref string strVerifyData, ref long lSessionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/VerifyCode", ReplyAction="http://tempuri.org/IUserAdminService/VerifyCodeResponse")]
        int VerifyCode(long lSessionNo, string strVerifyCode, bool bCAValid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/VerifySignedDataForEMR", ReplyAction="http://tempuri.org/IUserAdminService/VerifySignedDataForEMRResponse")]
        int VerifySignedDataForEMR(string strSignedData, string strData, int nLenData, string strCert, ref string strErr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetCurrentUserInfo", ReplyAction="http://tempuri.org/IUserAdminService/GetCurrentUserInfoResponse")]
        int GetCurrentUserInfo(ref EMRS.DataModel.IHDCurrentUserInfo clsCurrentUserInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserAdminService/GetUserByDept", ReplyAction="http://tempuri.org/IUserAdminService/GetUserByDeptResponse")]
        int GetUserByDept(string strDeptCode, ref string[] ListstrName);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IWaitQueueAdminService")]
    public interface IWaitQueueAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWaitQueueAdminService/GetWaitQueueNum", ReplyAction="http://tempuri.org/IWaitQueueAdminService/GetWaitQueueNumResponse")]
        int GetWaitQueueNum(EMRS.DataModel.IHDWaitQueueQry clsWaitQueueQry, ref int nRecNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWaitQueueAdminService/GetWaitQueueInfo", ReplyAction="http://tempuri.org/IWaitQueueAdminService/GetWaitQueueInfoResponse")]
        int GetWaitQueueInfo(EMRS.DataModel.IHDWaitQueueQry clsWaitQueueQry, ref EMRS.DataModel.IHDWaitQueueInfoList clsListWaitQueueInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWaitQueueAdminService/UpdateWaitQueueInfo", ReplyAction="http://tempuri.org/IWaitQueueAdminService/UpdateWaitQueueInfoResponse")]
        int UpdateWaitQueueInfo(EMRS.DataModel.IHDWaitQueueInfo clsWaitQueueInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWaitQueueAdminService/SaveClinicMaster", ReplyAction="http://tempuri.org/IWaitQueueAdminService/SaveClinicMasterResponse")]
        int SaveClinicMaster(EMRS.DataModel.IHDClinicMaster clsClinicMaster);
    }
}
