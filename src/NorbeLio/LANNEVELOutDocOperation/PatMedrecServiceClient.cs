namespace NorbeLio.LANNEVELOutDocOperation {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PatMedrecServiceClient : System.ServiceModel.ClientBase<NorbeLio.PatMedrecWcfService.IPatMedrecService>, NorbeLio.PatMedrecWcfService.IPatMedrecService {
        
        public PatMedrecServiceClient() {
        }
        
        public PatMedrecServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PatMedrecServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PatMedrecServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PatMedrecServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetPatMedrec(string strPatientId, int nOutpId, ref EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec) {
            return base.Channel.GetPatMedrec(strPatientId, nOutpId, ref clsOutpMedrec);
        }
        
        public int SavePatMedrec(EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec) {
            return base.Channel.SavePatMedrec(clsOutpMedrec);
        }
        
        public int UpdatePatMedrec(EMRS.DataModel.LANNEVELOutpMedrec clsOutpMedrec) {
            return base.Channel.UpdatePatMedrec(clsOutpMedrec);
        }
        
        public int GetPatMedrecList(string strPatientId, ref EMRS.DataModel.LANNEVELOutpMedrecList clsOutpMedrecList) {
            return base.Channel.GetPatMedrecList(strPatientId, ref clsOutpMedrecList);
        }
        
        public int SaveMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict) {
            return base.Channel.SaveMedrecTemplet(clsDiseaseDict);
        }
        
        public int GetMedrecTemplets(string strDeptCode, ref EMRS.DataModel.LANNEVELDiseaseDictList clsDiseaseDictList) {
            return base.Channel.GetMedrecTemplets(strDeptCode, ref clsDiseaseDictList);
        }
        
        public int DeleteMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict) {
            return base.Channel.DeleteMedrecTemplet(clsDiseaseDict);
        }
        
        public int UpdateMedrecTemplet(EMRS.DataModel.LANNEVELDiseaseDict clsDiseaseDict, string strSymptom) {
            return base.Channel.UpdateMedrecTemplet(clsDiseaseDict, strSymptom);
        }
    }
}
