using NorbeLio.OutPrescWcfService;
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class OutPrescServiceClient : System.ServiceModel.ClientBase<IOutPrescService>, IOutPrescService {

        public OutPrescServiceClient() {
        }

        public OutPrescServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public OutPrescServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public OutPrescServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public OutPrescServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int GetOutBillItemsList(string strPatientID, string strPhamCode, string strPhamSpec, ref EMRS.DataModel.IHDOutpDoctorOrderItemsList clsOutpDoctorOrderItemsList) {
            return base.Channel.GetOutBillItemsList(strPatientID, strPhamCode, strPhamSpec, ref clsOutpDoctorOrderItemsList);
        }

        public int GetOutBillItemsLevel(string strChargeType, string strItemCode, string strItemSpec, ref int nConstrainedLevel) {
            return base.Channel.GetOutBillItemsLevel(strChargeType, strItemCode, strItemSpec, ref nConstrainedLevel);
        }

        public int SaveOutpPrescLittleAmount(EMRS.DataModel.IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, EMRS.DataModel.IHDOutpOrderDescTemp clsOutpOrderDescTemp, EMRS.DataModel.IHDOutpBillItemsTemp clsOutpBillItemsTemp, EMRS.DataModel.IHDOutpDoctorOrderItems clsOutpDoctorOrderITems) {
            return base.Channel.SaveOutpPrescLittleAmount(clsOutpDoctorPresscMaster, clsOutpOrderDescTemp, clsOutpBillItemsTemp, clsOutpDoctorOrderITems);
        }

        public int SaveOutpPrescEnoughAmount(EMRS.DataModel.IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc, EMRS.DataModel.IHDTBDOutpBillItems clsOutpBillItems, EMRS.DataModel.IHDOutpDoctorOrderItems clsOutpDoctorOrderITems) {
            return base.Channel.SaveOutpPrescEnoughAmount(clsOutpDoctorPresscMaster, clsOutpOrderDesc, clsOutpBillItems, clsOutpDoctorOrderITems);
        }

        public int DelOutpDoctorPrescMaster(System.DateTime dtVisitDate, int nVisitNo) {
            return base.Channel.DelOutpDoctorPrescMaster(dtVisitDate, nVisitNo);
        }

        public int DelOutpOrderDescTemp(System.DateTime dtVisitDate, int nVisitNo) {
            return base.Channel.DelOutpOrderDescTemp(dtVisitDate, nVisitNo);
        }

        public int DelOutpBillItemsTemp(System.DateTime dtVisitDate, int nVisitNo) {
            return base.Channel.DelOutpBillItemsTemp(dtVisitDate, nVisitNo);
        }

        public int DelOutpDoctorOrderItems(System.DateTime dtVisitDate, int nVisitNo) {
            return base.Channel.DelOutpDoctorOrderItems(dtVisitDate, nVisitNo);
        }

        public int GetOrderListByDay(string strPatId, System.DateTime dtStartVisitDate, System.DateTime dtEndVisitDate, ref EMRS.DataModel.IHDTBDOutpDoctorPrescMasterList clsOutpDoctorPrescMasterList) {
            return base.Channel.GetOrderListByDay(strPatId, dtStartVisitDate, dtEndVisitDate, ref clsOutpDoctorPrescMasterList);
        }

        public int GetStorageTypeByChargeType(string strChargeTypeName, ref string strStorageType) {
            return base.Channel.GetStorageTypeByChargeType(strChargeTypeName, ref strStorageType);
        }

        public int GetStorageInfoBystorageType(string strStorageType, ref string strStorageCode, ref string strStorageName) {
            return base.Channel.GetStorageInfoBystorageType(strStorageType, ref strStorageCode, ref strStorageName);
        }

        public int GetDrugStandard(int nSupplyIndicator, string strStorageType, string strStorage, string strDrugCode, ref ModelMapping.DrugStock clsDrugStock) {
            return base.Channel.GetDrugStandard(nSupplyIndicator, strStorageType, strStorage, strDrugCode, ref clsDrugStock);
        }

        public int GetChargePriceSchedule(string strChargeType, ref ModelMapping.ChargePriceSchedule clsChargePriceSchedule) {
            return base.Channel.GetChargePriceSchedule(strChargeType, ref clsChargePriceSchedule);
        }

        public int GetOutpOrderDict(string strInputCode, char chUserFlag, string strChargeType, string strDrugCode, char chItemClass, ref ModelMapping.DrugNameDict clsDrugNameDict) {
            return base.Channel.GetOutpOrderDict(strInputCode, chUserFlag, strChargeType, strDrugCode, chItemClass, ref clsDrugNameDict);
        }

        public int GetSpecialDiseaseEntity(string strItemCode, string strItemSpec, string strUnit, ref string strSm) {
            return base.Channel.GetSpecialDiseaseEntity(strItemCode, strItemSpec, strUnit, ref strSm);
        }

        public int GetLimitDayByStorgeCode(string strStorageCode, ref string strStorageName, ref int nLimitDay) {
            return base.Channel.GetLimitDayByStorgeCode(strStorageCode, ref strStorageName, ref nLimitDay);
        }

        public int SearchInsuranceInfo(int[] nFlageTable, string strChargeClass, string strIdentity, string strItemClass, string strItemCode, string strItemSpec, string strItemName, ref string strInsurCode, ref string strInsurName, ref string strFreeGrade, ref string strFreeRatio, ref string strMemo, ref string strMsgInfo) {
            return base.Channel.SearchInsuranceInfo(nFlageTable, strChargeClass, strIdentity, strItemClass, strItemCode, strItemSpec, strItemName, ref strInsurCode, ref strInsurName, ref strFreeGrade, ref strFreeRatio, ref strMemo, ref strMsgInfo);
        }
    }
