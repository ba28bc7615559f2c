/*
 * Declares the WCF contract that clients call for patient data: searches, visit and transfer
 * history, in-hospital and discharge lists, insurance, allergies, photos, the media library and
 * reckoning-group logs. Every operation returns an int, and results come back through ref
 * parameters. WCF serializes ref parameters in both directions, so the caller's current value is
 * also sent to the service and is replaced on return. Paged searches take a page index, a page
 * size and a record count, and write the page count back by ref. Save and update operations return
 * only the int, except SaveMediaLibrary, which also hands its insert list back.
 */
using System;
using System.Collections.Generic;
using EMRS.DataModel;
using System.ServiceModel;
using NorbeLio.PatInfoService;
using System.ServiceModel.Syndication;

namespace NorbeLio.PatInfoService
{
    #region  服务协议
    /// <summary>
    /// ConfigurationName makes WCF match this contract to endpoint configuration by the plain name
    /// IPatientInfoService instead of the namespace-qualified interface name. Moving or renaming
    /// the interface therefore leaves config untouched, but changing this string means updating the
    /// config to match.
    /// </summary>
    [ServiceContract(ConfigurationName = "IPatientInfoService")]
    public interface IPatientInfoService
    {
        /// <summary>
        /// Because the list is a ref parameter, the caller's list travels to the service as well,
        /// and the service's list replaces it when the call returns.
        /// </summary>
        [OperationContract]
        int SearchVisitRecords(String strPatientID, ref IHDVisitRecordList lstVisitRecord);

        //获取病人一次就诊的历次入出转记录
        [OperationContract]
        int GetPatVisitRecords(string strPatientID, string strInOrOut,
                                            ref IHDPatVisitRecordList clsListPatVisitRec);
        //上传病人照片，有则更新，无则插入
        [OperationContract]
        int UploadPatientImage(string strPatientID, DateTime dtModify, string strUser, byte[] btsImage);
        //下载病人照片
        [OperationContract]
        int DownloadPatientImage(string strPatientID, ref byte[] btsImage);
        //查询多媒体环境库
        [OperationContract]
        int SearchMediaLibrary(IHDMediaLibraryQry clsMediaLibraryQry,
                       ref IHDMediaLibraryInfoList clsListMediaLibraryInfo); 
        //保存更改多媒体库
        [OperationContract]
        int SaveMediaLibrary(ref IHDMediaLibraryInfoList clsInsertMediaLibInfoList,
                IHDMediaLibraryInfoList clsDeleteMediaLibInfoList,
                IHDMediaLibraryInfoList clsUpdateMediaLibInfoList);

        /// <summary>
        /// The caller supplies nRecordCount. GetPatBasicInfoCount takes the same IHDPatBasicQry
        /// type and can provide that count before the first page is requested.
        /// </summary>
        [OperationContract]
        int GetPatBasicInfo(int nPageIndex, int nPageSize, int nRecordCount,
                           ref int nPageCount, IHDPatBasicQry clsPatBasicQry,
                           ref IHDPatBasicInfoList clsListPatBasicInfo);

        [OperationContract]
        int GetPatVisitInfo(IHDPatVisitQry clsPatVisitQry,
                           ref IHDPatVisitInfoList clsListPatVisitInfo);

        #region
        [OperationContract]
        int GetPatInHospitalInfoByDeptCode(string strDeptCode, ref IHDPatInfoForCalculateList clsListPatInfoForCalculate);

        [OperationContract]
        int GetInPatInsuranceInfoByDept(string strDeptCode,
            ref IHDInPatInsuranceInfoList clsListInPatInsuranceInfo);

        [OperationContract]
        int UpdatePatVisitInfo(IHDPatVisitInfo clsPatVisitInfo);

        /// <summary>
        /// This operation and GetInPatBasicInfoList share IHDInPatQry: this one fills a single
        /// record, and the next fills a list.
        /// </summary>
        [OperationContract]
        int GetInPatBasicInfo(IHDInPatQry clsInPatQry,
            ref IHDInPatBasicInfo clsInPatBasicInfo);

        [OperationContract]
        int GetInPatBasicInfoList(IHDInPatQry clsInPatQry,
           ref IHDInPatBasicInfoList clsListInPatBasicInfo);

        /// <summary>
        /// Takes the same IHDInPatBasicInfo type that GetInPatBasicInfo returns, so a fetched
        /// record can be edited and passed straight back.
        /// </summary>
        [OperationContract]
        int UpdateInPatBasicInfo(IHDInPatBasicInfo clsInPatBasicInfo);

        /// <summary>
        /// A visit is identified by patient ID plus visit number; GetMaxVisitID returns the highest
        /// number for a patient.
        /// </summary>
        [OperationContract]
        int GetPatTransferInfoList(string strPatID, int nVisitID,
            ref IHDPatTransferInfoList clsListPatTransferInfo);

        /// <summary>
        /// Maps an inpatient number to the patient ID that most other operations here are keyed on.
        /// </summary>
        [OperationContract]
        int GetPatIDByInpNo(string strInpNo, ref string strPatID);

        /// <summary>
        /// Outpatient visits are keyed by visit date plus visit number rather than by patient ID.
        /// </summary>
        [OperationContract]
        int GetOutpatientInfo(DateTime dtVisitdate, int nVisitNo, ref IHDOutpatientInfo clsOutpatientInfo);

        [OperationContract]
        int GetMaxVisitID(string strPatientID, ref int nVisitID);

        [OperationContract]
        int GetPatBasicInfoCount(IHDPatBasicQry clsPatBasicQry, ref int nCount);

        [OperationContract]
        int SearchPatInHospitalInfo(IHDInPatInfoQry clsInPatInfoQry, ref IHDPatInHospitalSyntheticInfoList clsListPatInHospitalSyntheticInfo);

        /// <summary>
        /// Shares IHDOutPatInfoQry with SearchPatOutHospitalInfo, so its count can feed that
        /// operation's nRecordCount.
        /// </summary>
        [OperationContract]
        int GetPatOutHospitalCount(IHDOutPatInfoQry clsOutPatInfoQry, ref int nCount);

        [OperationContract]
        int GetPatVisitLastInfo(string strPatientID, ref IHDPatVisitInfo clsPatVisitInfo);

        [OperationContract]
        int SearchPatOutHospitalInfo(int nPageIndex, int nPageSize, int nRecordCount, 
            ref int nPageCount, IHDOutPatInfoQry clsOutPatInfoQry, ref IHDOutPatInfoList clsListOutPatInfo);

        [OperationContract]
        int GetInHospitalPatientID(ref IHDGetPatientIDList clsListGetPatientID);

        [OperationContract]
        int GetVisitAndDiagnoseInfo(IHDVisitAndDiagnoseQuery clsVisitAndDiagnoseQry, ref IHDVisitInfoList clsListVisitInfo);

        /// <summary>
        /// Besides the inpatient record, takes the time of the department change as a separate
        /// argument.
        /// </summary>
        [OperationContract]
        int UpdatePatientDeptInfo(IHDInPatBasicInfo clsInPatBasicInfo, DateTime dtChangeStatusDateTime);

        /// <summary>
        /// Reuses the query and list types of the discharge search, so one IHDOutPatInfoQry can
        /// drive both calls.
        /// </summary>
        [OperationContract]
        int SearchPatDiagnosis(IHDOutPatInfoQry clsPatInfoQry, ref IHDOutPatInfoList clsListPatDiagnosis);

        [OperationContract]
        int GetPatUnitInContractInfo(string strPatientId, ref string strUnitInContract);

        [OperationContract]
        int GetInsuranceNo(string strPatientId, ref string strInsuranceNo);

        [OperationContract]
        int GetInsuranceAccount(string strPatientID, ref InsuranceAccountList clsListInsuranceAccount);

        [OperationContract]
        int GetCommunicableDiseaseInfo(IHDCommunicableDiseaseQry clsCommunicableDiseaseQry,ref IHDCommunicableDiseaseInfoList clsListCommunicableDiseaseInfo);

        /// <summary>
        /// Has the same parameter types as SearchPatInHospitalInfo.
        /// </summary>
        [OperationContract]
        int SearchPatInHosInfo(IHDInPatInfoQry clsInPatInfoQry, ref IHDPatInHospitalSyntheticInfoList clsListPatInHosSyntheticInfo);

        [OperationContract]
        int GetPatAllergicRec(string strPatientId, ref IHDPatAllergicRecList clsListPatAllergicRec);

        /// <summary>
        /// The whole allergy list for a patient is sent by value, so nothing but the int comes
        /// back.
        /// </summary>
        [OperationContract]
        int SavePatAllergicRec(string strPatientId, IHDPatAllergicRecList clsListPatAllergicRec);

        [OperationContract]
        int GetConCount(string strDoctor, string strDeptCode, ref IHDCountInfoList clsListCountInfo);

        [OperationContract]
        int GetPatientInfoList(string strDoctor, string strDeptCode, ref IHDINPatientInfoList clsListINPatientInfo);

        [OperationContract]
        int AutoGetSummaryInfo(IHDAutoGetSummaryInfoQry clsAutoGetSummaryInfoQry,
                    ref IHDAutoGetSummaryInfoList clsAutoGetSummaryInfoList);

        /// <summary>
        /// Fills five separate ref lists in one call: diagnoses, transfers, operations, exams and
        /// lab test applications. dtVisit is nullable, so a caller may omit the visit date.
        /// </summary>
        [OperationContract]
        int SearchPatInDeptSynInfo(string strPaientID, int nVisitNo, bool blnIsinHos, DateTime? dtVisit,
                ref IHDPatDiagnosisList lstPatDiagnosis, ref IHDPatTransferInfoList lstPatTransferInfo,
                ref IHDPatOperationInfoList lstPatOperationInfo, ref IHDPatExamList lstPatExam, ref IHDLabTestApplyList lstLabTestApply);

        [OperationContract]
        int GetMedicalPayWayByPatID(string strPatientId, int nVisitId, ref string strPayWay);

        [OperationContract]
        int SearchReckoningGroup(string strEmpNo, string strUserName, ref IHDRecockoningUser ihdRecoroinUser);

        [OperationContract]
        int SaveRockoningLog(string strPatientId, int nVisitID, string strOperator, string strWardCode,
                    string strGroupCode, string strEmpNo, string strDoctorIncharge);

        /// <summary>
        /// The List&lt;IHDDict&gt; is passed by ref, so the caller's list is sent too and is
        /// replaced on return.
        /// </summary>
        [OperationContract]
        int GetReckoningGroupDoctor(ref List<IHDDict> listDoctor); 

        [OperationContract]
        int GetReckoningMemberDoctor(string strGroupCode, ref List<IHDDict> listDoctor);

        /// <summary>
        /// Uses the same paging arguments and query type as GetPatBasicInfo but fills a different
        /// list type.
        /// </summary>
        [OperationContract]
        int GetPatBasicInfoForMedViewer(int nPageIndex, int nPageSize, int nRecordCount,
                          ref int nPageCount, IHDPatBasicQry clsPatBasicQry,
                                   ref IHDPatBasicInfoForMdeViewerList clslListPatBasicInfoForMdeViewer);


        #endregion
    }

    #endregion
}
