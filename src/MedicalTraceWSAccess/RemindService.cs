namespace MedicalTraceWSAccess
{
    using System;
    using System.ServiceModel;
using EMRS.DataModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MedicalTraceWSAccess.IRemindService")]
    public interface IRemindService
    {
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 InsertTrailItemsResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertTrailItems", ReplyAction="http://tempuri.org/IRemindService/InsertTrailItemsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int InsertTrailItems(ref IHDTrailItemsList clsListTrailItems);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetTrailItemsInfoByItemIDResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/GetTrailItemsInfoByItemID", ReplyAction="http://tempuri.org/IRemindService/GetTrailItemsInfoByItemIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetTrailItemsInfoByItemID(long lItemID, ref IHDTrailItems clsTrailItems);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 UpdateTrailItemResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateTrailItem", ReplyAction="http://tempuri.org/IRemindService/UpdateTrailItemResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int UpdateTrailItem(IHDTrailItems clsTrailItems);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 DeleteRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int DeleteRemind(IHDDeleteRemind clsDeleteRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 SearchRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/SearchRemind", ReplyAction="http://tempuri.org/IRemindService/SearchRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int SearchRemind(IHDRemindQry clsRemindQry, ref IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 InsertRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertRemind", ReplyAction="http://tempuri.org/IRemindService/InsertRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int InsertRemind(ref IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 GetEMRTimeLineResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/GetEMRTimeLine", ReplyAction="http://tempuri.org/IRemindService/GetEMRTimeLineResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetEMRTimeLine(string strEMRTypeID, ref IHDTimeLineList clsListTimeLine);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 UpdateRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateRemind", ReplyAction="http://tempuri.org/IRemindService/UpdateRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int UpdateRemind(IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 InsertTrailItemAndRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/InsertTrailItemAndRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int InsertTrailItemAndRemind(ref IHDTrailItemsList clsListTrailItems, ref IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 UpdateTrailItemAndRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/UpdateTrailItemAndRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int UpdateTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 DeleteTrailItemAndRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteTrailItemAndRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int DeleteTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDDeleteRemind clsDeleteRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 DeleteMedicalQCMSGRemindResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteMedicalQCMSGRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteMedicalQCMSGRemindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int DeleteMedicalQCMSGRemind(IHDMedicalQCMSG clsMedicalQCMSG, IHDRemindList clsListRemind);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 SaveRemindInfoResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/SaveRemindInfo", ReplyAction="http://tempuri.org/IRemindService/SaveRemindInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int SaveRemindInfo(ref IHDRemindList clsListInsertRemind, IHDRemindList clsListUpdateRemind, IHDDeleteRemindList clsListDeleteRemind);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IRemindServiceChannel : IRemindService, System.ServiceModel.IClientChannel
    {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RemindServiceClient : System.ServiceModel.ClientBase<IRemindService>, IRemindService
    {
        
        /// <remarks/>
        public RemindServiceClient() 
        {
        }
        
        /// <remarks/>
        public RemindServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        /// <remarks/>
        public RemindServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public RemindServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public RemindServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        /// <remarks/>
        public int InsertTrailItems(ref IHDTrailItemsList clsListTrailItems)
        {
            return base.Channel.InsertTrailItems(ref clsListTrailItems);
        }
        
        /// <remarks/>
        public int GetTrailItemsInfoByItemID(long lItemID, ref IHDTrailItems clsTrailItems)
        {
            return base.Channel.GetTrailItemsInfoByItemID(lItemID, ref clsTrailItems);
        }
        
        /// <remarks/>
        public int UpdateTrailItem(IHDTrailItems clsTrailItems)
        {
            return base.Channel.UpdateTrailItem(clsTrailItems);
        }
        
        /// <remarks/>
        public int DeleteRemind(IHDDeleteRemind clsDeleteRemind)
        {
            return base.Channel.DeleteRemind(clsDeleteRemind);
        }
        
        /// <remarks/>
        public int SearchRemind(IHDRemindQry clsRemindQry, ref IHDRemindList clsListRemind)
        {
            return base.Channel.SearchRemind(clsRemindQry, ref clsListRemind);
        }
        
        /// <remarks/>
        public int InsertRemind(ref IHDRemindList clsListRemind)
        {
            return base.Channel.InsertRemind(ref clsListRemind);
        }
        
        /// <remarks/>
        public int GetEMRTimeLine(string strEMRTypeID, ref IHDTimeLineList clsListTimeLine)
        {
            return base.Channel.GetEMRTimeLine(strEMRTypeID, ref clsListTimeLine);
        }
        
        /// <remarks/>
        public int UpdateRemind(IHDRemindList clsListRemind)
        {
            return base.Channel.UpdateRemind(clsListRemind);
        }
        
        /// <remarks/>
        public int InsertTrailItemAndRemind(ref IHDTrailItemsList clsListTrailItems, ref IHDRemindList clsListRemind)
        {
            return base.Channel.InsertTrailItemAndRemind(ref clsListTrailItems, ref clsListRemind);
        }
        
        /// <remarks/>
        public int UpdateTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDRemindList clsListRemind)
        {
            return base.Channel.UpdateTrailItemAndRemind(clsTrailItems, clsListRemind);
        }
        
        /// <remarks/>
        public int DeleteTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDDeleteRemind clsDeleteRemind)
        {
            return base.Channel.DeleteTrailItemAndRemind(clsTrailItems, clsDeleteRemind);
        }
        
        /// <remarks/>
        public int DeleteMedicalQCMSGRemind(IHDMedicalQCMSG clsMedicalQCMSG, IHDRemindList clsListRemind)
        {
            return base.Channel.DeleteMedicalQCMSGRemind(clsMedicalQCMSG, clsListRemind);
        }
        
        /// <remarks/>
        public int SaveRemindInfo(ref IHDRemindList clsListInsertRemind, IHDRemindList clsListUpdateRemind, IHDDeleteRemindList clsListDeleteRemind)
        {
            return base.Channel.SaveRemindInfo(ref clsListInsertRemind, clsListUpdateRemind, clsListDeleteRemind);
        }
    }
}
