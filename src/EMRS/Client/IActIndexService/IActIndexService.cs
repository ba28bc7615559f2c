namespace NorbeLio.IHDCdr {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IActIndexService")]
    public interface IActIndexService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/InsertActIndexInfo", ReplyAction="http://tempuri.org/IActIndexService/InsertActIndexInfoResponse")]
        int InsertActIndexInfo(ref EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/WriteClinicRecordActionIndex", ReplyAction="http://tempuri.org/IActIndexService/WriteClinicRecordActionIndexResponse")]
        int WriteClinicRecordActionIndex(bool bUpdate, ref EMRS.DataModel.IHDActIndexInfo clsActIndexInfo, EMRS.DataModel.IHDActIndexTemp clsActIndexTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/UpdateActIndexInfo", ReplyAction="http://tempuri.org/IActIndexService/UpdateActIndexInfoResponse")]
        int UpdateActIndexInfo(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/UpdateOrInsertActIndexInfo", ReplyAction="http://tempuri.org/IActIndexService/UpdateOrInsertActIndexInfoResponse")]
        int UpdateOrInsertActIndexInfo(EMRS.DataModel.IHDActIndexInfo clsActIndexInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/InsertActIndexAndLinkInfo", ReplyAction="http://tempuri.org/IActIndexService/InsertActIndexAndLinkInfoResponse")]
        int InsertActIndexAndLinkInfo(EMRS.DataModel.IHDActIndexInfo clsActIndexInfo, EMRS.DataModel.IHDActLinkObjectList clsListActLinkObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/InsertActLinkInfo", ReplyAction="http://tempuri.org/IActIndexService/InsertActLinkInfoResponse")]
        int InsertActLinkInfo(EMRS.DataModel.IHDActLinkInfo clsActLinkInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActClassDict", ReplyAction="http://tempuri.org/IActIndexService/GetActClassDictResponse")]
        int GetActClassDict(ref EMRS.DataModel.IHDActClassDictList clsListActClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActSubClassDict", ReplyAction="http://tempuri.org/IActIndexService/GetActSubClassDictResponse")]
        int GetActSubClassDict(ref EMRS.DataModel.IHDActSubClassDictList clsListActSubClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActDict", ReplyAction="http://tempuri.org/IActIndexService/GetActDictResponse")]
        int GetActDict(ref EMRS.DataModel.IHDActInfoDictList clsListActInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetDataSourceDict", ReplyAction="http://tempuri.org/IActIndexService/GetDataSourceDictResponse")]
        int GetDataSourceDict(ref EMRS.DataModel.IHDDataSourceDictList clsListDataSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetDataSourceIndex", ReplyAction="http://tempuri.org/IActIndexService/GetDataSourceIndexResponse")]
        int GetDataSourceIndex(string strDataSourceID, ref EMRS.DataModel.IHDDataSourceIndexList clsListDataSourceIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActLinkDict", ReplyAction="http://tempuri.org/IActIndexService/GetActLinkDictResponse")]
        int GetActLinkDict(ref EMRS.DataModel.IHDActLinkDictList clsListActLink);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActIndex", ReplyAction="http://tempuri.org/IActIndexService/GetActIndexResponse")]
        int GetActIndex(EMRS.DataModel.IHDActQry clsActQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActLinkList", ReplyAction="http://tempuri.org/IActIndexService/GetActLinkListResponse")]
        int GetActLinkList(EMRS.DataModel.IHDActLinkQry clsActLinkQry, ref EMRS.DataModel.IHDActLinkInfoList clsListActLinkInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetLinkActIndexInfoList", ReplyAction="http://tempuri.org/IActIndexService/GetLinkActIndexInfoListResponse")]
        int GetLinkActIndexInfoList(EMRS.DataModel.IHDActLinkQry clsActLinkQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActDate", ReplyAction="http://tempuri.org/IActIndexService/GetActDateResponse")]
        int GetActDate(EMRS.DataModel.IHDActDateQry clsActDateQry, ref EMRS.DataModel.IHDActDateList clsListActDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetOrderByActIndex", ReplyAction="http://tempuri.org/IActIndexService/GetOrderByActIndexResponse")]
        int GetOrderByActIndex(EMRS.DataModel.IHDActDetailQuery clsOrderActQry, ref EMRS.DataModel.IHDOrderList clsListOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetVitalSignByActIndex", ReplyAction="http://tempuri.org/IActIndexService/GetVitalSignByActIndexResponse")]
        int GetVitalSignByActIndex(EMRS.DataModel.IHDActDetailQuery clsVitalSignActQry, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetVitalSignAndCustomizeSignInfo", ReplyAction="http://tempuri.org/IActIndexService/GetVitalSignAndCustomizeSignInfoResponse")]
        int GetVitalSignAndCustomizeSignInfo(EMRS.DataModel.IHDActDetailQuery clsVitalSignActQry, EMRS.DataModel.IHDList<string> listItemName, ref EMRS.DataModel.IHDVitalSignsRecList clsListVitalSignsRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActIndexByQueryList", ReplyAction="http://tempuri.org/IActIndexService/GetActIndexByQueryListResponse")]
        int GetActIndexByQueryList(EMRS.DataModel.IHDActQueryList clsListActQry, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActIndexTemp", ReplyAction="http://tempuri.org/IActIndexService/GetActIndexTempResponse")]
        int GetActIndexTemp(ref EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/BackupActIndexTemp", ReplyAction="http://tempuri.org/IActIndexService/BackupActIndexTempResponse")]
        int BackupActIndexTemp(EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/UpdateActIndexInfoByBack", ReplyAction="http://tempuri.org/IActIndexService/UpdateActIndexInfoByBackResponse")]
        int UpdateActIndexInfoByBack(EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDRemindList clsListInsertRemind, EMRS.DataModel.IHDRemindList clsListUpdateRemind, EMRS.DataModel.IHDDeleteRemindList clsListDeleteRemind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActIndexService/GetActIndexTempBackup", ReplyAction="http://tempuri.org/IActIndexService/GetActIndexTempBackupResponse")]
        int GetActIndexTempBackup(ref EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp);
    }
}
