namespace NorbeLio.IHDComm {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class DoctorServiceClient : System.ServiceModel.ClientBase<NorbeLio.DocTreatWS.IDoctorService>, NorbeLio.DocTreatWS.IDoctorService {
        
        public DoctorServiceClient() {
        }
        
        public DoctorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DoctorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DoctorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DoctorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetStaffList(EMRS.DataModel.IHDStaffQryInfo clsStaffQryInfo, out EMRS.DataModel.IHDStaffList clsListStaff) {
            return base.Channel.GetStaffList(clsStaffQryInfo, out clsListStaff);
        }
        
        public int GetStaffListByJob(string strJob, out EMRS.DataModel.IHDStaffList clsListStaff) {
            return base.Channel.GetStaffListByJob(strJob, out clsListStaff);
        }
        
        public int GetStaffGroupClassList(out EMRS.DataModel.IHDStaffGroupClassList clsListStaffGroupClass) {
            return base.Channel.GetStaffGroupClassList(out clsListStaffGroupClass);
        }
        
        public int GetDoctorDrugScaleList(EMRS.DataModel.IHDSearchDrugScaleQry clsSearDrugScale, out EMRS.DataModel.IHDDrugScaleList clsListDrugScale) {
            return base.Channel.GetDoctorDrugScaleList(clsSearDrugScale, out clsListDrugScale);
        }
    }
}
