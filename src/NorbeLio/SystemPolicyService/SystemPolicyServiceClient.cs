namespace NorbeLio.IHDSystemPolicy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SystemPolicyServiceClient : System.ServiceModel.ClientBase<NorbeLio.SystemPolicyService.ISystemPolicyService>, NorbeLio.SystemPolicyService.ISystemPolicyService {
        
        public SystemPolicyServiceClient() {
        }
        
        public SystemPolicyServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SystemPolicyServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemPolicyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemPolicyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetDoctorAcrossDeptSwitch(ref bool bEnabled) {
            return base.Channel.GetDoctorAcrossDeptSwitch(ref bEnabled);
        }
        
        public int GetNurseAcrossWardSwitch(ref bool bEnabled) {
            return base.Channel.GetNurseAcrossWardSwitch(ref bEnabled);
        }
        
        public int GetRemoteMedicalOperationSwitch(ref bool bEnabled) {
            return base.Channel.GetRemoteMedicalOperationSwitch(ref bEnabled);
        }
        
        public int GetSaveMarkSwitch(ref EMRS.DataModel.LANNEVELEnumSaveMarkModeList clsListSaveMarkMode) {
            return base.Channel.GetSaveMarkSwitch(ref clsListSaveMarkMode);
        }
        
        public int GetComputerValidateMode(ref EMRS.DataModel.IHDEnumComputerValidList clsValidateMode) {
            return base.Channel.GetComputerValidateMode(ref clsValidateMode);
        }
        
        public int GetComputerPositionRestrictSwitch(ref bool bEnabled) {
            return base.Channel.GetComputerPositionRestrictSwitch(ref bEnabled);
        }
        
        public int GetUserValidateMode(ref EMRS.DataModel.IHDEnumUserValidMode clsValidateMode) {
            return base.Channel.GetUserValidateMode(ref clsValidateMode);
        }
        
        public int GetActTempInterval(ref int nActTempInterval) {
            return base.Channel.GetActTempInterval(ref nActTempInterval);
        }
        
        public int GetActBackupInterval(ref int nActBackupInterval) {
            return base.Channel.GetActBackupInterval(ref nActBackupInterval);
        }
        
        public int GetThreadSleepTime(ref int nThreadSleepTime) {
            return base.Channel.GetThreadSleepTime(ref nThreadSleepTime);
        }
    }
}
