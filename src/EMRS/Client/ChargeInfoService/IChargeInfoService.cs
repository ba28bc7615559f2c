namespace EMRS.Client.ChargeInfoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IChargeInfoService")]
    public interface IChargeInfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetChargeDetailList", ReplyAction="http://tempuri.org/IChargeInfoService/GetChargeDetailListResponse")]
        int GetChargeDetailList(string strPatientID, int nVisitID, ref EMRS.DataModel.IHDChargeDetailList clsListPatChargeInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetPatChargeInfoForCalculateList", ReplyAction="http://tempuri.org/IChargeInfoService/GetPatChargeInfoForCalculateListResponse")]
        int GetPatChargeInfoForCalculateList(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetCalculateList", ReplyAction="http://tempuri.org/IChargeInfoService/GetCalculateListResponse")]
        int GetCalculateList(EMRS.DataModel.IHDPatChargeInfoForCalculateQry GetCalculateQry, ref EMRS.DataModel.IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetMedicalCosts", ReplyAction="http://tempuri.org/IChargeInfoService/GetMedicalCostsResponse")]
        int GetMedicalCosts(string strPatID, int nVisitID, ref EMRS.DataModel.IHDMidecalCostsList clsListMidecalCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetChargeItemPriceList", ReplyAction="http://tempuri.org/IChargeInfoService/GetChargeItemPriceListResponse")]
        int GetChargeItemPriceList(string strChargeType, ref EMRS.DataModel.IHDChargeItemPriceList clsListChargeItemPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetInpBillDetailList", ReplyAction="http://tempuri.org/IChargeInfoService/GetInpBillDetailListResponse")]
        int GetInpBillDetailList(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDInpBillDetailList clsListInpBillDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetOperationBillDetailList", ReplyAction="http://tempuri.org/IChargeInfoService/GetOperationBillDetailListResponse")]
        int GetOperationBillDetailList(string strPatientId, int nVisitId, string strPerformBy, ref EMRS.DataModel.IHDInpBillDetailList clsListPreOperationBillDetail, ref EMRS.DataModel.IHDInpBillDetailList clsListOperationBillDetail, ref EMRS.DataModel.IHDInpBillDetailList clsListAfterOperationBillDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetBillDetailListByDate", ReplyAction="http://tempuri.org/IChargeInfoService/GetBillDetailListByDateResponse")]
        int GetBillDetailListByDate(string strPatientId, int nVisitId, System.DateTime date, ref EMRS.DataModel.IHDInpBillDetailList clsListBillDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetCurrentPrice", ReplyAction="http://tempuri.org/IChargeInfoService/GetCurrentPriceResponse")]
        int GetCurrentPrice(EMRS.DataModel.IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref EMRS.DataModel.IHDCurPriceList clsListCurrentPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/InsertInpBillDetail", ReplyAction="http://tempuri.org/IChargeInfoService/InsertInpBillDetailResponse")]
        int InsertInpBillDetail(ref EMRS.DataModel.IHDInpBillDetail clsInpBillDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/InsertInpChargeItemTemp", ReplyAction="http://tempuri.org/IChargeInfoService/InsertInpChargeItemTempResponse")]
        int InsertInpChargeItemTemp(ref EMRS.DataModel.IHDInpChargeItemTemp clsInpChargeItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/SearchInpBillDetailList", ReplyAction="http://tempuri.org/IChargeInfoService/SearchInpBillDetailListResponse")]
        int SearchInpBillDetailList(EMRS.DataModel.IHDInpBillDetailQry clsInpBillDetailQry, ref EMRS.DataModel.IHDInpBillDetailList clsListInpBillDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetHospToMIList", ReplyAction="http://tempuri.org/IChargeInfoService/GetHospToMIListResponse")]
        int GetHospToMIList(string strPatientID, int nVisitID, string strChargeType, ref EMRS.DataModel.IHDBZDM_VS_YBDMList clsListHospToMI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetPriceByName", ReplyAction="http://tempuri.org/IChargeInfoService/GetPriceByNameResponse")]
        int GetPriceByName(ref EMRS.DataModel.IHDCurPriceList clsListCurPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetOperationCosts", ReplyAction="http://tempuri.org/IChargeInfoService/GetOperationCostsResponse")]
        int GetOperationCosts(string strPatientId, int nVisitId, string strPerformBy, ref EMRS.DataModel.IHDOperationCosts clsOperationCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetPatNoOperationCosts", ReplyAction="http://tempuri.org/IChargeInfoService/GetPatNoOperationCostsResponse")]
        int GetPatNoOperationCosts(string strPatientId, int nVisitId, ref System.Nullable<double> dNoOperationCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetCostsAndDateList", ReplyAction="http://tempuri.org/IChargeInfoService/GetCostsAndDateListResponse")]
        int GetCostsAndDateList(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDCostsAndDateList clsListCostsAndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetDeptDischargeCostsInfo", ReplyAction="http://tempuri.org/IChargeInfoService/GetDeptDischargeCostsInfoResponse")]
        int GetDeptDischargeCostsInfo(EMRS.DataModel.IHDDeptDischargeCostsQry clsDeptDischargeCostsQry, ref EMRS.DataModel.IHDDeptDischargeCosts clsDeptDischargeCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetDeptYearCosts", ReplyAction="http://tempuri.org/IChargeInfoService/GetDeptYearCostsResponse")]
        int GetDeptYearCosts(string strDeptCode, ref EMRS.DataModel.IHDDeptYearCostsList clsListDeptYearCosts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetTemplateBillInfoList", ReplyAction="http://tempuri.org/IChargeInfoService/GetTemplateBillInfoListResponse")]
        int GetTemplateBillInfoList(string strDeptCode, ref EMRS.DataModel.IHDTemplateBillMasterList clsListTemplateBillInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/DeleteTemplateBill", ReplyAction="http://tempuri.org/IChargeInfoService/DeleteTemplateBillResponse")]
        int DeleteTemplateBill(string strTemplateBillID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/SaveTemplateBillInfo", ReplyAction="http://tempuri.org/IChargeInfoService/SaveTemplateBillInfoResponse")]
        int SaveTemplateBillInfo(ref EMRS.DataModel.IHDTemplateBillMaster clsTemplateBillInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetInpBillZFBL", ReplyAction="http://tempuri.org/IChargeInfoService/GetInpBillZFBLResponse")]
        int GetInpBillZFBL(string strPatientId, int nVisitId, string strChargeType, ref System.Nullable<double> dZFBillInp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetPostageDue", ReplyAction="http://tempuri.org/IChargeInfoService/GetPostageDueResponse")]
        int GetPostageDue(string strPatientID, System.Nullable<int> nVisitID, string strChargeType, ref System.Nullable<double> dPrepay, ref System.Nullable<double> dTotalCharges, ref System.Nullable<double> dSelfCharges, ref System.Nullable<int> nContinueOperationFlag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChargeInfoService/GetMIQueryList", ReplyAction="http://tempuri.org/IChargeInfoService/GetMIQueryListResponse")]
        int GetMIQueryList(string strPatientID, int nVisitID, string strChargeType, ref EMRS.DataModel.IHDINSUR_CODE_DICTLIST clsListMI);
    }
}
