using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using EMRS.DataModel;
using NorbeLio.RecordService;
using System;

[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
public class RecordServiceClient : System.ServiceModel.ClientBase<IRecordService>, IRecordService {
    
    public RecordServiceClient() {
    }
    
    public RecordServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public RecordServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RecordServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RecordServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    /// <summary>
    /// 按姓名、ID号、门诊号、住院号查询病人
    /// </summary>
    public int SearchPatRecord(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatRecordQry clsPatRecQry, ref EMRS.DataModel.IHDPatRecordList clsListPatRecord) {
        return base.Channel.SearchPatRecord(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatRecQry, ref clsListPatRecord);
    }
    
    /// <summary>
    /// 创建研修病历列表
    /// </summary>
    public int CreateStudyRecordList(EMRS.DataModel.IHDMROnLineList clsListMROnLine) {
        return base.Channel.CreateStudyRecordList(clsListMROnLine);
    }
    
    /// <summary>
    /// 新建病历，病历流转进入
    /// </summary>
    public int MovePatRecordIn(EMRS.DataModel.IHDMROnLine clsMROnLine, string strDoctorInCharge, string strDeptInCharge) {
        return base.Channel.MovePatRecordIn(clsMROnLine, strDoctorInCharge, strDeptInCharge);
    }
    
    /// <summary>
    /// 病历流转退出
    /// </summary>
    public int MovePatRecordOut(EMRS.DataModel.IHDMROnLine clsMROnLine) {
        return base.Channel.MovePatRecordOut(clsMROnLine);
    }
    
    /// <summary>
    /// 创建病人电子病历；病历状态改为"在线"
    /// </summary>
    public int CreatePatRecord(EMRS.DataModel.IHDMROnLine clsMROnLine, EMRS.DataModel.IHDMRIndex clsMRIndex, string strDoctorInCharge, string strDeptInCharge) {
        return base.Channel.CreatePatRecord(clsMROnLine, clsMRIndex, strDoctorInCharge, strDeptInCharge);
    }
    
    /// <summary>
    /// 查询新病人
    /// </summary>
    public int GetNewInPats(EMRS.DataModel.IHDNewInPatsQry clsNewInPatsQry, ref EMRS.DataModel.IHDInPatBasicInfoList clsListInPatBasicInfo) {
        return base.Channel.GetNewInPats(clsNewInPatsQry, ref clsListInPatBasicInfo);
    }
    
    /// <summary>
    /// 查询研修病历
    /// </summary>
    public int GetStudyMR(EMRS.DataModel.IHDStudyMRQry clsStudyMRQry, ref EMRS.DataModel.IHDBasicMRInfoList clsListBasicMRInfo) {
        return base.Channel.GetStudyMR(clsStudyMRQry, ref clsListBasicMRInfo);
    }
    
    /// <summary>
    /// 查询所有转科病人和术后病人
    /// </summary>
    public int GetTransferringMR(EMRS.DataModel.IHDTransferringMRQry clsTransferringMRQry, ref EMRS.DataModel.IHDMRInfoList clsListMRInfo) {
        return base.Channel.GetTransferringMR(clsTransferringMRQry, ref clsListMRInfo);
    }
    
    /// <summary>
    /// 查询所有在院病人电子病历
    /// </summary>
    public int GetInHospitalPatMR(EMRS.DataModel.IHDInHospitalMRQry clsInHospitalMRQry, ref EMRS.DataModel.IHDMRInfoList clsListMRInfo) {
        return base.Channel.GetInHospitalPatMR(clsInHospitalMRQry, ref clsListMRInfo);
    }
    
    /// <summary>
    /// 查询当前登录医护出院病人的病历
    /// </summary>
    public int GetDischargedPatMR(string strRequestDoctorID, ref EMRS.DataModel.IHDDischargedMRlist clsListDischargedMR) {
        return base.Channel.GetDischargedPatMR(strRequestDoctorID, ref clsListDischargedMR);
    }
    
    /// <summary>
    /// 查询当前登录医护未分配[待确认]病历
    /// </summary>
    public int GetUnArrangedInHospitalPatMR(string strRequestDoctorID, ref EMRS.DataModel.IHDUnArrangedInHospitalPatMRList clsListUnArrangedInHospitalPatMR) {
        return base.Channel.GetUnArrangedInHospitalPatMR(strRequestDoctorID, ref clsListUnArrangedInHospitalPatMR);
    }
    
    /// <summary>
    /// 获取病历在线状态
    /// </summary>
    public int GetMROnLineStatus(EMRS.DataModel.IHDMROnLineQry clsMROnLineQry, ref EMRS.DataModel.IHDMROnLineList clsListMROnLine) {
        return base.Channel.GetMROnLineStatus(clsMROnLineQry, ref clsListMROnLine);
    }
    
    /// <summary>
    /// 按姓名、ID号、门诊号、住院号查询病人总数
    /// </summary>
    public int SearchPatRecordCount(EMRS.DataModel.IHDPatRecordQry clsPatRecQry, ref int nCount) {
        return base.Channel.SearchPatRecordCount(clsPatRecQry, ref nCount);
    }
    
    /// <summary>
    /// 按病人ID查询病历首页信息
    /// </summary>
    public int GetMrFileIndexInfo(EMRS.DataModel.IHDMrFileIndexQry clsMrFileIndexQry, ref EMRS.DataModel.IHDMrFileIndexList clsListMrFileIndex) {
        return base.Channel.GetMrFileIndexInfo(clsMrFileIndexQry, ref clsListMrFileIndex);
    }
    
    /// <summary>
    /// 获取病历归档状态
    /// </summary>
    public int GetMRIndexStatus(string strPatientID, int nVisitID, ref System.Nullable<EMRS.DataModel.IHDEnumMRIndexStatus> eMRIndexStatus) {
        return base.Channel.GetMRIndexStatus(strPatientID, nVisitID, ref eMRIndexStatus);
    }
    
    public int SubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId) {
        return base.Channel.SubmitRecord(strPatientId, nVisitId, strRequestDoctorId);
    }
    
    public int SearchSubmitRecord(EMRS.DataModel.IHDSubmitRecordQry clsSubmitRecordQry, ref EMRS.DataModel.IHDSubmitRecordList clsListSubmitRecord) {
        return base.Channel.SearchSubmitRecord(clsSubmitRecordQry, ref clsListSubmitRecord);
    }
    
    public int CancelSubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId, System.DateTime dtRequestDateTime) {
        return base.Channel.CancelSubmitRecord(strPatientId, nVisitId, strRequestDoctorId, dtRequestDateTime);
    }
    
    /// <summary>
    /// 查询病历归档异常撤消记录
    /// </summary>
    public int SearchCancelSubmitMrRec(EMRS.DataModel.IHDCancelSubmitMrRecQry clsCancelSubmitMrRecQry, ref EMRS.DataModel.IHDCancelSubmitMrRecList clsListCancelSubmitMrRec) {
        return base.Channel.SearchCancelSubmitMrRec(clsCancelSubmitMrRecQry, ref clsListCancelSubmitMrRec);
    }
    
    public int SearchSubmitRecordCount(EMRS.DataModel.IHDSubmitRecordQry clsSubmitRecordQry, ref int nCount) {
        return base.Channel.SearchSubmitRecordCount(clsSubmitRecordQry, ref nCount);
    }
    
    /// <summary>
    /// 获取医保提示信息
    /// </summary>
    public int GetMedicalQCMSG(EMRS.DataModel.IHDPatientQryList clsListPatientQry, ref EMRS.DataModel.IHDMedicalQCMSGExpList clsListMedicalQCMSG) {
        return base.Channel.GetMedicalQCMSG(clsListPatientQry, ref clsListMedicalQCMSG);
    }
    
    /// <summary>
    /// 更新医保提示信息
    /// </summary>
    public int UpdateMedicalQCMSG(EMRS.DataModel.IHDMedicalQCMSG clsMedicalQCMSG) {
        return base.Channel.UpdateMedicalQCMSG(clsMedicalQCMSG);
    }
    
    /// <summary>
    /// 确认医保提示信息
    /// </summary>
    public int ConfirmMedicalQCMSG(EMRS.DataModel.IHDMedicalQCMSG clsMedicalQCMSG, EMRS.DataModel.IHDDeleteRemind clsDeleteRemind) {
        return base.Channel.ConfirmMedicalQCMSG(clsMedicalQCMSG, clsDeleteRemind);
    }
    
    /// <summary>
    /// 根据住院号和就诊号获取病人姓名和病侣号
    /// </summary>
    public int GetPatMRInfo(EMRS.DataModel.IHDPatientAndVisitIdList clsListPatientAndVisitId, ref EMRS.DataModel.IHDPatientAndMRInfoList clsListPatientAndMRInfo) {
        return base.Channel.GetPatMRInfo(clsListPatientAndVisitId, ref clsListPatientAndMRInfo);
    }
    
    /// <summary>
    /// 查询患者传染病报告卡
    /// </summary>
    /// <param name="strPatientID">病患标识</param>
    /// <param name="nVisitId">就诊次数</param>
    /// <param name="clsLisInfectDiagRepInfo">返回传染病报告卡列表信息</param>
    public int GetInfectDiagRepInfo(string strPatientID, int nVisitId, ref EMRS.DataModel.IHDInfectDiagRepInfoList clsLisInfectDiagRepInfo) {
        return base.Channel.GetInfectDiagRepInfo(strPatientID, nVisitId, ref clsLisInfectDiagRepInfo);
    }
    
    /// <summary>
    /// 查询科室费用
    /// </summary>
    public int GetDeptCosts(EMRS.DataModel.IHDDeptCostsQry clsDeptCostsQry, ref EMRS.DataModel.IHDDeptCostsList clsListDeptCosts) {
        return base.Channel.GetDeptCosts(clsDeptCostsQry, ref clsListDeptCosts);
    }
    
    /// <summary>
    /// 插入一条传染病报告卡信息
    /// </summary>
    public int InsertInfectDiagRepInfo(EMRS.DataModel.IHDInfectDiagRepInfo clsInfectDiagRepInfo) {
        return base.Channel.InsertInfectDiagRepInfo(clsInfectDiagRepInfo);
    }
    
    /// <summary>
    /// 修改一条传染病报告卡信息
    /// </summary>
    public int UpdateInfectDiagRepInfo(EMRS.DataModel.IHDInfectDiagRepInfo clsInfectDiagRepInfo) {
        return base.Channel.UpdateInfectDiagRepInfo(clsInfectDiagRepInfo);
    }
    
    /// <summary>
    /// 删除MROnLine数据
    /// </summary>
    public int DeleteMROnLine(string strPatientId, int nVisitId, string strRequestDoctorId) {
        return base.Channel.DeleteMROnLine(strPatientId, nVisitId, strRequestDoctorId);
    }
    
    /// <summary>
    /// 插入MROnLine数据
    /// </summary>
    public int InsertMROnLine(EMRS.DataModel.IHDMROnLineList clsListMROnLine) {
        return base.Channel.InsertMROnLine(clsListMROnLine);
    }
    
    /// <summary>
    /// 查询ALL病历研修病人数容
    /// </summary>
    public int GetAllStudyCaseInfo(string strDoctorID, string strStatus, ref EMRS.DataModel.IHDStudyCaseInfoList clsLisStudyCaseInfo) {
        return base.Channel.GetAllStudyCaseInfo(strDoctorID, strStatus, ref clsLisStudyCaseInfo);
    }
    
    /// <summary>
    /// 查询门诊病人信息
    /// </summary>
    public int GetOutPatient(string[] strListDeptCode, string strDoctor, ref EMRS.DataModel.IHDBasicMRInfoList clsListBasicMRInfo) {
        return base.Channel.GetOutPatient(strListDeptCode, strDoctor, ref clsListBasicMRInfo);
    }
}
[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
public class OrderTreatServiceClient : System.ServiceModel.ClientBase<IOrderTreatService>, IOrderTreatService {
    
    public OrderTreatServiceClient() {
    }
    
    public OrderTreatServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public OrderTreatServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OrderTreatServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OrderTreatServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int SearchOrderSheetImageData(EMRS.DataModel.IHDOrderSheetImageDataQry clsOrderSheetImageDataQry, ref EMRS.DataModel.IHDOrderSheetImageDataList clsListOrderSheetImageData) {
        return base.Channel.SearchOrderSheetImageData(clsOrderSheetImageDataQry, ref clsListOrderSheetImageData);
    }
    
    /// <summary>
    /// 医生站的保存医嘱功能
    /// </summary>
    public int SaveDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDeleteDocOrder, EMRS.DataModel.IHDDocOrderList clsListUpdateDocOrder, EMRS.DataModel.IHDDocOrderList clsListInsertDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.SaveDoctorOrderList(clsListDeleteDocOrder, clsListUpdateDocOrder, clsListInsertDocOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    /// <summary>
    /// 转抄院医嘱
    /// </summary>
    public int TranscribeDocOrders(System.Collections.Generic.List<string> clsStorageList, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewOrderPatInfo, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewStoppedOrderPatInfo, string strWardCode, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.TranscribeDocOrders(clsStorageList, ref clsListDocNewOrderPatInfo, ref clsListDocNewStoppedOrderPatInfo, strWardCode, clsListActIndexTemp, ref clsListActIndex);
    }
    
    /// <summary>
    /// 查询执行医嘱
    /// </summary>
    public int SearchExecuteOrderList(EMRS.DataModel.IHDExecuteOrderQry clsExecuteOrderQry, ref EMRS.DataModel.IHDExecuteOrderList clsListExecuteOrder) {
        return base.Channel.SearchExecuteOrderList(clsExecuteOrderQry, ref clsListExecuteOrder);
    }
    
    /// <summary>
    /// 保存体温单照片数据
    /// </summary>
    public int SaveOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage) {
        return base.Channel.SaveOrdersSheetImage(clsOrderSheetImageQry, clsListOrderSheetImage);
    }
    
    /// <summary>
    /// 医生转抄执行医嘱
    /// </summary>
    public int DoctorSaveExecutedOrders(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDPatConditionNursingClassList clsListPatConditionNursingClass, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.DoctorSaveExecutedOrders(clsListOrder, clsListPatConditionNursingClass, clsListActIndexTemp, ref clsListActIndex);
    }
    
    /// <summary>
    /// 护士执行长期医嘱
    /// </summary>
    public int NurseBatchSaveExecutedOrders(System.Collections.Generic.List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost) {
        return base.Channel.NurseBatchSaveExecutedOrders(clsStorageList, strWardCode, clsListOrderInsert, clsListOrder, clsListReCalculateOrder, clsListOrderCosts, ref clsListOrderAndCost);
    }
    
    /// <summary>
    /// 护士执行临时医嘱
    /// </summary>
    public int NurseSaveExecutedOrders(System.Collections.Generic.List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost) {
        return base.Channel.NurseSaveExecutedOrders(clsStorageList, strWardCode, clsListOrderInsert, clsListOrder, clsListReCalculateOrder, clsListOrderCosts, ref clsListOrderAndCost);
    }
    
    /// <summary>
    /// 作废转抄的住院医嘱
    /// </summary>
    public int CancelTranscribeDocOrders(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDOrderList clsListOrder, bool bIsNewOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.CancelTranscribeDocOrders(clsListDocOrder, clsListOrder, bIsNewOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    /// <summary>
    /// 保存医嘱组
    /// </summary>
    public int UpdateGroupOrder(string strGroupOrderID, string strGroupOrderTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.UpdateGroupOrder(strGroupOrderID, strGroupOrderTitle, clsListGroupOrderItem);
    }
    
    /// <summary>
    /// 查询住院处方
    /// </summary>
    public int GetInpPresc(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDInpPrescList clsListInpPresc) {
        return base.Channel.GetInpPresc(strPatientId, nVisitId, ref clsListInpPresc);
    }
    
    /// <summary>
    /// 保存住院处方
    /// </summary>
    public int SaveInpPresc(EMRS.DataModel.IHDInpPrescList clsListInpPresc_Delete, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Insert, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Update) {
        return base.Channel.SaveInpPresc(clsListInpPresc_Delete, clsListInpPresc_Insert, clsListInpPresc_Update);
    }
    
    /// <summary>
    /// 获取医嘱记录ID
    /// </summary>
    public int FetchDocOrdersSerialNos(int nCount, ref long[] lstDocOrderSerialNo) {
        return base.Channel.FetchDocOrdersSerialNos(nCount, ref lstDocOrderSerialNo);
    }
    
    /// <summary>
    /// 获取病人医嘱记录ID
    /// </summary>
    public int FetchOrdersSerialNos(int nCount, ref long[] lstOrderSerialNo) {
        return base.Channel.FetchOrdersSerialNos(nCount, ref lstOrderSerialNo);
    }
    
    /// <summary>
    /// 护士下达皮试记录
    /// </summary>
    public int InsertHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecList clsListHuanyaoRec) {
        return base.Channel.InsertHuanyaoRec(clsListHuanyaoRec);
    }
    
    /// <summary>
    /// 更新医嘱备注表　
    /// </summary>
    public int UpdateOrderPerform(EMRS.DataModel.IHDOrderList clsListOrder) {
        return base.Channel.UpdateOrderPerform(clsListOrder);
    }
    
    /// <summary>
    /// 批量更新标志　Print_Flag=3、Last_3Print_Time=getdate()
    /// </summary>
    public int UpdateOrderPrintFlag3(EMRS.DataModel.IHDOrderLabelInfoList clsListOrderLabelInfo) {
        return base.Channel.UpdateOrderPrintFlag3(clsListOrderLabelInfo);
    }
    
    /// <summary>
    /// 查询皮试记录
    /// </summary>
    public int GetHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref EMRS.DataModel.IHDHuanyaoRecList list) {
        return base.Channel.GetHuanyaoRec(clsHuanyaoRecQry, ref list);
    }
    
    /// <summary>
    /// 查询皮试记录数
    /// </summary>
    public int GetHuanyaoRecCount(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref int nCount) {
        return base.Channel.GetHuanyaoRecCount(clsHuanyaoRecQry, ref nCount);
    }
    
    /// <summary>
    /// 删除皮试记录
    /// </summary>
    public int DeleteHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry) {
        return base.Channel.DeleteHuanyaoRec(clsHuanyaoRecQry);
    }
    
    /// <summary>
    /// 用药频率转用药时间
    /// </summary>
    public int GetScheduleDefaut(string strFreqDesc, ref string strDefautSchedule) {
        return base.Channel.GetScheduleDefaut(strFreqDesc, ref strDefautSchedule);
    }
    
    /// <summary>
    /// 查询医嘱执行单
    /// </summary>
    public int SearchOrderLabelList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo) {
        return base.Channel.SearchOrderLabelList(clsOrderLabelQry, ref listOrderLabelInfo);
    }
    
    /// <summary>
    /// 检索查看患者重点提醒信息
    /// </summary>
    public int SearchReminderRec(string strPatientID, System.Nullable<int> nVisitID, ref EMRS.DataModel.IHDReminderRecList clsReminderRecList) {
        return base.Channel.SearchReminderRec(strPatientID, nVisitID, ref clsReminderRecList);
    }
    
    /// <summary>
    /// 医生、护士保存患者重点提醒信息
    /// </summary>
    public int SaveReminderRec(string strPatientID, System.Nullable<int> nVisitID, EMRS.DataModel.IHDReminderRecList clsReminderRecList) {
        return base.Channel.SaveReminderRec(strPatientID, nVisitID, clsReminderRecList);
    }
    
    public int GetUserGroupOrderList(string strDBUser, ref EMRS.DataModel.IHDGroupOrderList lstGroupOrder) {
        return base.Channel.GetUserGroupOrderList(strDBUser, ref lstGroupOrder);
    }
    
    public int DeleteUserGroupOrderList(string strDBUser, string[] lstGroupOrderID) {
        return base.Channel.DeleteUserGroupOrderList(strDBUser, lstGroupOrderID);
    }
    
    public int AddUserGroupOrderList(string strDBUser, string[] lstGroupOrderID) {
        return base.Channel.AddUserGroupOrderList(strDBUser, lstGroupOrderID);
    }
    
    /// <summary>
    ///  通过ActIndex获取医嘱信息
    /// </summary>
    /// <param name="clsListActIndexInfo">ActIndex</param>
    /// <param name="clsListOrder">医嘱列表	</param>
    public int GetOrderByActIndex(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, ref EMRS.DataModel.IHDOrderList clsListOrder) {
        return base.Channel.GetOrderByActIndex(clsListActIndexInfo, ref clsListOrder);
    }
    
    /// <summary>
    /// 查询住院病人医嘱
    /// </summary>
    public int SearchInHospitalOrderList(EMRS.DataModel.IHDInHospitalOrderQry clsInHospitalOrderQry, ref EMRS.DataModel.IHDInHospitalOrderList clsListInHospitalOrder) {
        return base.Channel.SearchInHospitalOrderList(clsInHospitalOrderQry, ref clsListInHospitalOrder);
    }
    
    /// <summary>
    /// 更新医嘱
    /// </summary>
    public int UpdateOrderList(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.UpdateOrderList(clsListOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    /// <summary>
    /// 获取病人医嘱数量
    /// </summary>
    public int GetPatOrderCount(string strPatID, int nVisitID, EMRS.DataModel.IHDOrderStatusList clsListStatus, EMRS.DataModel.IHDOrderRepeatIndicatorList clsListRepeatIndicator, ref int nCount) {
        return base.Channel.GetPatOrderCount(strPatID, nVisitID, clsListStatus, clsListRepeatIndicator, ref nCount);
    }
    
    /// <summary>
    /// 查询院医嘱
    /// </summary>
    public int SearchInHospitalDoctorOrderList(EMRS.DataModel.IHDInHospitalDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo) {
        return base.Channel.SearchInHospitalDoctorOrderList(clsDocOrderQry, ref clsListDocOrderPatInfo);
    }
    
    /// <summary>
    /// 插入医嘱
    /// </summary>
    public int InsertDoctorOrderList(ref EMRS.DataModel.IHDDocOrderList clsListDocOrder) {
        return base.Channel.InsertDoctorOrderList(ref clsListDocOrder);
    }
    
    /// <summary>
    /// 更新医嘱
    /// </summary>
    public int UpdateDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
        return base.Channel.UpdateDoctorOrderList(clsListDocOrder, clsListActIndexTemp, ref clsListActIndex);
    }
    
    public int UpdateDoctorOrderAddMedicalWord(ref EMRS.DataModel.IHDDocOrder clsDocOrder, ref EMRS.DataModel.IHDMedicalWordRec clsMedicalWordRec) {
        return base.Channel.UpdateDoctorOrderAddMedicalWord(ref clsDocOrder, ref clsMedicalWordRec);
    }
    
    /// <summary>
    /// 取得询问医嘱历史记录
    /// </summary>
    public int GetMedicalWordRecList(EMRS.DataModel.IHDMedicalWordRecQry clsMedicalWordRecQry, ref EMRS.DataModel.IHDMedicalWordRecList lstMedicalWordRec) {
        return base.Channel.GetMedicalWordRecList(clsMedicalWordRecQry, ref lstMedicalWordRec);
    }
    
    /// <summary>
    /// 获取医嘱组
    /// </summary>
    public int GetGroupOrderList(string strDeptCode, ref EMRS.DataModel.IHDGroupOrderList clsListGroupOrder) {
        return base.Channel.GetGroupOrderList(strDeptCode, ref clsListGroupOrder);
    }
    
    public int GetGroupOrderItemList(string strGroupOrderID, ref EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.GetGroupOrderItemList(strGroupOrderID, ref clsListGroupOrderItem);
    }
    
    public int UpdateGroupOrderItem(string strGroupOrderID, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.UpdateGroupOrderItem(strGroupOrderID, clsListGroupOrderItem);
    }
    
    /// <summary>
    /// 删除医嘱组
    /// </summary>
    public int DeleteGroupOrder(string strGroupOrderID) {
        return base.Channel.DeleteGroupOrder(strGroupOrderID);
    }
    
    /// <summary>
    /// 转抄新医嘱并删除，转抄停止医嘱
    /// </summary>
    public int InsertOrderAndCostList(EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo, string strStorageCode, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost) {
        return base.Channel.InsertOrderAndCostList(clsListDocOrderPatInfo, strStorageCode, ref clsListOrderAndCost);
    }
    
    /// <summary>
    /// 通过医嘱录入，判断是否需要转抄皮试执行记录
    /// </summary>
    public int GetHuanyaoCount(string strPatientId, System.Nullable<int> nVisitId, System.Nullable<int> nRepeatIndicator, string strOrderCode, ref int nOrderCount) {
        return base.Channel.GetHuanyaoCount(strPatientId, nVisitId, nRepeatIndicator, strOrderCode, ref nOrderCount);
    }
    
    /// <summary>
    /// 转抄医嘱并产生费用
    /// </summary>
    public int InsertOrderList(ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost) {
        return base.Channel.InsertOrderList(ref clsListOrderAndCost);
    }
    
    /// <summary>
    /// 删除住院医嘱
    /// </summary>
    public int DeleteOrderList(EMRS.DataModel.IHDOrderList clsListOrder) {
        return base.Channel.DeleteOrderList(clsListOrder);
    }
    
    /// <summary>
    /// 医生站删除住院医嘱
    /// </summary>
    public int DeleteDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder) {
        return base.Channel.DeleteDoctorOrderList(clsListDocOrder);
    }
    
    /// <summary>
    /// 新增医嘱组
    /// </summary>
    public int InsertGroupOrder(EMRS.DataModel.IHDGroupOrder clsGroupOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.InsertGroupOrder(clsGroupOrder, clsListGroupOrderItem);
    }
    
    /// <summary>
    /// 获取医嘱组ID
    /// </summary>
    public int GetGroupOrderID(string strDeptCode, string strTitle, ref string strGroupOrderID) {
        return base.Channel.GetGroupOrderID(strDeptCode, strTitle, ref strGroupOrderID);
    }
    
    /// <summary>
    /// 获取新的组医嘱ID
    /// </summary>
    public int FetchNewGroupOrderID(ref string strGroupOrderID) {
        return base.Channel.FetchNewGroupOrderID(ref strGroupOrderID);
    }
    
    /// <summary>
    /// 更新医嘱组标题
    /// </summary>
    public int UpdateGroupOrderTitle(string strGroupOrderID, string strGroupOrderTitle) {
        return base.Channel.UpdateGroupOrderTitle(strGroupOrderID, strGroupOrderTitle);
    }
    
    /// <summary>
    /// 获取病人最大医嘱号
    /// </summary>
    public int GetPatMaxDocOrderNo(string strPatID, int nVisitID, ref int nOrderNo) {
        return base.Channel.GetPatMaxDocOrderNo(strPatID, nVisitID, ref nOrderNo);
    }
    
    /// <summary>
    /// 由用药频率得到执行时间点
    /// </summary>
    public int GetDefautSchedule(string strFreqDesc, ref string strDefautSchedule) {
        return base.Channel.GetDefautSchedule(strFreqDesc, ref strDefautSchedule);
    }
    
    public int GetDefautSchedule1(string strFreqDesc, string strAdministration, ref string strDefautSchedule) {
        return base.Channel.GetDefautSchedule1(strFreqDesc, strAdministration, ref strDefautSchedule);
    }
    
    /// <summary>
    /// 查询医嘱
    /// </summary>
    public int SearchOrderList(EMRS.DataModel.IHDOrderQry clsOrderQry, ref EMRS.DataModel.IHDOrderList clsListOrder) {
        return base.Channel.SearchOrderList(clsOrderQry, ref clsListOrder);
    }
    
    /// <summary>
    /// 查询医生医嘱
    /// </summary>
    public int SearchDoctorOrderList(EMRS.DataModel.IHDDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder) {
        return base.Channel.SearchDoctorOrderList(clsDocOrderQry, ref clsListDocOrder);
    }
    
    /// <summary>
    /// 是否存在指定的医嘱，存在指定的医嘱则返回true，否则返回false
    /// </summary>
    public int ExistOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistOrderQry, ref bool bExists) {
        return base.Channel.ExistOrder(clsListExistOrderQry, ref bExists);
    }
    
    /// <summary>
    /// 是否存在指定的医嘱，存在指定的医嘱则返回true，否则返回false
    /// </summary>
    public int ExistDocOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistDocOrderQry, ref bool bExists, ref EMRS.DataModel.IHDExistOrderQry exceptOrder) {
        return base.Channel.ExistDocOrder(clsListExistDocOrderQry, ref bExists, ref exceptOrder);
    }
    
    /// <summary>
    /// 获取病人最大医嘱号
    /// </summary>
    public int GetPatMaxOrderNo(string strPatID, int nVisitID, ref int nOrderNo) {
        return base.Channel.GetPatMaxOrderNo(strPatID, nVisitID, ref nOrderNo);
    }
    
    /// <summary>
    /// 查询体温单照片
    /// </summary>
    public int SearchOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, ref EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage) {
        return base.Channel.SearchOrderSheetImage(clsOrderSheetImageQry, ref clsListOrderSheetImage);
    }
    
    /// <summary>
    /// 插入体温单照片
    /// </summary>
    public int InsertOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage) {
        return base.Channel.InsertOrderSheetImage(clsListOrderSheetImage);
    }
    
    /// <summary>
    /// 删除体温单照片
    /// </summary>
    public int DeleteOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry) {
        return base.Channel.DeleteOrdersSheetImage(clsOrderSheetImageQry);
    }
    
    /// <summary>
    /// 查询医嘱巡视卡
    /// </summary>
    public int SearchPatrolCardList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo) {
        return base.Channel.SearchPatrolCardList(clsOrderLabelQry, ref listOrderLabelInfo);
    }
    
    /// <summary>
    /// 获取用户自定义组ID
    /// </summary>
    public int GetPersonalGroupOrderID(string strTitle, string strDbUser, ref string strGroupOrderID) {
        return base.Channel.GetPersonalGroupOrderID(strTitle, strDbUser, ref strGroupOrderID);
    }
    
    /// <summary>
    /// 新增用户自定义组
    /// </summary>
    public int InsertUserOrder(EMRS.DataModel.IHDUserOrder clsUserOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.InsertUserOrder(clsUserOrder, clsListGroupOrderItem);
    }
    
    /// <summary>
    /// 更新用户自定义医嘱组
    /// </summary>
    public int UpdateUserOrder(string strGroupOrderID, string strTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem) {
        return base.Channel.UpdateUserOrder(strGroupOrderID, strTitle, clsListGroupOrderItem);
    }
    
    /// <summary>
    /// 删除用户自定义医嘱组
    /// </summary>
    public int DeleteUserOrder(string strGroupOrderID) {
        return base.Channel.DeleteUserOrder(strGroupOrderID);
    }
    
    /// <summary>
    /// 获取用户自定义医嘱组
    /// </summary>
    public int GetUserOrderList(string strDBUser, ref EMRS.DataModel.IHDUserOrderList clsListUserOrder) {
        return base.Channel.GetUserOrderList(strDBUser, ref clsListUserOrder);
    }
    
    public int SearchInsuranceInfo(EMRS.DataModel.IHDInsuranceQuery ihdparamIn, ref EMRS.DataModel.IHDInsuranceResult ihdparamOut) {
        return base.Channel.SearchInsuranceInfo(ihdparamIn, ref ihdparamOut);
    }
    
    /// <summary>
    /// 获取病区所有病人医嘱膳食情况
    /// </summary>
    public int GetAllPatientMeal(string strWardCode, ref EMRS.DataModel.IHDNurseMealList clsListNurseMealList) {
        return base.Channel.GetAllPatientMeal(strWardCode, ref clsListNurseMealList);
    }
}
[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
public class DataSyncServiceClient : System.ServiceModel.ClientBase<IDataSyncService>, IDataSyncService {
    
    public DataSyncServiceClient() {
    }
    
    public DataSyncServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public DataSyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataSyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    /// <summary>
    /// 获取最新的字典信息
    /// </summary>
    public int GetDictInfo(string strTableName, ref EMRS.DataModel.DictInfoList clsListDictInfo) {
        return base.Channel.GetDictInfo(strTableName, ref clsListDictInfo);
    }
    
    /// <summary>
    /// 更新字典信息
    /// </summary>
    public int UpdateDictInfo(string strTableName, EMRS.DataModel.DictInfoList clsListDictInfo) {
        return base.Channel.UpdateDictInfo(strTableName, clsListDictInfo);
    }
}
