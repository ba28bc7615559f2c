namespace NorbeLio.Service
{
    using NorbeLio.IHDDataBrowse;
    using EMRS.DataModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Web.Services;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]

    public partial class DataBrowseServiceClient : System.ServiceModel.ClientBase<NorbeLio.IHDDataBrowse.IDataBrowseService>, NorbeLio.IHDDataBrowse.IDataBrowseService
    {

        public DataBrowseServiceClient()
        {
        }

        public DataBrowseServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public DataBrowseServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public DataBrowseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public DataBrowseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public int GetMedItemDataList(IHDExamMasterItemDataQry clsExamMasterItemDataQry, ref IHDExamMasterItemDataList clsListExamMasterItemData)
        {
            return base.Channel.GetMedItemDataList(clsExamMasterItemDataQry, ref clsListExamMasterItemData);
        }

        public int GetExamMasterItemReportList(IHDExamMasterItemReportQry clsExamMasterItemReportQry, ref IHDExamMasterItemReportList clsListExamMasterItemReport)
        {
            return base.Channel.GetExamMasterItemReportList(clsExamMasterItemReportQry, ref clsListExamMasterItemReport);
        }

        public int GetPatMedDataList(string strPatientID, string strExamNo, ref IHDPatExamList clsListPatMedData)
        {
            return base.Channel.GetPatMedDataList(strPatientID, strExamNo, ref clsListPatMedData);
        }

        public int GetDicomSettingInfo(ref IHDDicomSettingInfo clsDicomSettingInfo)
        {
            return base.Channel.GetDicomSettingInfo(ref clsDicomSettingInfo);
        }
        
        public int SearchCareReport(IHDCareReportQry clsCareReportQry, ref IHDCareReportList clsListCareReport)
        {
            return base.Channel.SearchCareReport(clsCareReportQry, ref clsListCareReport);
        }

        public int ImportHistoryData(string strPatientID)
        {
            return base.Channel.ImportHistoryData(strPatientID);
        }
    }
}
