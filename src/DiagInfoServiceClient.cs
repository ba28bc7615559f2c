/*
 * Wraps the diagnosis service contract IDiagInfoService in a WCF client. Each constructor picks
 * how ClientBase finds the endpoint, and each operation passes its arguments unchanged to
 * base.Channel and returns the service's int result. Query methods take a query object plus a ref
 * list, so the caller's list is sent out and replaced by the one in the reply. The class holds no
 * state beyond what ClientBase keeps and imposes no call order of its own.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using EMRS.DataModel;

/// <summary>
/// DebuggerStepThrough makes the debugger step over these one-line forwarding bodies instead of
/// into them.
/// </summary>
[DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class DiagInfoServiceClient : ClientBase<IDiagInfoService>, IDiagInfoService
{
    /// <summary>
    /// Relies on the endpoint configured for IDiagInfoService in the application configuration.
    /// </summary>
    public DiagInfoServiceClient()
    {
    }

    public DiagInfoServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
    {
    }

    /// <summary>
    /// remoteAddress replaces the address from the named configuration, while the binding still
    /// comes from that configuration.
    /// </summary>
    public DiagInfoServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public DiagInfoServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    /// <summary>
    /// Needs no configuration file: binding and address come wholly from the caller.
    /// </summary>
    public DiagInfoServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }

    public int InsertDiagnosisCategory(IHDDiagnosisCategory clsDiagnosisCategory)
    {
        // base.Channel is the typed proxy that ClientBase builds. Once the channel faults, further
        // calls throw, so after a communication error a new client must be created.
        return base.Channel.InsertDiagnosisCategory(clsDiagnosisCategory);
    }

    public int DeleteDiagnosisCategory(IHDDiagnosisCategory clsDiagnosisCategory)
    {
        return base.Channel.DeleteDiagnosisCategory(clsDiagnosisCategory);
    }

    public int GetPatDiagnosis(IHDPatDiagnosisQry clsPatDiagnosisQry, ref IHDPatDiagnosisList clsListPatDiagnosis)
    {
        // Because of ref, clsListPatDiagnosis is serialized to the service and then overwritten
        // with the list the reply carries.
        return base.Channel.GetPatDiagnosis(clsPatDiagnosisQry, ref clsListPatDiagnosis);
    }

    public int GetMultiPatDiagnosis(IHDPatDiagnosisQryList clsListPatDiagnosisQry, ref IHDPatDiagnosisList clsListPatDiagnosis)
    {
        return base.Channel.GetMultiPatDiagnosis(clsListPatDiagnosisQry, ref clsListPatDiagnosis);
    }

    public int InsertPatDiagnosisList(IHDPatDiagnosisList clsListPatDiagnosis)
    {
        return base.Channel.InsertPatDiagnosisList(clsListPatDiagnosis);
    }

    public int UpdatePatDiagnosis(IHDPatDiagnosis clsPatDiagnosis)
    {
        return base.Channel.UpdatePatDiagnosis(clsPatDiagnosis);
    }

    public int DeletePatDiagnosis(IHDPatDiagnosis clsPatDiagnosis)
    {
        return base.Channel.DeletePatDiagnosis(clsPatDiagnosis);
    }

    public int GetPatDiagCompList(string strPatID, int nVisitID, ref IHDPatDiagCompList clsListPatDiagComp)
    {
        return base.Channel.GetPatDiagCompList(strPatID, nVisitID, ref clsListPatDiagComp);
    }

    public int InsertPatDiagComparing(IHDPatDiagCompList clsListPatDiagComp)
    {
        return base.Channel.InsertPatDiagComparing(clsListPatDiagComp);
    }

    public int DeletePatDiagComp(string strPatID, int nVisitID)
    {
        return base.Channel.DeletePatDiagComp(strPatID, nVisitID);
    }

    public int GetDiagnosticCategory(string strPatID, int nVisitID, ref IHDDiagnosisCategoryList clslistDiagnosticCategory)
    {
        return base.Channel.GetDiagnosticCategory(strPatID, nVisitID, ref clslistDiagnosticCategory);
    }

    /// <summary>
    /// Sends the visit, diagnoses, comparisons, operations, transfusion and temporary index list in
    /// one request; only clsListActIndex comes back, through ref.
    /// </summary>
    public int SaveSummary(string strPatientID, int nVisitID, bool bCategorySummary, IHDEnumSummarySaveFlag eSummarySaveFlag, IHDPatVisitInfo clsPatVisitInfo, IHDPatDiagnosisList clsListPatDiagnosis, IHDPatDiagCompList clsListPatDiagComp, IHDPatOperationInfoList clsListPatOperInfo, IHDBloodTransfusion clsBloodTransfusion, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
    {
        return base.Channel.SaveSummary(strPatientID, nVisitID, bCategorySummary, eSummarySaveFlag, clsPatVisitInfo, clsListPatDiagnosis, clsListPatDiagComp, clsListPatOperInfo, clsBloodTransfusion, clsListActIndexTemp, ref clsListActIndex);
    }
}
