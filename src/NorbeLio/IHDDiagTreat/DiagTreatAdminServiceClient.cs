using System;
namespace NorbeLio.IHDDiagTreat
{
    using EMRS.DataModel;
    using NorbeLio.DocTreatWS;

    /// <summary>
    /// DiagTreatAdminService服务客户端
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class DiagTreatAdminServiceClient : System.ServiceModel.ClientBase<IDiagTreatAdminService>, IDiagTreatAdminService
    {
        public DiagTreatAdminServiceClient()
        {
        }

        public DiagTreatAdminServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public DiagTreatAdminServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DiagTreatAdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DiagTreatAdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region 门诊诊疗
        /// <summary>
        /// 按病历查询条件查询已书写病历列表
        /// </summary>
        /// <param name="clsClinicRecQry">就诊记录查询实体</param>
        /// <param name="clsListClinicRec">就诊记录列表</param>
        public int GetClinicRecords(IHDClinicRecQry clsClinicRecQry, out IHDClinicRecList clsListClinicRec)
        {
            return Channel.GetClinicRecords(clsClinicRecQry, out clsListClinicRec);
        }

        /// <summary>
        /// 根据条件查询门诊病历
        /// </summary>
        public int GetOutpMRs(IHDOutpMRQry clsOutpMRQry, out IHDOutpMRList clsListOutpMR)
        {
            return Channel.GetOutpMRs(clsOutpMRQry, out clsListOutpMR);
        }

        /// <summary>
        /// 插入门诊病历
        /// </summary>
        public int InsertOutpMRs(IHDOutpMRList clsListOutpMR)
        {
            return Channel.InsertOutpMRs(clsListOutpMR);
        }

        /// <summary>
        /// 检索门诊处方记录
        /// </summary>
        public int SearchOutpPrescs(IHDPrescsQryList clsListPresecQry, out IHDOutpPrescList clsListOutpPresc)
        {
            return Channel.SearchOutpPrescs(clsListPresecQry, out clsListOutpPresc);
        }

        /// <summary>
        /// 插入门诊处方记录
        /// </summary>
        public int InsertOutpPrescs(IHDOutpPrescList clsListOutpPresc)
        {
            return Channel.InsertOutpPrescs(clsListOutpPresc);
        }

        /// <summary>
        /// 取出门诊医嘱列表
        /// </summary>
        /// <param name="dtVisitDate">就诊日期</param>
        /// <param name="nVisitNO">就诊流水号</param>
        /// <param name="clsListOutpTreat">列表</param>
        public int GetOutpTreats(DateTime dtVisitDate, int nVisitNO, out IHDOutpTreatList clsListOutpTreat)
        {
            return Channel.GetOutpTreats(dtVisitDate, nVisitNO, out clsListOutpTreat);
        }

        /// <summary>
        /// 插入门诊医嘱列表
        /// </summary>
        public int InsertOutpTreatList(IHDOutpTreatList clsListOutpTreat)
        {
            return Channel.InsertOutpTreatList(clsListOutpTreat);
        }

        /// <summary>
        /// 获取门诊医嘱记录
        /// </summary>
        /// <param name="dtVisitDate">病历日期</param>
        /// <param name="nVisitNO">病历流水号</param>
        /// <param name="clsOutpOrder">门诊医嘱记录</param>
        public int GetOutpOrders(DateTime dtVisitDate, int nVisitNO, out IHDOutpOrder clsOutpOrder)
        {
            return Channel.GetOutpOrders(dtVisitDate, nVisitNO, out clsOutpOrder);
        }

        /// <summary>
        /// 插入门诊医嘱记录
        /// </summary>
        public int InsertOutpOrders(ref IHDOutpOrder clsOutpOrder)
        {
            return Channel.InsertOutpOrders(ref clsOutpOrder);
        }

        /// <summary>
        /// 删除医嘱
        /// </summary>
        public int DeleteOutpTreat(IHDOutpTreatList clsListOutpTreat)
        {
            return Channel.DeleteOutpTreat(clsListOutpTreat);
        }

        /// <summary>
        /// 更新医嘱
        /// </summary>
        public int UpdateOutpTreats(IHDOutpTreatList clsListOutpTreat)
        {
            return Channel.UpdateOutpTreats(clsListOutpTreat);
        }

        /// <summary>
        /// 删除门诊处方
        /// </summary>
        public int DeleteOutpPresc(IHDOutpPrescList clsListOutpPresc)
        {
            return Channel.DeleteOutpPresc(clsListOutpPresc);
        }

        /// <summary>
        /// 更新门诊处方
        /// </summary>
        public int UpdateOutpPresc(IHDOutpPrescList clsListOutpPresc)
        {
            return Channel.UpdateOutpPresc(clsListOutpPresc);
        }

        /// <summary>
        /// 产生门诊医嘱记录的医嘱流水号
        /// </summary>
        public int FetchNewOutpOrderSeriesNo(out string strSerialNo)
        {
            return Channel.FetchNewOutpOrderSeriesNo(out strSerialNo);
        }

        /// <summary>
        /// 产生一个新的处方ID
        /// </summary>
        public int FetchNewOutpPrescID(out int nPrescID)
        {
            return Channel.FetchNewOutpPrescID(out nPrescID);
        }

        /// <summary>
        /// 保存门诊诊疗
        /// </summary>
        public int SaveOutpTreatAndPresc(IHDOutpPrescList clsListOutpPresc_Delete,
            IHDOutpPrescList clsListOutpPresc_Insert, IHDOutpPrescList clsListOutpPresc_Update,
            IHDOutpTreatList clsListOutpTreat_Delete, IHDOutpTreatList clsListOutpTreat_Insert,
            IHDOutpTreatList clsListOutpTreat_Update, bool bOutpOrder, ref IHDOutpOrder clsOutpOrder,
            IHDActIndexTempList clsListActIndexTemp, out IHDActIndexInfoList clsListActIndex)
        {
            return Channel.SaveOutpTreatAndPresc(clsListOutpPresc_Delete, clsListOutpPresc_Insert, clsListOutpPresc_Update,
                clsListOutpTreat_Delete, clsListOutpTreat_Insert, clsListOutpTreat_Update,
                bOutpOrder, ref clsOutpOrder, clsListActIndexTemp, out clsListActIndex);
        }
        #endregion

        #region 随诊计划
        /// <summary>
        /// 取回符合条件的随诊计划信息列表
        /// </summary>
        public int GetFollowupVisitPlanList(IHDFollowupVisitPlanQry clsFollowupVisitPlanQry, out IHDFollowupVisitPlanList clsListFollowupVisitPlan)
        {
            return Channel.GetFollowupVisitPlanList(clsFollowupVisitPlanQry, out clsListFollowupVisitPlan);
        }

        /// <summary>
        /// 保存随诊计划
        /// </summary>
        public int SaveFollowupVisitPlan(ref IHDFollowupVisitPlan clsFollowupVisitPlan)
        {
            return Channel.SaveFollowupVisitPlan(ref clsFollowupVisitPlan);
        }

        /// <summary>
        /// 终止随诊计划
        /// </summary>
        public int StopFollowupVisitPlan(string strPlanNo)
        {
            return Channel.StopFollowupVisitPlan(strPlanNo);
        }

        /// <summary>
        /// 开始随访条目
        /// </summary>
        public int StartFollowupVisit(string strPlanNo, int? nPlanItemNo, int? nVisitNo, DateTime? dtVisitDateTime)
        {
            return Channel.StartFollowupVisit(strPlanNo, nPlanItemNo, nVisitNo, dtVisitDateTime);
        }

        /// <summary>
        /// 结束随访条目
        /// </summary>
        public int EndFollowupVisit(string strPlanNo, int? nPlanItemNo)
        {
            return Channel.EndFollowupVisit(strPlanNo, nPlanItemNo);
        }
        #endregion
    }
}
