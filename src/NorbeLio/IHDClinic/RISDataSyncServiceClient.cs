namespace NorbeLio.IHDClinic
{
    using System;
using EMRS.DataModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NorbeLio.IHDClinic.IRISDataSyncService")]
    public interface IRISDataSyncService
    {
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 syncAllPriceListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/syncAllPriceList", ReplyAction="http://tempuri.org/IRISDataSyncService/syncAllPriceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IHDRISCurrentPriceList syncAllPriceList();
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 synSinglePriceListResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/synSinglePriceList", ReplyAction="http://tempuri.org/IRISDataSyncService/synSinglePriceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IHDRISCurrentPriceList synSinglePriceList(string strItemCode);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 syncAllClinicChargeResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/syncAllClinicCharge", ReplyAction="http://tempuri.org/IRISDataSyncService/syncAllClinicChargeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IHDRISClinicVSChargeList syncAllClinicCharge();
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 syncSingleClinicChargeResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/syncSingleClinicCharge", ReplyAction="http://tempuri.org/IRISDataSyncService/syncSingleClinicChargeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IHDRISClinicVSChargeList syncSingleClinicCharge(System.Nullable<char> chClinicClass, string strItemCode);
        
        // CODEGEN: 命名空间 http://tempuri.org/ 的元素名称 STARTEMRRISFlagResult 未标记为 nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/STARTEMRRISFlag", ReplyAction="http://tempuri.org/IRISDataSyncService/STARTEMRRISFlagResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int STARTEMRRISFlag();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRISDataSyncService/STOPEMRRISFlag", ReplyAction="http://tempuri.org/IRISDataSyncService/STOPEMRRISFlagResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void STOPEMRRISFlag();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IRISDataSyncServiceChannel : IRISDataSyncService, System.ServiceModel.IClientChannel
    {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RISDataSyncServiceClient : System.ServiceModel.ClientBase<IRISDataSyncService>, IRISDataSyncService
    {
        
        /// <remarks/>
        public RISDataSyncServiceClient() 
        {
        }
        
        /// <remarks/>
        public RISDataSyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        /// <remarks/>
        public RISDataSyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public RISDataSyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public RISDataSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        /// <remarks/>
        public IHDRISCurrentPriceList syncAllPriceList()
        {
            return base.Channel.syncAllPriceList();
        }
        
        /// <remarks/>
        public IHDRISCurrentPriceList synSinglePriceList(string strItemCode)
        {
            return base.Channel.synSinglePriceList(strItemCode);
        }
        
        /// <remarks/>
        public IHDRISClinicVSChargeList syncAllClinicCharge()
        {
            return base.Channel.syncAllClinicCharge();
        }
        
        /// <remarks/>
        public IHDRISClinicVSChargeList syncSingleClinicCharge(System.Nullable<char> chClinicClass, string strItemCode)
        {
            return base.Channel.syncSingleClinicCharge(chClinicClass, strItemCode);
        }
        
        /// <remarks/>
        public int STARTEMRRISFlag()
        {
            return base.Channel.STARTEMRRISFlag();
        }
        
        /// <remarks/>
        public void STOPEMRRISFlag()
        {
            base.Channel.STOPEMRRISFlag();
        }
    }
}
