#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDataSyncService")]
public interface IDataSyncService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataSyncService/GetDictInfo", ReplyAction="http://tempuri.org/IDataSyncService/GetDictInfoResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EMRS.DataModel.DictInfoList))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
    int GetDictInfo(string strTableName, ref EMRS.DataModel.DictInfoList clsListDictInfo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataSyncService/UpdateDictInfo", ReplyAction="http://tempuri.org/IDataSyncService/UpdateDictInfoResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EMRS.DataModel.DictInfoList))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
    int UpdateDictInfo(string strTableName, EMRS.DataModel.DictInfoList clsListDictInfo);
}
