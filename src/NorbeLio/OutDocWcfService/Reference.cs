namespace NorbeLio.OutDocWcfService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IOutDocOperationService")]
    public interface IOutDocOperationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/InsertOutpBillItemList", ReplyAction="http://tempuri.org/IOutDocOperationService/InsertOutpBillItemListResponse")]
        int InsertOutpBillItemList(EMRS.DataModel.IHDTBDOutpBillItemsList clsListOutpBillItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/UpdateOutpBillItem", ReplyAction="http://tempuri.org/IOutDocOperationService/UpdateOutpBillItemResponse")]
        int UpdateOutpBillItem(EMRS.DataModel.IHDTBDOutpBillItems clsOutpBillItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItem", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItemResponse")]
        int DeleteOutpBillItem(System.DateTime dtVisitDate, int nVisitNo, int nItemNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetOutpBillItems", ReplyAction="http://tempuri.org/IOutDocOperationService/GetOutpBillItemsResponse")]
        int GetOutpBillItems(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsListOutpBillItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetOutpOrderDesc", ReplyAction="http://tempuri.org/IOutDocOperationService/GetOutpOrderDescResponse")]
        int GetOutpOrderDesc(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/InsertOutpOrderDesc", ReplyAction="http://tempuri.org/IOutDocOperationService/InsertOutpOrderDescResponse")]
        int InsertOutpOrderDesc(ref EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/SearchOutpPrescStorage", ReplyAction="http://tempuri.org/IOutDocOperationService/SearchOutpPrescStorageResponse")]
        int SearchOutpPrescStorage(string strChargeTypeName, ref EMRS.DataModel.IHDOutpPrescStorageList clsListOutpPrescStorage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/InsertOutpDoctorPrescItemsList", ReplyAction="http://tempuri.org/IOutDocOperationService/InsertOutpDoctorPrescItemsListResponse")]
        int InsertOutpDoctorPrescItemsList(EMRS.DataModel.IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetOutpDoctorPrescItemsList", ReplyAction="http://tempuri.org/IOutDocOperationService/GetOutpDoctorPrescItemsListResponse")]
        int GetOutpDoctorPrescItemsList(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetOutpBillItemsByPatId", ReplyAction="http://tempuri.org/IOutDocOperationService/GetOutpBillItemsByPatIdResponse")]
        int GetOutpBillItemsByPatId(string strPatientID, int nOutpID, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetItemCosts", ReplyAction="http://tempuri.org/IOutDocOperationService/GetItemCostsResponse")]
        int GetItemCosts(string strItemCode, char chItemClass, ref EMRS.DataModel.IHDTBDOutpPriceInfoList clsCharge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetMaxItemCode", ReplyAction="http://tempuri.org/IOutDocOperationService/GetMaxItemCodeResponse")]
        int GetMaxItemCode(string strPatCode, int nOutpCode, ref int nItemCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetClinicIndexAndTime", ReplyAction="http://tempuri.org/IOutDocOperationService/GetClinicIndexAndTimeResponse")]
        int GetClinicIndexAndTime(string strPatCode, int nOutpCode, int nChargeFlag, string strPerformedBy, ref int nVisitNo, ref System.DateTime dtVisitDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteOrderInfo", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteOrderInfoResponse")]
        int DeleteOrderInfo(int nVisitCode, System.DateTime dtVisitTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItems", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItemsResponse")]
        int DeleteOutpBillItems(int nVisitCode, System.DateTime dtVisitTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteLocalValuation", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteLocalValuationResponse")]
        int DeleteLocalValuation(int nOutpCode, string strPatCode, int nItemCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/SaveClinicOrderInfo", ReplyAction="http://tempuri.org/IOutDocOperationService/SaveClinicOrderInfoResponse")]
        int SaveClinicOrderInfo(EMRS.DataModel.IHDTBDOutpOrderDescList clsClinicOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/SaveOutpDoctorAssistant", ReplyAction="http://tempuri.org/IOutDocOperationService/SaveOutpDoctorAssistantResponse")]
        int SaveOutpDoctorAssistant(ModelMapping.OutpDoctorAssistant clsOutpDoctorAssistant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteOutpOrderDescTemp", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteOutpOrderDescTempResponse")]
        int DeleteOutpOrderDescTemp(int nVisitNo, System.DateTime dtVisitDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItemsTemp", ReplyAction="http://tempuri.org/IOutDocOperationService/DeleteOutpBillItemsTempResponse")]
        int DeleteOutpBillItemsTemp(int nVisitNo, System.DateTime dtVisitDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/SaveOutpOrderDescTemp", ReplyAction="http://tempuri.org/IOutDocOperationService/SaveOutpOrderDescTempResponse")]
        int SaveOutpOrderDescTemp(ModelMapping.OutpOrderDesc clsOutpOrderDescTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/SaveOutpBillItemsTemp", ReplyAction="http://tempuri.org/IOutDocOperationService/SaveOutpBillItemsTempResponse")]
        int SaveOutpBillItemsTemp(EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemsTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutDocOperationService/GetOutBillItemsTemp", ReplyAction="http://tempuri.org/IOutDocOperationService/GetOutBillItemsTempResponse")]
        int GetOutBillItemsTemp(string strPatientID, int nOutpID, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemList);
    }
}

namespace NorbeLio.OutPrescWcfService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IOutPrescService")]
    public interface IOutPrescService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetOutBillItemsList", ReplyAction="http://tempuri.org/IOutPrescService/GetOutBillItemsListResponse")]
        int GetOutBillItemsList(string strPatientID, string strPhamCode, string strPhamSpec, ref EMRS.DataModel.IHDOutpDoctorOrderItemsList clsOutpDoctorOrderItemsList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetOutBillItemsLevel", ReplyAction="http://tempuri.org/IOutPrescService/GetOutBillItemsLevelResponse")]
        int GetOutBillItemsLevel(string strChargeType, string strItemCode, string strItemSpec, ref int nConstrainedLevel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/SaveOutpPrescLittleAmount", ReplyAction="http://tempuri.org/IOutPrescService/SaveOutpPrescLittleAmountResponse")]
        int SaveOutpPrescLittleAmount(EMRS.DataModel.IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, EMRS.DataModel.IHDOutpOrderDescTemp clsOutpOrderDescTemp, EMRS.DataModel.IHDOutpBillItemsTemp clsOutpBillItemsTemp, EMRS.DataModel.IHDOutpDoctorOrderItems clsOutpDoctorOrderITems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/SaveOutpPrescEnoughAmount", ReplyAction="http://tempuri.org/IOutPrescService/SaveOutpPrescEnoughAmountResponse")]
        int SaveOutpPrescEnoughAmount(EMRS.DataModel.IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc, EMRS.DataModel.IHDTBDOutpBillItems clsOutpBillItems, EMRS.DataModel.IHDOutpDoctorOrderItems clsOutpDoctorOrderITems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/DelOutpDoctorPrescMaster", ReplyAction="http://tempuri.org/IOutPrescService/DelOutpDoctorPrescMasterResponse")]
        int DelOutpDoctorPrescMaster(System.DateTime dtVisitDate, int nVisitNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/DelOutpOrderDescTemp", ReplyAction="http://tempuri.org/IOutPrescService/DelOutpOrderDescTempResponse")]
        int DelOutpOrderDescTemp(System.DateTime dtVisitDate, int nVisitNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/DelOutpBillItemsTemp", ReplyAction="http://tempuri.org/IOutPrescService/DelOutpBillItemsTempResponse")]
        int DelOutpBillItemsTemp(System.DateTime dtVisitDate, int nVisitNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/DelOutpDoctorOrderItems", ReplyAction="http://tempuri.org/IOutPrescService/DelOutpDoctorOrderItemsResponse")]
        int DelOutpDoctorOrderItems(System.DateTime dtVisitDate, int nVisitNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetOrderListByDay", ReplyAction="http://tempuri.org/IOutPrescService/GetOrderListByDayResponse")]
        int GetOrderListByDay(string strPatId, System.DateTime dtStartVisitDate, System.DateTime dtEndVisitDate, ref EMRS.DataModel.IHDTBDOutpDoctorPrescMasterList clsOutpDoctorPrescMasterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetStorageTypeByChargeType", ReplyAction="http://tempuri.org/IOutPrescService/GetStorageTypeByChargeTypeResponse")]
        int GetStorageTypeByChargeType(string strChargeTypeName, ref string strStorageType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetStorageInfoBystorageType", ReplyAction="http://tempuri.org/IOutPrescService/GetStorageInfoBystorageTypeResponse")]
        int GetStorageInfoBystorageType(string strStorageType, ref string strStorageCode, ref string strStorageName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetDrugStandard", ReplyAction="http://tempuri.org/IOutPrescService/GetDrugStandardResponse")]
        int GetDrugStandard(int nSupplyIndicator, string strStorageType, string strStorage, string strDrugCode, ref ModelMapping.DrugStock clsDrugStock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetChargePriceSchedule", ReplyAction="http://tempuri.org/IOutPrescService/GetChargePriceScheduleResponse")]
        int GetChargePriceSchedule(string strChargeType, ref ModelMapping.ChargePriceSchedule clsChargePriceSchedule);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetOutpOrderDict", ReplyAction="http://tempuri.org/IOutPrescService/GetOutpOrderDictResponse")]
        int GetOutpOrderDict(string strInputCode, char chUserFlag, string strChargeType, string strDrugCode, char chItemClass, ref ModelMapping.DrugNameDict clsDrugNameDict);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetSpecialDiseaseEntity", ReplyAction="http://tempuri.org/IOutPrescService/GetSpecialDiseaseEntityResponse")]
        int GetSpecialDiseaseEntity(string strItemCode, string strItemSpec, string strUnit, ref string strSm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/GetLimitDayByStorgeCode", ReplyAction="http://tempuri.org/IOutPrescService/GetLimitDayByStorgeCodeResponse")]
        int GetLimitDayByStorgeCode(string strStorageCode, ref string strStorageName, ref int nLimitDay);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOutPrescService/SearchInsuranceInfo", ReplyAction="http://tempuri.org/IOutPrescService/SearchInsuranceInfoResponse")]
        int SearchInsuranceInfo(int[] nFlageTable, string strChargeClass, string strIdentity, string strItemClass, string strItemCode, string strItemSpec, string strItemName, ref string strInsurCode, ref string strInsurName, ref string strFreeGrade, ref string strFreeRatio, ref string strMemo, ref string strMsgInfo);
    }
}

namespace NorbeLio.PatMedrecWcfService {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IPatMedrecService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IPatMedrecService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/GetPatMedrec", ReplyAction="http://tempuri.org/IPatMedrecService/GetPatMedrecResponse")]
        int GetPatMedrec(string strPatientId, int nOutpId, ref EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/SavePatMedrec", ReplyAction="http://tempuri.org/IPatMedrecService/SavePatMedrecResponse")]
        int SavePatMedrec(EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/UpdatePatMedrec", ReplyAction="http://tempuri.org/IPatMedrecService/UpdatePatMedrecResponse")]
        int UpdatePatMedrec(EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/GetPatMedrecList", ReplyAction="http://tempuri.org/IPatMedrecService/GetPatMedrecListResponse")]
        int GetPatMedrecList(string strPatientId, ref EMRS.DataModel.LANNEVELOutpMedrecList clsOutpMedrecList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/SaveMedrecTemplet", ReplyAction="http://tempuri.org/IPatMedrecService/SaveMedrecTempletResponse")]
        int SaveMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/GetMedrecTemplets", ReplyAction="http://tempuri.org/IPatMedrecService/GetMedrecTempletsResponse")]
        int GetMedrecTemplets(string strDeptCode, ref EMRS.DataModel.LANNEVELDiseaseDictList clsDiseaseDictList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/DeleteMedrecTemplet", ReplyAction="http://tempuri.org/IPatMedrecService/DeleteMedrecTempletResponse")]
        int DeleteMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPatMedrecService/UpdateMedrecTemplet", ReplyAction="http://tempuri.org/IPatMedrecService/UpdateMedrecTempletResponse")]
        int UpdateMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict, string strSymptom);
    }
}
