[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IOrderTreatService")]
public interface IOrderTreatService
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchOrderSheetImageData", ReplyAction="http://tempuri.org/IOrderTreatService/SearchOrderSheetImageDataResponse")]
    int SearchOrderSheetImageData(EMRS.DataModel.IHDOrderSheetImageDataQry clsOrderSheetImageDataQry, ref EMRS.DataModel.IHDOrderSheetImageDataList clsListOrderSheetImageData);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SaveDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SaveDoctorOrderListResponse")]
    int SaveDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDeleteDocOrder, EMRS.DataModel.IHDDocOrderList clsListUpdateDocOrder, EMRS.DataModel.IHDDocOrderList clsListInsertDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/TranscribeDocOrders", ReplyAction="http://tempuri.org/IOrderTreatService/TranscribeDocOrdersResponse")]
    int TranscribeDocOrders(System.Collections.Generic.List<string> clsStorageList, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewOrderPatInfo, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewStoppedOrderPatInfo, string strWardCode, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchExecuteOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchExecuteOrderListResponse")]
    int SearchExecuteOrderList(EMRS.DataModel.IHDExecuteOrderQry clsExecuteOrderQry, ref EMRS.DataModel.IHDExecuteOrderList clsListExecuteOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SaveOrdersSheetImage", ReplyAction="http://tempuri.org/IOrderTreatService/SaveOrdersSheetImageResponse")]
    int SaveOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DoctorSaveExecutedOrders", ReplyAction="http://tempuri.org/IOrderTreatService/DoctorSaveExecutedOrdersResponse")]
    int DoctorSaveExecutedOrders(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDPatConditionNursingClassList clsListPatConditionNursingClass, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/NurseBatchSaveExecutedOrders", ReplyAction="http://tempuri.org/IOrderTreatService/NurseBatchSaveExecutedOrdersResponse")]
    int NurseBatchSaveExecutedOrders(System.Collections.Generic.List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/NurseSaveExecutedOrders", ReplyAction="http://tempuri.org/IOrderTreatService/NurseSaveExecutedOrdersResponse")]
    int NurseSaveExecutedOrders(System.Collections.Generic.List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/CancelTranscribeDocOrders", ReplyAction="http://tempuri.org/IOrderTreatService/CancelTranscribeDocOrdersResponse")]
    int CancelTranscribeDocOrders(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDOrderList clsListOrder, bool bIsNewOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateGroupOrder", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateGroupOrderResponse")]
    int UpdateGroupOrder(string strGroupOrderID, string strGroupOrderTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetInpPresc", ReplyAction="http://tempuri.org/IOrderTreatService/GetInpPrescResponse")]
    int GetInpPresc(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDInpPrescList clsListInpPresc);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SaveInpPresc", ReplyAction="http://tempuri.org/IOrderTreatService/SaveInpPrescResponse")]
    int SaveInpPresc(EMRS.DataModel.IHDInpPrescList clsListInpPresc_Delete, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Insert, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Update);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/FetchDocOrdersSerialNos", ReplyAction="http://tempuri.org/IOrderTreatService/FetchDocOrdersSerialNosResponse")]
    int FetchDocOrdersSerialNos(int nCount, ref long[] lstDocOrderSerialNo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/FetchOrdersSerialNos", ReplyAction="http://tempuri.org/IOrderTreatService/FetchOrdersSerialNosResponse")]
    int FetchOrdersSerialNos(int nCount, ref long[] lstOrderSerialNo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertHuanyaoRec", ReplyAction="http://tempuri.org/IOrderTreatService/InsertHuanyaoRecResponse")]
    int InsertHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecList clsListHuanyaoRec);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateOrderPerform", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateOrderPerformResponse")]
    int UpdateOrderPerform(EMRS.DataModel.IHDOrderList clsListOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateOrderPrintFlag3", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateOrderPrintFlag3Response")]
    int UpdateOrderPrintFlag3(EMRS.DataModel.IHDOrderLabelInfoList clsListOrderLabelInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetHuanyaoRec", ReplyAction="http://tempuri.org/IOrderTreatService/GetHuanyaoRecResponse")]
    int GetHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref EMRS.DataModel.IHDHuanyaoRecList list);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetHuanyaoRecCount", ReplyAction="http://tempuri.org/IOrderTreatService/GetHuanyaoRecCountResponse")]
    int GetHuanyaoRecCount(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref int nCount);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteHuanyaoRec", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteHuanyaoRecResponse")]
    int DeleteHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetScheduleDefaut", ReplyAction="http://tempuri.org/IOrderTreatService/GetScheduleDefautResponse")]
    int GetScheduleDefaut(string strFreqDesc, ref string strDefautSchedule);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchOrderLabelList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchOrderLabelListResponse")]
    int SearchOrderLabelList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchReminderRec", ReplyAction="http://tempuri.org/IOrderTreatService/SearchReminderRecResponse")]
    int SearchReminderRec(string strPatientID, System.Nullable<int> nVisitID, ref EMRS.DataModel.IHDReminderRecList clsReminderRecList);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SaveReminderRec", ReplyAction="http://tempuri.org/IOrderTreatService/SaveReminderRecResponse")]
    int SaveReminderRec(string strPatientID, System.Nullable<int> nVisitID, EMRS.DataModel.IHDReminderRecList clsReminderRecList);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetUserGroupOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/GetUserGroupOrderListResponse")]
    int GetUserGroupOrderList(string strDBUser, ref EMRS.DataModel.IHDGroupOrderList lstGroupOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteUserGroupOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteUserGroupOrderListResponse")]
    int DeleteUserGroupOrderList(string strDBUser, string[] lstGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/AddUserGroupOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/AddUserGroupOrderListResponse")]
    int AddUserGroupOrderList(string strDBUser, string[] lstGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetOrderByActIndex", ReplyAction="http://tempuri.org/IOrderTreatService/GetOrderByActIndexResponse")]
    int GetOrderByActIndex(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, ref EMRS.DataModel.IHDOrderList clsListOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchInHospitalOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchInHospitalOrderListResponse")]
    int SearchInHospitalOrderList(EMRS.DataModel.IHDInHospitalOrderQry clsInHospitalOrderQry, ref EMRS.DataModel.IHDInHospitalOrderList clsListInHospitalOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateOrderListResponse")]
    int UpdateOrderList(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetPatOrderCount", ReplyAction="http://tempuri.org/IOrderTreatService/GetPatOrderCountResponse")]
    int GetPatOrderCount(string strPatID, int nVisitID, EMRS.DataModel.IHDOrderStatusList clsListStatus, EMRS.DataModel.IHDOrderRepeatIndicatorList clsListRepeatIndicator, ref int nCount);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchInHospitalDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchInHospitalDoctorOrderListResponse")]
    int SearchInHospitalDoctorOrderList(EMRS.DataModel.IHDInHospitalDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/InsertDoctorOrderListResponse")]
    int InsertDoctorOrderList(ref EMRS.DataModel.IHDDocOrderList clsListDocOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateDoctorOrderListResponse")]
    int UpdateDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateDoctorOrderAddMedicalWord", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateDoctorOrderAddMedicalWordResponse")]
    int UpdateDoctorOrderAddMedicalWord(ref EMRS.DataModel.IHDDocOrder clsDocOrder, ref EMRS.DataModel.IHDMedicalWordRec clsMedicalWordRec);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetMedicalWordRecList", ReplyAction="http://tempuri.org/IOrderTreatService/GetMedicalWordRecListResponse")]
    int GetMedicalWordRecList(EMRS.DataModel.IHDMedicalWordRecQry clsMedicalWordRecQry, ref EMRS.DataModel.IHDMedicalWordRecList lstMedicalWordRec);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetGroupOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/GetGroupOrderListResponse")]
    int GetGroupOrderList(string strDeptCode, ref EMRS.DataModel.IHDGroupOrderList clsListGroupOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetGroupOrderItemList", ReplyAction="http://tempuri.org/IOrderTreatService/GetGroupOrderItemListResponse")]
    int GetGroupOrderItemList(string strGroupOrderID, ref EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateGroupOrderItem", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateGroupOrderItemResponse")]
    int UpdateGroupOrderItem(string strGroupOrderID, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteGroupOrder", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteGroupOrderResponse")]
    int DeleteGroupOrder(string strGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertOrderAndCostList", ReplyAction="http://tempuri.org/IOrderTreatService/InsertOrderAndCostListResponse")]
    int InsertOrderAndCostList(EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo, string strStorageCode, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetHuanyaoCount", ReplyAction="http://tempuri.org/IOrderTreatService/GetHuanyaoCountResponse")]
    int GetHuanyaoCount(string strPatientId, System.Nullable<int> nVisitId, System.Nullable<int> nRepeatIndicator, string strOrderCode, ref int nOrderCount);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/InsertOrderListResponse")]
    int InsertOrderList(ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteOrderListResponse")]
    int DeleteOrderList(EMRS.DataModel.IHDOrderList clsListOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteDoctorOrderListResponse")]
    int DeleteDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertGroupOrder", ReplyAction="http://tempuri.org/IOrderTreatService/InsertGroupOrderResponse")]
    int InsertGroupOrder(EMRS.DataModel.IHDGroupOrder clsGroupOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetGroupOrderID", ReplyAction="http://tempuri.org/IOrderTreatService/GetGroupOrderIDResponse")]
    int GetGroupOrderID(string strDeptCode, string strTitle, ref string strGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/FetchNewGroupOrderID", ReplyAction="http://tempuri.org/IOrderTreatService/FetchNewGroupOrderIDResponse")]
    int FetchNewGroupOrderID(ref string strGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateGroupOrderTitle", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateGroupOrderTitleResponse")]
    int UpdateGroupOrderTitle(string strGroupOrderID, string strGroupOrderTitle);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetPatMaxDocOrderNo", ReplyAction="http://tempuri.org/IOrderTreatService/GetPatMaxDocOrderNoResponse")]
    int GetPatMaxDocOrderNo(string strPatID, int nVisitID, ref int nOrderNo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetDefautSchedule", ReplyAction="http://tempuri.org/IOrderTreatService/GetDefautScheduleResponse")]
    int GetDefautSchedule(string strFreqDesc, ref string strDefautSchedule);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetDefautSchedule1", ReplyAction="http://tempuri.org/IOrderTreatService/GetDefautSchedule1Response")]
    int GetDefautSchedule1(string strFreqDesc, string strAdministration, ref string strDefautSchedule);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchOrderListResponse")]
    int SearchOrderList(EMRS.DataModel.IHDOrderQry clsOrderQry, ref EMRS.DataModel.IHDOrderList clsListOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchDoctorOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchDoctorOrderListResponse")]
    int SearchDoctorOrderList(EMRS.DataModel.IHDDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/ExistOrder", ReplyAction="http://tempuri.org/IOrderTreatService/ExistOrderResponse")]
    int ExistOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistOrderQry, ref bool bExists);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/ExistDocOrder", ReplyAction="http://tempuri.org/IOrderTreatService/ExistDocOrderResponse")]
    int ExistDocOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistDocOrderQry, ref bool bExists, ref EMRS.DataModel.IHDExistOrderQry exceptOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetPatMaxOrderNo", ReplyAction="http://tempuri.org/IOrderTreatService/GetPatMaxOrderNoResponse")]
    int GetPatMaxOrderNo(string strPatID, int nVisitID, ref int nOrderNo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchOrderSheetImage", ReplyAction="http://tempuri.org/IOrderTreatService/SearchOrderSheetImageResponse")]
    int SearchOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, ref EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertOrderSheetImage", ReplyAction="http://tempuri.org/IOrderTreatService/InsertOrderSheetImageResponse")]
    int InsertOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteOrdersSheetImage", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteOrdersSheetImageResponse")]
    int DeleteOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchPatrolCardList", ReplyAction="http://tempuri.org/IOrderTreatService/SearchPatrolCardListResponse")]
    int SearchPatrolCardList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetPersonalGroupOrderID", ReplyAction="http://tempuri.org/IOrderTreatService/GetPersonalGroupOrderIDResponse")]
    int GetPersonalGroupOrderID(string strTitle, string strDbUser, ref string strGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/InsertUserOrder", ReplyAction="http://tempuri.org/IOrderTreatService/InsertUserOrderResponse")]
    int InsertUserOrder(EMRS.DataModel.IHDUserOrder clsUserOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/UpdateUserOrder", ReplyAction="http://tempuri.org/IOrderTreatService/UpdateUserOrderResponse")]
    int UpdateUserOrder(string strGroupOrderID, string strTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/DeleteUserOrder", ReplyAction="http://tempuri.org/IOrderTreatService/DeleteUserOrderResponse")]
    int DeleteUserOrder(string strGroupOrderID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetUserOrderList", ReplyAction="http://tempuri.org/IOrderTreatService/GetUserOrderListResponse")]
    int GetUserOrderList(string strDBUser, ref EMRS.DataModel.IHDUserOrderList clsListUserOrder);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/SearchInsuranceInfo", ReplyAction="http://tempuri.org/IOrderTreatService/SearchInsuranceInfoResponse")]
    int SearchInsuranceInfo(EMRS.DataModel.IHDInsuranceQuery ihdparamIn, ref EMRS.DataModel.IHDInsuranceResult ihdparamOut);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderTreatService/GetAllPatientMeal", ReplyAction="http://tempuri.org/IOrderTreatService/GetAllPatientMealResponse")]
    int GetAllPatientMeal(string strWardCode, ref EMRS.DataModel.IHDNurseMealList clsListNurseMealList);
}
