namespace HDWDSAccess.Service1References.ServiceDrug {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDrugService")]
    public interface IDrugService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugStock", ReplyAction="http://tempuri.org/IDrugService/SearchDrugStockResponse")]
        int SearchDrugStock(EMRS.DataModel.IHDDrugStockQry clsDrugStockQry, ref EMRS.DataModel.IHDDrugStockInfoList clsListDrugStockInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugStockDetail", ReplyAction="http://tempuri.org/IDrugService/SearchDrugStockDetailResponse")]
        int SearchDrugStockDetail(EMRS.DataModel.IHDDrugStockQry clsDrugStockQry, ref EMRS.DataModel.IHDDrugStockInfoList clsListDrugStockInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugDict", ReplyAction="http://tempuri.org/IDrugService/GetDrugDictResponse")]
        int GetDrugDict(EMRS.DataModel.IHDDrugDictQry clsDrugDictQry, ref EMRS.DataModel.IHDDrugDictList clsListDrugDict);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugInfo", ReplyAction="http://tempuri.org/IDrugService/GetDrugInfoResponse")]
        int GetDrugInfo(string strDrugCode, ref EMRS.DataModel.IHDDrugInfo clsDrugInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugMixedInfo", ReplyAction="http://tempuri.org/IDrugService/GetDrugMixedInfoResponse")]
        int GetDrugMixedInfo(EMRS.DataModel.IHDDrugInfoQry clsDrugInfoQry, ref EMRS.DataModel.IHDDrugMixedInfoList clsListDrugMixedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugDose", ReplyAction="http://tempuri.org/IDrugService/GetDrugDoseResponse")]
        int GetDrugDose(string strDrugCode, ref string[] strListDrugDose);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/DrugDispence", ReplyAction="http://tempuri.org/IDrugService/DrugDispenceResponse")]
        int DrugDispence(string strWardCode, string strDispensary);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/UpdateDrugStockQuanty", ReplyAction="http://tempuri.org/IDrugService/UpdateDrugStockQuantyResponse")]
        int UpdateDrugStockQuanty(string strDrugCode, string strDrugSpecandFirmId, string strStorage, double dQuanty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugStockExp", ReplyAction="http://tempuri.org/IDrugService/SearchDrugStockExpResponse")]
        int SearchDrugStockExp(EMRS.DataModel.DrugStockExpQry clsStockExpQry, ref EMRS.DataModel.IHDDrugStockExpInfoList clslistDrugStockExpInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugDispenseListByPID", ReplyAction="http://tempuri.org/IDrugService/SearchDrugDispenseListByPIDResponse")]
        int SearchDrugDispenseListByPID(EMRS.DataModel.IHDDrugDispenseQuery clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseList clsListDrugDispense);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugDispenseListByDept", ReplyAction="http://tempuri.org/IDrugService/SearchDrugDispenseListByDeptResponse")]
        int SearchDrugDispenseListByDept(EMRS.DataModel.IHDDrugDispenseQuery clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseList clsListDrugDispense);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/InsertDrugDispenseRec", ReplyAction="http://tempuri.org/IDrugService/InsertDrugDispenseRecResponse")]
        int InsertDrugDispenseRec(EMRS.DataModel.IHDDrugDispenseRec clsDrugDispenseRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugDictByDrugCodeAndFirmID", ReplyAction="http://tempuri.org/IDrugService/GetDrugDictByDrugCodeAndFirmIDResponse")]
        int GetDrugDictByDrugCodeAndFirmID(string strDrugCode, string strDrugSpecAndFirmID, ref string strUnits, ref string strDoseUnits, ref System.Nullable<double> dDosePerUnits);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SaveDrugDispence", ReplyAction="http://tempuri.org/IDrugService/SaveDrugDispenceResponse")]
        int SaveDrugDispence(EMRS.DataModel.IHDInpChargeItemTempList clsListInpChargeItem, EMRS.DataModel.IHDDrugStockQuantyList clsListDrugStockQuanty, EMRS.DataModel.IHDDrugDispenseRecList clsListDrugDispenseRec, EMRS.DataModel.IHDOrderList clsListOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDrugDispenseRec", ReplyAction="http://tempuri.org/IDrugService/SearchDrugDispenseRecResponse")]
        int SearchDrugDispenseRec(EMRS.DataModel.IHDDrugDispenseQry clsDrugDispenseQry, ref EMRS.DataModel.IHDDrugDispenseRecList clslistDrugDispenseRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDeptDrugProportion", ReplyAction="http://tempuri.org/IDrugService/SearchDeptDrugProportionResponse")]
        int SearchDeptDrugProportion(EMRS.DataModel.IHDDeptDrugProportionQry clsDeptDrugProportionQry, ref EMRS.DataModel.IHDDeptDrugProportionList clsListDeptDrugProportion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/SearchDoctorDrugProportion", ReplyAction="http://tempuri.org/IDrugService/SearchDoctorDrugProportionResponse")]
        int SearchDoctorDrugProportion(EMRS.DataModel.IHDDoctorDrugProportionQry clsDoctorDrugProportionQry, ref EMRS.DataModel.IHDDoctorDrugProportionList clsListDoctorDrugProportion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/IsPharmacologicalIncompatibility", ReplyAction="http://tempuri.org/IDrugService/IsPharmacologicalIncompatibilityResponse")]
        bool IsPharmacologicalIncompatibility(EMRS.DataModel.IHDDrugDictList clsListDrugDict, ref string strIncompatibilityDrugs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDrugService/GetDrugInformationByDrugCode", ReplyAction="http://tempuri.org/IDrugService/GetDrugInformationByDrugCodeResponse")]
        int GetDrugInformationByDrugCode(string strDrugCode, ref EMRS.DataModel.IHDDoctorDrugInfoList doctorDrugInfo);
    }
}
