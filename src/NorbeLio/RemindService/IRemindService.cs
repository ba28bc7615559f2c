namespace NorbeLio.RemindService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IRemindService")]
    public interface IRemindService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertTrailItems", ReplyAction="http://tempuri.org/IRemindService/InsertTrailItemsResponse")]
        int InsertTrailItems(ref EMRS.DataModel.LANNEVELTrailItemsList clsListTrailItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/GetTrailItemsInfoByItemID", ReplyAction="http://tempuri.org/IRemindService/GetTrailItemsInfoByItemIDResponse")]
        int GetTrailItemsInfoByItemID(long lItemID, ref EMRS.DataModel.LANNEVELTrailItems clsTrailItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateTrailItem", ReplyAction="http://tempuri.org/IRemindService/UpdateTrailItemResponse")]
        int UpdateTrailItem(EMRS.DataModel.LANNEVELTrailItems clsTrailItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteRemindResponse")]
        int DeleteRemind(EMRS.DataModel.LANNEVELDeleteRemind clsDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/SearchRemind", ReplyAction="http://tempuri.org/IRemindService/SearchRemindResponse")]
        int SearchRemind(EMRS.DataModel.LANNEVELRemindQry clsRemindQry, ref EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertRemind", ReplyAction="http://tempuri.org/IRemindService/InsertRemindResponse")]
        int InsertRemind(ref EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/GetEMRTimeLine", ReplyAction="http://tempuri.org/IRemindService/GetEMRTimeLineResponse")]
        int GetEMRTimeLine(string strEMRTypeID, ref EMRS.DataModel.LANNEVELTimeLineList clsListTimeLine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateRemind", ReplyAction="http://tempuri.org/IRemindService/UpdateRemindResponse")]
        int UpdateRemind(EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/InsertTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/InsertTrailItemAndRemindResponse")]
        int InsertTrailItemAndRemind(ref EMRS.DataModel.LANNEVELTrailItemsList clsListTrailItems, ref EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/UpdateTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/UpdateTrailItemAndRemindResponse")]
        int UpdateTrailItemAndRemind(EMRS.DataModel.LANNEVELTrailItems clsTrailItems, EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteTrailItemAndRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteTrailItemAndRemindResponse")]
        int DeleteTrailItemAndRemind(EMRS.DataModel.LANNEVELTrailItems clsTrailItems, EMRS.DataModel.LANNEVELDeleteRemind clsDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/DeleteMedicalQCMSGRemind", ReplyAction="http://tempuri.org/IRemindService/DeleteMedicalQCMSGRemindResponse")]
        int DeleteMedicalQCMSGRemind(EMRS.DataModel.LANNEVELMedicalQCMSG clsMedicalQCMSG, EMRS.DataModel.LANNEVELRemindList clsListRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemindService/SaveRemindInfo", ReplyAction="http://tempuri.org/IRemindService/SaveRemindInfoResponse")]
        int SaveRemindInfo(ref EMRS.DataModel.LANNEVELRemindList clsListInsertRemind, EMRS.DataModel.LANNEVELRemindList clsListUpdateRemind, EMRS.DataModel.LANNEVELDeleteRemindList clsListDeleteRemind);
    }
}
