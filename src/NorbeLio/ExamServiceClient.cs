namespace NorbeLio {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDExamTemplateItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDExamApplyAssist))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDExamResultStatusInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExamItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDOutpOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDExamTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDOrderNoAndOrderSubNo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDDocOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExamQry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExam))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDExamEcgPath))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDDocOrderQry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDMessageQry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDMessageInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDOutpTreat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExamOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDActIndexTemp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDActIndexInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExamAppointQry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EMRS.DataModel.IHDPatExamAppoint))]
    public class ExamServiceClient : System.ServiceModel.ClientBase<NorbeLio.IExamService>, NorbeLio.IExamService {
        
        public ExamServiceClient() {
        }
        
        public ExamServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExamServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExamServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExamServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetPatExamList(EMRS.DataModel.IHDPatExamQry clsPatExamQry, ref EMRS.DataModel.IHDPatExamList clsListPatExam) {
            return base.Channel.GetPatExamList(clsPatExamQry, ref clsListPatExam);
        }
        
        public int SearchDoctorMessageInfoList(EMRS.DataModel.IHDMessageQry clsIHDMessageQry, ref EMRS.DataModel.IHDMessageInfoList clsListMessageInfo) {
            return base.Channel.SearchDoctorMessageInfoList(clsIHDMessageQry, ref clsListMessageInfo);
        }
        
        public int SearchNurseMessageInfoList(EMRS.DataModel.IHDMessageQry clsIHDMessageQry, ref EMRS.DataModel.IHDMessageInfoList clsListMessageInfo) {
            return base.Channel.SearchNurseMessageInfoList(clsIHDMessageQry, ref clsListMessageInfo);
        }
        
        public int InsertPatExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
            return base.Channel.InsertPatExamOrder(clsPatExamOrder, clsListActIndexTemp, ref clsListActIndex);
        }
        
        public int InsertIntoExamBillItems(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder) {
            return base.Channel.InsertIntoExamBillItems(clsPatExamOrder);
        }
        
        public int GetExamBillItemsCostsByItemCode(string strExamItemCode, ref System.Nullable<double> dCosts) {
            return base.Channel.GetExamBillItemsCostsByItemCode(strExamItemCode, ref dCosts);
        }
        
        public int CancelPatExamOrder(string strExamNo, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
            return base.Channel.CancelPatExamOrder(strExamNo, clsListActIndexTemp, ref clsListActIndex);
        }
        
        public int SearchPatExamAppoint(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, EMRS.DataModel.IHDPatExamAppointQry clsExamAppointQry, ref EMRS.DataModel.IHDPatExamAppointList clsListPatExamAppoint) {
            return base.Channel.SearchPatExamAppoint(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsExamAppointQry, ref clsListPatExamAppoint);
        }
        
        public int FetchNewExamNo(ref string strExamNo) {
            return base.Channel.FetchNewExamNo(ref strExamNo);
        }
        
        public int GetExamOrderStatus(string strExamNo, ref System.Nullable<EMRS.DataModel.IHDEnumResultStatus> eResultStatus) {
            return base.Channel.GetExamOrderStatus(strExamNo, ref eResultStatus);
        }
        
        public int UpdatePatExamOrder(string strOldExamNo, EMRS.DataModel.IHDPatExamOrder clsPatExamOrder) {
            return base.Channel.UpdatePatExamOrder(strOldExamNo, clsPatExamOrder);
        }

        public int GetExamTemplateList(string strDeptCode, ref EMRS.DataModel.IHDExamTemplateList clsListExamTemplate)
        {
            return base.Channel.GetExamTemplateList(strDeptCode, ref clsListExamTemplate);
        }

        public int GetExamTemplateItemList(long lExamTemplateID, ref EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem)
        {
            return base.Channel.GetExamTemplateItemList(lExamTemplateID, ref clsListExamTemplateItem);
        }

        public int ExistsExamTemplate(string strCreateDept, string strExamTemplateName, ref bool bExist) {
            return base.Channel.ExistsExamTemplate(strCreateDept, strExamTemplateName, ref bExist);
        }
        
        public int FetchNewExamTemplateID(ref long lExamTemplateID) {
            return base.Channel.FetchNewExamTemplateID(ref lExamTemplateID);
        }
        
        public int InsertExamTemplate(EMRS.DataModel.IHDExamTemplate clsExamTemplate, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem) {
            return base.Channel.InsertExamTemplate(clsExamTemplate, clsListExamTemplateItem);
        }
        
        public int DeleteExamTemplate(long lExamTemplateID) {
            return base.Channel.DeleteExamTemplate(lExamTemplateID);
        }
        
        public int UpdateExamTemplateName(long lExamTemplateID, string strExamTemplateName) {
            return base.Channel.UpdateExamTemplateName(lExamTemplateID, strExamTemplateName);
        }
        
        public int UpdateExamAppointsStatus(string strExamNo, string strStatus) {
            return base.Channel.UpdateExamAppointsStatus(strExamNo, strStatus);
        }
        
        public int UpdateExamTemplateItem(long lExamTemplateID, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem) {
            return base.Channel.UpdateExamTemplateItem(lExamTemplateID, clsListExamTemplateItem);
        }
        public int SearchPatExamAppointCount(EMRS.DataModel.IHDPatExamAppointQry clsExamAppointQry, ref int nCount)
        {
            return base.Channel.SearchPatExamAppointCount(clsExamAppointQry, ref nCount);
        }

        public int GetExamApplyAssist(EMRS.DataModel.IHDExamApplyAssistQryList clsListExamAppQry, ref EMRS.DataModel.IHDExamApplyAssistList clsListExamApplyAssist)
        {
            return base.Channel.GetExamApplyAssist(clsListExamAppQry, ref clsListExamApplyAssist);
        }

        public int GetExamResultStatusList(EMRS.DataModel.IHDExamNoList clsListExamNo, ref EMRS.DataModel.IHDExamResultStatusInfoList clsListExamResultStatusInfo)
        {
            return base.Channel.GetExamResultStatusList(clsListExamNo, ref clsListExamResultStatusInfo);
        }

        public int SaveOutpExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, EMRS.DataModel.IHDOutpTreatList clsListOutpTreat, ref EMRS.DataModel.IHDOutpOrder clsOutpOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            return base.Channel.SaveOutpExamOrder(clsPatExamOrder, clsListOutpTreat, ref clsOutpOrder, clsListActIndexTemp, ref clsListActIndex);
        }

        public int SearchDoctorOrderList(EMRS.DataModel.IHDDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder)
        {
            return base.Channel.SearchDoctorOrderList(clsDocOrderQry, ref clsListDocOrder);
        }

        public int SaveInpExamOrder(EMRS.DataModel.IHDPatExamOrder clsPatExamOrder, ref EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex) {
            return base.Channel.SaveInpExamOrder(clsPatExamOrder, ref clsListDocOrder, clsListActIndexTemp, ref clsListActIndex);
        }

        public int UpdateExamTemplate(long lExamTemplateID, string strExamTemplateName, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem) {
            return base.Channel.UpdateExamTemplate(lExamTemplateID, strExamTemplateName, clsListExamTemplateItem);
        }

        public int UpdateIHDExamTemplate(EMRS.DataModel.IHDExamTemplate IHDExamTemplate, EMRS.DataModel.IHDExamTemplateItemList clsListExamTemplateItem) {
            return base.Channel.UpdateIHDExamTemplate(IHDExamTemplate, clsListExamTemplateItem);
        }

        public int GetFZPatExamMasterList(EMRS.DataModel.IHDPatExamQry clsPatExamQry, ref EMRS.DataModel.IHDPatExamList clsListPatExam) {
            return base.Channel.GetFZPatExamMasterList(clsPatExamQry, ref clsListPatExam);
        }

        public int GetEcgExamData(ref string strExamNo) {
            return base.Channel.GetEcgExamData(ref strExamNo);
        }

        public int InsertEcgPathInfo(string strExamNo, string strMedia, string strPath) {
            return base.Channel.InsertEcgPathInfo(strExamNo, strMedia, strPath);
        }

        public int UpdateEcgExamData(string strExamNo, int nStatus) {
            return base.Channel.UpdateEcgExamData(strExamNo, nStatus);
        }
    }
}
