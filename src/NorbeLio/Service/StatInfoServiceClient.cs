namespace NorbeLio.Service
{
    using NorbeLio.IHDStatInfo;
    using EMRS.DataModel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Web.Services;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class StatInfoServiceClient : System.ServiceModel.ClientBase<NorbeLio.IHDStatInfo.IStatInfoService>, NorbeLio.IHDStatInfo.IStatInfoService
    {
        public StatInfoServiceClient()
        {
        }

        public StatInfoServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public StatInfoServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public StatInfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public StatInfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public int GetOutPatList(string strWardCode, System.DateTime dtDischargeDateTimeFrom, System.DateTime dtDischargeDateTimeTo, ref EMRS.DataModel.IHDOutPatList clsListOutPatInfo)
        {
            return base.Channel.GetOutPatList(strWardCode, dtDischargeDateTimeFrom, dtDischargeDateTimeTo, ref clsListOutPatInfo);
        }

        public int GetPatCntByCondition(string strWardCode, string strDeptCode, EMRS.DataModel.IHDEnumPatientStatus ePatCondition, ref int nPatCnt)
        {
            return base.Channel.GetPatCntByCondition(strWardCode, strDeptCode, ePatCondition, ref nPatCnt);
        }

        public int GetPatADTCntByAction(EMRS.DataModel.IHDADTLogQry clsADTLogQry, ref EMRS.DataModel.IHDADTCountList clsListADTCount)
        {
            return base.Channel.GetPatADTCntByAction(clsADTLogQry, ref clsListADTCount);
        }
    }
}
