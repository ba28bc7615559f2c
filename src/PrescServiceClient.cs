namespace NorbeLio.IHDInpat.IHDInhosPresc { using NorbeLio.PrescService;
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PrescServiceClient : System.ServiceModel.ClientBase<IPrescService>, IPrescService {
    
    public PrescServiceClient() {
    }
    
    public PrescServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public PrescServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PrescServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PrescServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int SaveInHosPresc(EMRS.DataModel.IHDInHosPrescList clsListInHosPresc, EMRS.DataModel.IHDInHosPrescTempList clsListInHosPrescTemp) {
        return base.Channel.SaveInHosPresc(clsListInHosPresc, clsListInHosPrescTemp);
    }
    
    public int DeleteInHosPresc(string[] strListPrescNo) {
        return base.Channel.DeleteInHosPresc(strListPrescNo);
    }
    
    public int SearchInpPresc(string strPatientId, int[] nListVisitId, ref EMRS.DataModel.IHDInHosPrescList clsListInHosPresc) {
        return base.Channel.SearchInpPresc(strPatientId, nListVisitId, ref clsListInHosPresc);
    }
    
    public int FetchNewInHosPrescID(ref int nPrescID) {
        return base.Channel.FetchNewInHosPrescID(ref nPrescID);
    }
    
    public int SearchPatsInfoByPID(string strPatientId, ref EMRS.DataModel.IHDInpPatInfo clsInpPatInfo) {
        return base.Channel.SearchPatsInfoByPID(strPatientId, ref clsInpPatInfo);
    }
    
    public int SearchPatsInfoByInpNo(System.Nullable<int> nInpNo, ref EMRS.DataModel.IHDInpPatInfo clsInpPatInfo) {
        return base.Channel.SearchPatsInfoByInpNo(nInpNo, ref clsInpPatInfo);
    }
}
}
