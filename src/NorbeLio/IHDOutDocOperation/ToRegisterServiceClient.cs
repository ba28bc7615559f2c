namespace NorbeLio.IHDOCO {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ToRegisterServiceClient : System.ServiceModel.ClientBase<NorbeLio.ToRegisterService.IToRegisterService>, NorbeLio.ToRegisterService.IToRegisterService {
        
        public ToRegisterServiceClient() {
        }
        
        public ToRegisterServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ToRegisterServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ToRegisterServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ToRegisterServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetPatCardStatus(string strPatCode, ref string strPatCardStatus, ref string strPatCardRuncode) {
            return base.Channel.GetPatCardStatus(strPatCode, ref strPatCardStatus, ref strPatCardRuncode);
        }
        
        public int GetPrePay(string strPatCode, ref double dTotalPayment, ref double dTotalCharge) {
            return base.Channel.GetPrePay(strPatCode, ref dTotalPayment, ref dTotalCharge);
        }
        
        public int GetVisitCode(ref int nVisitCode) {
            return base.Channel.GetVisitCode(ref nVisitCode);
        }
        
        public int GetChargeTypeInfo(string strPatCode, ref EMRS.DataModel.IHDPatBasicInfo clsPatBasicInfo) {
            return base.Channel.GetChargeTypeInfo(strPatCode, ref clsPatBasicInfo);
        }
        
        public int GetInsuranceInfoList(string strPatCode, ref EMRS.DataModel.IHDInsuranceAccountsList clsInsuranceAccountsList) {
            return base.Channel.GetInsuranceInfoList(strPatCode, ref clsInsuranceAccountsList);
        }
        
        public int GetIndagationPrice(string strClinicType, ref double dIndagationPrice) {
            return base.Channel.GetIndagationPrice(strClinicType, ref dIndagationPrice);
        }
        
        public int GetOutpatientPrice(string strChargeType, ref double dOutpatientPrice) {
            return base.Channel.GetOutpatientPrice(strChargeType, ref dOutpatientPrice);
        }
        
        public int GetSpecialDepthPrice(string strDeptCode, string strChargeType, ref double dSpecialDepthPrice) {
            return base.Channel.GetSpecialDepthPrice(strDeptCode, strChargeType, ref dSpecialDepthPrice);
        }
        
        public int GetArmyHealthCareReformPrice(string strClinicCode, string strChargeType, ref double dClinicPrice, ref double dChargePrice) {
            return base.Channel.GetArmyHealthCareReformPrice(strClinicCode, strChargeType, ref dClinicPrice, ref dChargePrice);
        }
        
        public int GetExtraCharge(string strClinicType, ref char chExtraCharge) {
            return base.Channel.GetExtraCharge(strClinicType, ref chExtraCharge);
        }
        
        public int GetRegisterInfo(string strClinicType, ref EMRS.DataModel.IHDRegisterInfo clsRegisterInfo) {
            return base.Channel.GetRegisterInfo(strClinicType, ref clsRegisterInfo);
        }
        
        public int IsFirstSeeDoctor(string strPatCode, ref int nCount) {
            return base.Channel.IsFirstSeeDoctor(strPatCode, ref nCount);
        }
        
        public int GetMaxOutPatientCode(string strPatCode, ref int nMaxOutPatientCode) {
            return base.Channel.GetMaxOutPatientCode(strPatCode, ref nMaxOutPatientCode);
        }
        
        public int InsertRegister(EMRS.DataModel.IHDClinicMaster clsClinicMaster) {
            return base.Channel.InsertRegister(clsClinicMaster);
        }
        
        public int UpdateClinicMasterState(string strDoctor, EMRS.DataModel.IHDClinicMaster clsClinicMaster) {
            return base.Channel.UpdateClinicMasterState(strDoctor, clsClinicMaster);
        }
        
        public int SaveOrderDesc(EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc) {
            return base.Channel.SaveOrderDesc(clsOutpOrderDesc);
        }
        
        public int GetClinicPriceInfo(string strClinicType, ref EMRS.DataModel.IHDTBClinicTypeDict clsClinicTypeDict) {
            return base.Channel.GetClinicPriceInfo(strClinicType, ref clsClinicTypeDict);
        }
        
        public int GetClinicMasterState(EMRS.DataModel.IHDClinicMaster clsClinicMaster, EMRS.DataModel.IHDPatMasterIndex clsPatMasterIndex, ref EMRS.DataModel.IHDPatAndClinicMaster clsPatAndClinicMaster) {
            return base.Channel.GetClinicMasterState(clsClinicMaster, clsPatMasterIndex, ref clsPatAndClinicMaster);
        }
        
        public int GetClinicMasterInfoList(string strDeptCode, ref EMRS.DataModel.IHDClinicMasterList clsClinicMasterList) {
            return base.Channel.GetClinicMasterInfoList(strDeptCode, ref clsClinicMasterList);
        }
        
        public int GetChargeTypeByName(string strChargeTypeName, ref int nChargeType) {
            return base.Channel.GetChargeTypeByName(strChargeTypeName, ref nChargeType);
        }
        
        public int GetClinicTypeDict(ref EMRS.DataModel.IHDTBClinicTypeDictList clsIHDTBClinicTypeDictList) {
            return base.Channel.GetClinicTypeDict(ref clsIHDTBClinicTypeDictList);
        }
    }
}
