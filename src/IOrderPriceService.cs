[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IOrderPriceService")]
public interface IOrderPriceService
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderPriceService/InsertOrderCostList", ReplyAction="http://tempuri.org/IOrderPriceService/InsertOrderCostListResponse")]
    int InsertOrderCostList(EMRS.DataModel.IHDOrderCostList clsListOrderCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderPriceService/DeleteOrderCostList", ReplyAction="http://tempuri.org/IOrderPriceService/DeleteOrderCostListResponse")]
    int DeleteOrderCostList(EMRS.DataModel.IHDOrderCostList clsListOrderCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderPriceService/SearchOrderCostList", ReplyAction="http://tempuri.org/IOrderPriceService/SearchOrderCostListResponse")]
    int SearchOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, ref EMRS.DataModel.IHDOrderCostList clsListOrderCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderPriceService/GetMedicineCostList", ReplyAction="http://tempuri.org/IOrderPriceService/GetMedicineCostListResponse")]
    int GetMedicineCostList(EMRS.DataModel.IHDEnumClinicItemClass eClinicItemClass, string strItemName, string strStorage, ref EMRS.DataModel.IHDMedicineCostList clsListMedicinerCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderPriceService/UpdateOrderCostList", ReplyAction="http://tempuri.org/IOrderPriceService/UpdateOrderCostListResponse")]
    int UpdateOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, EMRS.DataModel.IHDOrderCostList clsListOrderCost);
}
