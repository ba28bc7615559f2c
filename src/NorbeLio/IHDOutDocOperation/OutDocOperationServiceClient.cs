namespace NorbeLio.IHDOutDocOperation {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class OutDocOperationServiceClient : System.ServiceModel.ClientBase<NorbeLio.OutDocWcfService.IOutDocOperationService>, NorbeLio.OutDocWcfService.IOutDocOperationService {
        
        public OutDocOperationServiceClient() {
        }
        
        public OutDocOperationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OutDocOperationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OutDocOperationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OutDocOperationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int InsertOutpBillItemList(EMRS.DataModel.IHDTBDOutpBillItemsList clsListOutpBillItem) {
            return base.Channel.InsertOutpBillItemList(clsListOutpBillItem);
        }
        
        public int UpdateOutpBillItem(EMRS.DataModel.IHDTBDOutpBillItems clsOutpBillItem) {
            return base.Channel.UpdateOutpBillItem(clsOutpBillItem);
        }
        
        public int DeleteOutpBillItem(System.DateTime dtVisitDate, int nVisitNo, int nItemNo) {
            return base.Channel.DeleteOutpBillItem(dtVisitDate, nVisitNo, nItemNo);
        }
        
        public int GetOutpBillItems(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsListOutpBillItem) {
            return base.Channel.GetOutpBillItems(dtVisitDate, nVisitNO, ref clsListOutpBillItem);
        }
        
        public int GetOutpOrderDesc(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc) {
            return base.Channel.GetOutpOrderDesc(dtVisitDate, nVisitNO, ref clsOutpOrderDesc);
        }
        
        public int InsertOutpOrderDesc(ref EMRS.DataModel.IHDTBDOutpOrderDesc clsOutpOrderDesc) {
            return base.Channel.InsertOutpOrderDesc(ref clsOutpOrderDesc);
        }
        
        public int SearchOutpPrescStorage(string strChargeTypeName, ref EMRS.DataModel.IHDOutpPrescStorageList clsListOutpPrescStorage) {
            return base.Channel.SearchOutpPrescStorage(strChargeTypeName, ref clsListOutpPrescStorage);
        }
        
        public int InsertOutpDoctorPrescItemsList(EMRS.DataModel.IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems) {
            return base.Channel.InsertOutpDoctorPrescItemsList(clsListOutpDoctorPrescItems);
        }
        
        public int GetOutpDoctorPrescItemsList(System.DateTime dtVisitDate, int nVisitNO, ref EMRS.DataModel.IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems) {
            return base.Channel.GetOutpDoctorPrescItemsList(dtVisitDate, nVisitNO, ref clsListOutpDoctorPrescItems);
        }
        
        public int GetOutpBillItemsByPatId(string strPatientID, int nOutpID, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemList) {
            return base.Channel.GetOutpBillItemsByPatId(strPatientID, nOutpID, ref clsOutpBillItemList);
        }
        
        public int GetItemCosts(string strItemCode, char chItemClass, ref EMRS.DataModel.IHDTBDOutpPriceInfoList clsCharge) {
            return base.Channel.GetItemCosts(strItemCode, chItemClass, ref clsCharge);
        }
        
        public int GetMaxItemCode(string strPatCode, int nOutpCode, ref int nItemCode) {
            return base.Channel.GetMaxItemCode(strPatCode, nOutpCode, ref nItemCode);
        }
        
        public int GetClinicIndexAndTime(string strPatCode, int nOutpCode, int nChargeFlag, string strPerformedBy, ref int nVisitNo, ref System.DateTime dtVisitDate) {
            return base.Channel.GetClinicIndexAndTime(strPatCode, nOutpCode, nChargeFlag, strPerformedBy, ref nVisitNo, ref dtVisitDate);
        }
        
        public int DeleteOrderInfo(int nVisitCode, System.DateTime dtVisitTime) {
            return base.Channel.DeleteOrderInfo(nVisitCode, dtVisitTime);
        }
        
        public int DeleteOutpBillItems(int nVisitCode, System.DateTime dtVisitTime) {
            return base.Channel.DeleteOutpBillItems(nVisitCode, dtVisitTime);
        }
        
        public int DeleteLocalValuation(int nOutpCode, string strPatCode, int nItemCode) {
            return base.Channel.DeleteLocalValuation(nOutpCode, strPatCode, nItemCode);
        }
        
        public int SaveClinicOrderInfo(EMRS.DataModel.IHDTBDOutpOrderDescList clsClinicOrder) {
            return base.Channel.SaveClinicOrderInfo(clsClinicOrder);
        }
        
        public int SaveOutpDoctorAssistant(ModelMapping.OutpDoctorAssistant clsOutpDoctorAssistant) {
            return base.Channel.SaveOutpDoctorAssistant(clsOutpDoctorAssistant);
        }
        
        public int DeleteOutpOrderDescTemp(int nVisitNo, System.DateTime dtVisitDate) {
            return base.Channel.DeleteOutpOrderDescTemp(nVisitNo, dtVisitDate);
        }
        
        public int DeleteOutpBillItemsTemp(int nVisitNo, System.DateTime dtVisitDate) {
            return base.Channel.DeleteOutpBillItemsTemp(nVisitNo, dtVisitDate);
        }
        
        public int SaveOutpOrderDescTemp(ModelMapping.OutpOrderDesc clsOutpOrderDescTemp) {
            return base.Channel.SaveOutpOrderDescTemp(clsOutpOrderDescTemp);
        }
        
        public int SaveOutpBillItemsTemp(EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemsTemp) {
            return base.Channel.SaveOutpBillItemsTemp(clsOutpBillItemsTemp);
        }
        
        public int GetOutBillItemsTemp(string strPatientID, int nOutpID, ref EMRS.DataModel.IHDTBDOutpBillItemsList clsOutpBillItemList) {
            return base.Channel.GetOutBillItemsTemp(strPatientID, nOutpID, ref clsOutpBillItemList);
        }
    }
}
