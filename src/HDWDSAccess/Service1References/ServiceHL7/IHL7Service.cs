namespace HDWDSAccess.Service1References.ServiceHL7 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IHL7Service")]
    public interface IHL7Service {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/SIUS12", ReplyAction="http://tempuri.org/IHL7Service/SIUS12Response")]
        int SIUS12(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/SIUS13", ReplyAction="http://tempuri.org/IHL7Service/SIUS13Response")]
        int SIUS13(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/SIUS15", ReplyAction="http://tempuri.org/IHL7Service/SIUS15Response")]
        int SIUS15(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDSchedule clsSchedule);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/QueryExamOrder", ReplyAction="http://tempuri.org/IHL7Service/QueryExamOrderResponse")]
        int QueryExamOrder(EMRS.DataModel.IHDExamOrderQry clsExamOrderQry, ref EMRS.DataModel.IHDExamOrderList clsListExamOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/QueryExamAppoint", ReplyAction="http://tempuri.org/IHL7Service/QueryExamAppointResponse")]
        int QueryExamAppoint(EMRS.DataModel.IHDExamAppointQry clsExamAppointQry, ref EMRS.DataModel.IHDExamAppointList clsListExamAppoint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/ORMO01SC", ReplyAction="http://tempuri.org/IHL7Service/ORMO01SCResponse")]
        int ORMO01SC(EMRS.DataModel.IHDEnumSystemClass eSystemClass, EMRS.DataModel.IHDExamStatusChangedInfo clsExamStatusChangedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHL7Service/ORMO01CA", ReplyAction="http://tempuri.org/IHL7Service/ORMO01CAResponse")]
        int ORMO01CA(EMRS.DataModel.IHDEnumSystemClass eSystemClass, string strPlacerOrderNumber);
    }
}
