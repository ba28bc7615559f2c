namespace NorbeLio.SystemPolicyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISystemPolicyService")]
    public interface ISystemPolicyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetDoctorAcrossDeptSwitch", ReplyAction="http://tempuri.org/ISystemPolicyService/GetDoctorAcrossDeptSwitchResponse")]
        int GetDoctorAcrossDeptSwitch(ref bool bEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetNurseAcrossWardSwitch", ReplyAction="http://tempuri.org/ISystemPolicyService/GetNurseAcrossWardSwitchResponse")]
        int GetNurseAcrossWardSwitch(ref bool bEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetRemoteMedicalOperationSwitch", ReplyAction="http://tempuri.org/ISystemPolicyService/GetRemoteMedicalOperationSwitchResponse")]
        int GetRemoteMedicalOperationSwitch(ref bool bEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetSaveMarkSwitch", ReplyAction="http://tempuri.org/ISystemPolicyService/GetSaveMarkSwitchResponse")]
        int GetSaveMarkSwitch(ref EMRS.DataModel.LANNEVELEnumSaveMarkModeList clsListSaveMarkMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetComputerValidateMode", ReplyAction="http://tempuri.org/ISystemPolicyService/GetComputerValidateModeResponse")]
        int GetComputerValidateMode(ref EMRS.DataModel.IHDEnumComputerValidList clsValidateMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetComputerPositionRestrictSwitch", ReplyAction="http://tempuri.org/ISystemPolicyService/GetComputerPositionRestrictSwitchResponse")]
        int GetComputerPositionRestrictSwitch(ref bool bEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetUserValidateMode", ReplyAction="http://tempuri.org/ISystemPolicyService/GetUserValidateModeResponse")]
        int GetUserValidateMode(ref EMRS.DataModel.IHDEnumUserValidMode clsValidateMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetActTempInterval", ReplyAction="http://tempuri.org/ISystemPolicyService/GetActTempIntervalResponse")]
        int GetActTempInterval(ref int nActTempInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetActBackupInterval", ReplyAction="http://tempuri.org/ISystemPolicyService/GetActBackupIntervalResponse")]
        int GetActBackupInterval(ref int nActBackupInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemPolicyService/GetThreadSleepTime", ReplyAction="http://tempuri.org/ISystemPolicyService/GetThreadSleepTimeResponse")]
        int GetThreadSleepTime(ref int nThreadSleepTime);
    }
}
