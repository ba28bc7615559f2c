/*
 * A typed WCF client for the charge information contract. Every operation forwards its arguments
 * unchanged to base.Channel and returns the service's integer result. ClientBase builds that
 * channel from the endpoint the chosen constructor names. Results travel back through ref
 * parameters: WCF sends the caller's value with the request and then overwrites the variable with
 * what the reply carries. The class keeps no state beyond what ClientBase holds, so the caller
 * opens, uses and closes or aborts each instance through the ClientBase members.
 */
using EMRS.DataModel;
using EMRS.Client.ChargeInfoService;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

/// <summary>
/// DebuggerStepThrough makes the debugger step over these one-line forwards instead of stopping
/// inside them.
/// </summary>
[DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class ChargeInfoServiceClient : ClientBase<IChargeInfoService>, IChargeInfoService
{
    /// <summary>
    /// Takes the endpoint for this contract from the application's configuration file.
    /// </summary>
    public ChargeInfoServiceClient()
    {
    }

    /// <summary>
    /// The name must match an endpoint element in the configuration file, or ClientBase throws when
    /// the client is built.
    /// </summary>
    public ChargeInfoServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
    {
    }

    /// <summary>
    /// The string address replaces the address in the named endpoint configuration; binding and
    /// behaviours still come from the file.
    /// </summary>
    public ChargeInfoServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ChargeInfoServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    /// <summary>
    /// Needs no endpoint in the configuration file, since both the binding and the address are
    /// given in code.
    /// </summary>
    public ChargeInfoServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }

    public int DeleteTemplateBill(string strTemplateBillID)
    {
        // Every member has this shape. ClientBase opens the channel on the first call if it is not
        // open yet. A fault or communication failure comes out of here as an exception, not as the
        // return value.
        return base.Channel.DeleteTemplateBill(strTemplateBillID);
    }

    /// <summary>
    /// The list passed by ref is sent with the request, and after the reply the variable refers to
    /// the list the service returned. A failed call leaves the caller's variable as it was.
    /// </summary>
    public int GetBillDetailListByDate(string strPatientId, int nVisitId, DateTime date, ref IHDInpBillDetailList clsListBillDetail)
    {
        return base.Channel.GetBillDetailListByDate(strPatientId, nVisitId, date, ref clsListBillDetail);
    }

    public int GetCalculateList(IHDPatChargeInfoForCalculateQry GetCalculateQry, ref IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate)
    {
        return base.Channel.GetCalculateList(GetCalculateQry, ref clsListIHDPatChargeInfoForCalculate);
    }

    public int GetChargeDetailList(string strPatientID, int nVisitID, ref IHDChargeDetailList clsListPatChargeInfo)
    {
        return base.Channel.GetChargeDetailList(strPatientID, nVisitID, ref clsListPatChargeInfo);
    }

    public int GetChargeItemPriceList(string strChargeType, ref IHDChargeItemPriceList clsListChargeItemPrice)
    {
        return base.Channel.GetChargeItemPriceList(strChargeType, ref clsListChargeItemPrice);
    }

    public int GetCostsAndDateList(string strPatientId, int nVisitId, ref IHDCostsAndDateList clsListCostsAndDate)
    {
        return base.Channel.GetCostsAndDateList(strPatientId, nVisitId, ref clsListCostsAndDate);
    }

    public int GetCurrentPrice(IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref IHDCurPriceList clsListCurrentPrice)
    {
        return base.Channel.GetCurrentPrice(eChargeItemClass, strItemCode, ref clsListCurrentPrice);
    }

    public int GetDeptDischargeCostsInfo(IHDDeptDischargeCostsQry clsDeptDischargeCostsQry, ref IHDDeptDischargeCosts clsDeptDischargeCosts)
    {
        return base.Channel.GetDeptDischargeCostsInfo(clsDeptDischargeCostsQry, ref clsDeptDischargeCosts);
    }

    public int GetDeptYearCosts(string strDeptCode, ref IHDDeptYearCostsList clsListDeptYearCosts)
    {
        return base.Channel.GetDeptYearCosts(strDeptCode, ref clsListDeptYearCosts);
    }

    public int GetHospToMIList(string strPatientID, int nVisitID, string strChargeType, ref IHDBZDM_VS_YBDMList clsListHospToMI)
    {
        return base.Channel.GetHospToMIList(strPatientID, nVisitID, strChargeType, ref clsListHospToMI);
    }
    
    public int GetInpBillDetailList(string strPatientId, int nVisitId, ref IHDInpBillDetailList clsListInpBillDetail)
    {
        return base.Channel.GetInpBillDetailList(strPatientId, nVisitId, ref clsListInpBillDetail);
    }

    /// <summary>
    /// The ref double? can be null going in; on a reply it holds whatever nullable value the
    /// service sent back, null included.
    /// </summary>
    public int GetInpBillZFBL(string strPatientId, int nVisitId, string strChargeType, ref double? dZFBillInp)
    {
        return base.Channel.GetInpBillZFBL(strPatientId, nVisitId, strChargeType, ref dZFBillInp);
    }

    public int GetMedicalCosts(string strPatID, int nVisitID, ref IHDMidecalCostsList clsListMidecalCosts)
    {
        return base.Channel.GetMedicalCosts(strPatID, nVisitID, ref clsListMidecalCosts);
    }

    public int GetMIQueryList(string strPatientID, int nVisitID, string strChargeType, ref IHDINSUR_CODE_DICTLIST clsListMI)
    {
        return base.Channel.GetMIQueryList(strPatientID, nVisitID, strChargeType, ref clsListMI);
    }

    /// <summary>
    /// The three ref lists are all replaced from a single reply, so one round trip fills the
    /// pre-operation, operation and after-operation detail lists together.
    /// </summary>
    public int GetOperationBillDetailList(string strPatientId, int nVisitId, string strPerformBy, ref IHDInpBillDetailList clsListPreOperationBillDetail, ref IHDInpBillDetailList clsListOperationBillDetail, ref IHDInpBillDetailList clsListAfterOperationBillDetail)
    {
        return base.Channel.GetOperationBillDetailList(strPatientId, nVisitId, strPerformBy, ref clsListPreOperationBillDetail, ref clsListOperationBillDetail, ref clsListAfterOperationBillDetail);
    }

    public int GetOperationCosts(string strPatientId, int nVisitId, string strPerformBy, ref IHDOperationCosts clsOperationCosts)
    {
        return base.Channel.GetOperationCosts(strPatientId, nVisitId, strPerformBy, ref clsOperationCosts);
    }

    public int GetPatChargeInfoForCalculateList(string strPatientId, int nVisitId, ref IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate)
    {
        return base.Channel.GetPatChargeInfoForCalculateList(strPatientId, nVisitId, ref clsListIHDPatChargeInfoForCalculate);
    }

    public int GetPatNoOperationCosts(string strPatientId, int nVisitId, ref double? dNoOperationCosts)
    {
        return base.Channel.GetPatNoOperationCosts(strPatientId, nVisitId, ref dNoOperationCosts);
    }

    /// <summary>
    /// The visit ID is nullable here, unlike the other members, and all four ref values are
    /// overwritten from one reply. Callers should read them together after a single call.
    /// </summary>
    public int GetPostageDue(string strPatientID, int? nVisitID, string strChargeType, ref double? dPrepay, ref double? dTotalCharges, ref double? dSelfCharges, ref int? nContinueOperationFlag)
    {
        return base.Channel.GetPostageDue(strPatientID, nVisitID, strChargeType, ref dPrepay, ref dTotalCharges, ref dSelfCharges, ref nContinueOperationFlag);
    }

    /// <summary>
    /// The ref list is the only argument, so whatever it holds is all the service receives, and the
    /// reply replaces it.
    /// </summary>
    public int GetPriceByName(ref IHDCurPriceList clsListCurPrice)
    {
        return base.Channel.GetPriceByName(ref clsListCurPrice);
    }

    public int GetTemplateBillInfoList(string strDeptCode, ref IHDTemplateBillMasterList clsListTemplateBillInfo)
    {
        return base.Channel.GetTemplateBillInfoList(strDeptCode, ref clsListTemplateBillInfo);
    }

    /// <summary>
    /// The record is passed by ref, so after a successful insert the caller's variable refers to
    /// the object the service sent back rather than the one passed in.
    /// </summary>
    public int InsertInpBillDetail(ref IHDInpBillDetail clsInpBillDetail)
    {
        return base.Channel.InsertInpBillDetail(ref clsInpBillDetail);
    }

    public int InsertInpChargeItemTemp(ref IHDInpChargeItemTemp clsInpChargeItem)
    {
        return base.Channel.InsertInpChargeItemTemp(ref clsInpChargeItem);
    }

    public int SaveTemplateBillInfo(ref IHDTemplateBillMaster clsTemplateBillInfo)
    {
        return base.Channel.SaveTemplateBillInfo(ref clsTemplateBillInfo);
    }

    public int SearchInpBillDetailList(IHDInpBillDetailQry clsInpBillDetailQry, ref IHDInpBillDetailList clsListInpBillDetail)
    {
        return base.Channel.SearchInpBillDetailList(clsInpBillDetailQry, ref clsListInpBillDetail);
    }
}
