namespace NorbeLio.Service
{
    using NorbeLio.IHDCdr;
    using EMRS.DataModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Web.Services;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ActIndexServiceClient : System.ServiceModel.ClientBase<NorbeLio.IHDCdr.IActIndexService>, NorbeLio.IHDCdr.IActIndexService
    {
        
        public ActIndexServiceClient() {
        }
        
        public ActIndexServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActIndexServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActIndexServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActIndexServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int InsertActIndexInfo(ref EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind) {
            return base.Channel.InsertActIndexInfo(ref clsListActIndexInfo, clsListActIndexTemp, ref clsListInsertRemind, clsListUpdateRemind, clsListDeleteRemind);
        }
        
        /// <param name="bUpdate">是否更新 True-更新，False-插入</param>
        /// <param name="clsActIndexInfo">检索服务信息</param>
        /// <param name="clsActIndexTemp">检索服务暂存信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int WriteClinicRecordActionIndex(bool bUpdate, ref EMRS.DataModel.IHDActIndexInfo clsActIndexInfo, EMRS.DataModel.IHDActIndexTemp clsActIndexTemp) {
            return base.Channel.WriteClinicRecordActionIndex(bUpdate, ref clsActIndexInfo, clsActIndexTemp);
        }
        
        public int UpdateActIndexInfo(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind) {
            return base.Channel.UpdateActIndexInfo(clsListActIndexInfo, clsListActIndexTemp, ref clsListInsertRemind, clsListUpdateRemind, clsListDeleteRemind);
        }
        
        /// <summary>
        /// 插入或更新记录活动到索引服务
        /// </summary>
        /// <param name="clsActIndexInfo">检索服务信息</param>
        /// <returns></returns>
        public int UpdateOrInsertActIndexInfo(EMRS.DataModel.IHDActIndexInfo clsActIndexInfo) {
            return base.Channel.UpdateOrInsertActIndexInfo(clsActIndexInfo);
        }
        
        /// <summary>
        /// 添加检索服务和关联关系调用该函数
        /// </summary>
        /// <param name="clsActIndexInfo">检索服务信息</param>
        /// <param name="clsListActLinkObject">建立关系对象链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int InsertActIndexAndLinkInfo(EMRS.DataModel.IHDActIndexInfo clsActIndexInfo, EMRS.DataModel.IHDActLinkObjectList clsListActLinkObject) {
            return base.Channel.InsertActIndexAndLinkInfo(clsActIndexInfo, clsListActLinkObject);
        }
        
        public int InsertActLinkInfo(EMRS.DataModel.IHDActLinkInfo clsActLinkInfo) {
            return base.Channel.InsertActLinkInfo(clsActLinkInfo);
        }
        
        /// <summary>
        /// 获取活动类型字典
        /// </summary>
        /// <param name="clsListActClass">活动类型链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetActClassDict(ref EMRS.DataModel.IHDActClassDictList clsListActClass) {
            return base.Channel.GetActClassDict(ref clsListActClass);
        }
        
        /// <summary>
        /// 获取活动子类类型字典
        /// </summary>
        /// <param name="clsListActSubClass">活动子类类型链表</param>
        /// <returns></returns>
        public int GetActSubClassDict(ref EMRS.DataModel.IHDActSubClassDictList clsListActSubClass) {
            return base.Channel.GetActSubClassDict(ref clsListActSubClass);
        }
        
        public int GetActDict(ref EMRS.DataModel.IHDActInfoDictList clsListActInfo) {
            return base.Channel.GetActDict(ref clsListActInfo);
        }
        
        /// <summary>
        /// 获取数据来源字典
        /// </summary>
        /// <param name="clsListDataSource">数据来源链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetDataSourceDict(ref EMRS.DataModel.IHDDataSourceDictList clsListDataSource) {
            return base.Channel.GetDataSourceDict(ref clsListDataSource);
        }
        
        /// <summary>
        /// 根据数据来源ID获取索引关系数据
        /// </summary>
        /// <param name="strDataSourceID">数据来源ID</param>
        /// <param name="clsListDataSourceIndex">数据来源索引关系链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetDataSourceIndex(string strDataSourceID, ref EMRS.DataModel.IHDDataSourceIndexList clsListDataSourceIndex) {
            return base.Channel.GetDataSourceIndex(strDataSourceID, ref clsListDataSourceIndex);
        }
        
        /// <summary>
        /// 获取关系字典
        /// </summary>
        /// <param name="clsListActLink">关系链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetActLinkDict(ref EMRS.DataModel.IHDActLinkDictList clsListActLink) {
            return base.Channel.GetActLinkDict(ref clsListActLink);
        }
        
        /// <summary>
        /// 获取检索服务信息
        /// </summary>
        /// <param name="clsActQry">检索服务条件</param>
        /// <param name="clsListActIndex">检索服务链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetActIndex(EMRS.DataModel.IHDActQry clsActQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
            return base.Channel.GetActIndex(clsActQry, ref clsListActIndex);
        }
        
        /// <summary>
        /// 查询检索服务关系信息链表
        /// </summary>
        /// <param name="clsActLinkQry">检索服务关系查询链表</param>
        /// <param name="clsListActLinkInfo">检索服务关系信息链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetActLinkList(EMRS.DataModel.IHDActLinkQry clsActLinkQry, ref EMRS.DataModel.IHDActLinkInfoList clsListActLinkInfo) {
            return base.Channel.GetActLinkList(clsActLinkQry, ref clsListActLinkInfo);
        }
        
        /// <summary>
        /// 查询检索服务关系信息链表
        /// </summary>
        /// <param name="clsActLinkQry">检索服务关系查询链表</param>
        /// <param name="clsListActIndexInfo">检索服务信息链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetLinkActIndexInfoList(EMRS.DataModel.IHDActLinkQry clsActLinkQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo) {
            return base.Channel.GetLinkActIndexInfoList(clsActLinkQry, ref clsListActIndexInfo);
        }
        
        /// <summary>
        /// 获取检索服务所有日期
        /// </summary>
        /// <param name="clsActDateQry">服务类型、检索时间开始结束时间</param>
        /// <param name="clsListActDate">检索服务日期链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetActDate(EMRS.DataModel.IHDActDateQry clsActDateQry, ref EMRS.DataModel.IHDActDateList clsListActDate) {
            return base.Channel.GetActDate(clsActDateQry, ref clsListActDate);
        }
        
        public int GetOrderByActIndex(EMRS.DataModel.IHDActDetailQuery clsOrderActQry, ref EMRS.DataModel.IHDOrderList clsListOrder) {
            return base.Channel.GetOrderByActIndex(clsOrderActQry, ref clsListOrder);
        }
        
        public int GetVitalSignByActIndex(EMRS.DataModel.IHDActDetailQuery clsVitalSignActQry, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec) {
            return base.Channel.GetVitalSignByActIndex(clsVitalSignActQry, ref clsListVitalSignsRec);
        }
        
        /// <summary>
        /// 查询VitalSigns记录
        /// </summary>
        /// <param name="clsVitalSignActQry">活动详细查询条件</param>
        /// <param name="listItemName">指定查询知道体征数据集合</param>
        /// <param name="clsListVitalSignsRec">VitalSigns记录链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetVitalSignAndCustomizeSignInfo(EMRS.DataModel.IHDActDetailQuery clsVitalSignActQry, EMRS.DataModel.IHDList<string> listItemName, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec) {
            return base.Channel.GetVitalSignAndCustomizeSignInfo(clsVitalSignActQry, listItemName, ref clsListVitalSignsRec);
        }
        
        /// <summary>
        /// 根据活动查询链表获取检索服务的索引数据
        /// </summary>
        /// <param name="clsListActQry">活动查询链表</param>
        /// <param name="clsListActIndex">活动记录</param>
        /// <returns></returns>
        public int GetActIndexByQueryList(EMRS.DataModel.IHDActQueryList clsListActQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
            return base.Channel.GetActIndexByQueryList(clsListActQry, ref clsListActIndex);
        }
        
        public int GetActIndexTemp(ref EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp) {
            return base.Channel.GetActIndexTemp(ref clsListActIndexTemp);
        }
        
        /// <summary>
        /// 备份索引服务暂存数据
        /// </summary>
        /// <param name="clsListActIndexTemp">索引服务暂存数据链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int BackupActIndexTemp(EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp) {
            return base.Channel.BackupActIndexTemp(clsListActIndexTemp);
        }
        
        public int UpdateActIndexInfoByBack(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind) {
            return base.Channel.UpdateActIndexInfoByBack(clsListActIndexInfo, clsListActIndexTemp, ref clsListInsertRemind, clsListUpdateRemind, clsListDeleteRemind);
        }
        
        /// <summary>
        /// 获取索引服务病历备份暂存临床记录
        /// </summary>
        /// <param name="clsListActIndexTemp">索引服务暂存数据链表</param>
        /// <returns></returns>
        public int GetActIndexTempBackup(ref EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp) {
            return base.Channel.GetActIndexTempBackup(ref clsListActIndexTemp);
        }
    }
}
