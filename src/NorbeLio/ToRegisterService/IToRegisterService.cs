namespace NorbeLio.ToRegisterService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IToRegisterService")]
    public interface IToRegisterService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetPatCardStatus", ReplyAction="http://tempuri.org/IToRegisterService/GetPatCardStatusResponse")]
        int GetPatCardStatus(string strPatCode, ref string strPatCardStatus, ref string strPatCardRuncode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetPrePay", ReplyAction="http://tempuri.org/IToRegisterService/GetPrePayResponse")]
        int GetPrePay(string strPatCode, ref double dTotalPayment, ref double dTotalCharge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetVisitCode", ReplyAction="http://tempuri.org/IToRegisterService/GetVisitCodeResponse")]
        int GetVisitCode(ref int nVisitCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetChargeTypeInfo", ReplyAction="http://tempuri.org/IToRegisterService/GetChargeTypeInfoResponse")]
        int GetChargeTypeInfo(string strPatCode, ref EMRS.DataModel.IHDPatBasicInfo clsPatBasicInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetInsuranceInfoList", ReplyAction="http://tempuri.org/IToRegisterService/GetInsuranceInfoListResponse")]
        int GetInsuranceInfoList(string strPatCode, ref EMRS.DataModel.IHDInsuranceAccountsList clsInsuranceAccountsList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetIndagationPrice", ReplyAction="http://tempuri.org/IToRegisterService/GetIndagationPriceResponse")]
        int GetIndagationPrice(string strClinicType, ref double dIndagationPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetOutpatientPrice", ReplyAction="http://tempuri.org/IToRegisterService/GetOutpatientPriceResponse")]
        int GetOutpatientPrice(string strChargeType, ref double dOutpatientPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetSpecialDepthPrice", ReplyAction="http://tempuri.org/IToRegisterService/GetSpecialDepthPriceResponse")]
        int GetSpecialDepthPrice(string strDeptCode, string strChargeType, ref double dSpecialDepthPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetArmyHealthCareReformPrice", ReplyAction="http://tempuri.org/IToRegisterService/GetArmyHealthCareReformPriceResponse")]
        int GetArmyHealthCareReformPrice(string strClinicCode, string strChargeType, ref double dClinicPrice, ref double dChargePrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetExtraCharge", ReplyAction="http://tempuri.org/IToRegisterService/GetExtraChargeResponse")]
        int GetExtraCharge(string strClinicType, ref char chExtraCharge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetRegisterInfo", ReplyAction="http://tempuri.org/IToRegisterService/GetRegisterInfoResponse")]
        int GetRegisterInfo(string strClinicType, ref EMRS.DataModel.IHDRegisterInfo clsRegisterInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/IsFirstSeeDoctor", ReplyAction="http://tempuri.org/IToRegisterService/IsFirstSeeDoctorResponse")]
        int IsFirstSeeDoctor(string strPatCode, ref int nCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetMaxOutPatientCode", ReplyAction="http://tempuri.org/IToRegisterService/GetMaxOutPatientCodeResponse")]
        int GetMaxOutPatientCode(string strPatCode, ref int nMaxOutPatientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/InsertRegister", ReplyAction="http://tempuri.org/IToRegisterService/InsertRegisterResponse")]
        int InsertRegister(EMRS.DataModel.IHDClinicMaster clsClinicMaster);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/UpdateClinicMasterState", ReplyAction="http://tempuri.org/IToRegisterService/UpdateClinicMasterStateResponse")]
        int UpdateClinicMasterState(string strDoctor, EMRS.DataModel.IHDClinicMaster clsClinicMaster);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/SaveOrderDesc", ReplyAction="http://tempuri.org/IToRegisterService/SaveOrderDescResponse")]
        int SaveOrderDesc(EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetClinicPriceInfo", ReplyAction="http://tempuri.org/IToRegisterService/GetClinicPriceInfoResponse")]
        int GetClinicPriceInfo(string strClinicType, ref EMRS.DataModel.IHDTBClinicTypeDict clsClinicTypeDict);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetClinicMasterState", ReplyAction="http://tempuri.org/IToRegisterService/GetClinicMasterStateResponse")]
        int GetClinicMasterState(EMRS.DataModel.IHDClinicMaster clsClinicMaster, EMRS.DataModel.IHDPatMasterIndex clsPatMasterIndex, ref EMRS.DataModel.IHDPatAndClinicMaster clsPatAndClinicMaster);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetClinicMasterInfoList", ReplyAction="http://tempuri.org/IToRegisterService/GetClinicMasterInfoListResponse")]
        int GetClinicMasterInfoList(string strDeptCode, ref EMRS.DataModel.IHDClinicMasterList clsClinicMasterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetChargeTypeByName", ReplyAction="http://tempuri.org/IToRegisterService/GetChargeTypeByNameResponse")]
        int GetChargeTypeByName(string strChargeTypeName, ref int nChargeType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IToRegisterService/GetClinicTypeDict", ReplyAction="http://tempuri.org/IToRegisterService/GetClinicTypeDictResponse")]
        int GetClinicTypeDict(ref EMRS.DataModel.IHDTBClinicTypeDictList clsIHDTBClinicTypeDictList);
    }
}
